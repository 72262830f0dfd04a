/*
 * Wraps one lazily created LiteDB database that stores BlockItem-derived records in collections
 * named after the record type, with records identified by Id. Setting DBPath opens the database in
 * shared mode. The db field stays null until then, so every member except Dispose fails if it is
 * used earlier. Load adds a unique index on BlockName, Update replaces records by name, Add
 * inserts only when the Id is new, and Dispose closes the database.
 */
using LiteDB;
using System;
using System.Linq;

namespace XBlock.Data
{
    /// <summary>
    /// 数据库查找和更新类，该类全局只会有一个实例
    /// </summary>
    public sealed class DataAdapter
    {
        public LiteDatabase db;
        private static DataAdapter instance;
        public string DBPath
        {
            get { return this.dbPath; }
            set
            {
                this.dbPath = value;
                // Shared connection mode lets other processes open the same database file while
                // this one has it open.
                ConnectionString connection = new ConnectionString(this.dbPath) { Filename = value, Connection = ConnectionType.Shared };
                db = new LiteDatabase(connection);
            }
        }
        private string dbPath = "";
        public static DataAdapter Instance
        {
            get
            {
                if (DataAdapter.instance == null)
                    DataAdapter.instance = new DataAdapter();
                return DataAdapter.instance;
            }
        }

        private DataAdapter()
        {
        }

        /// <summary>
        /// 通过名称在数据库中查找
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public ILiteCollection<BsonDocument> GetDataByName(string name)
        {
            // The name here is a collection name, so the whole collection with that name is
            // returned as untyped documents.
            return db.GetCollection<BsonDocument>(name);
        }

        /// <summary>
        /// 指定Item数据类型，查看该类在数据库中是否存在
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public bool IsExist<T>() where T : BlockItem
        {
            // The collection name is the type's short name, so BlockItem looks for a collection
            // called "BlockItem".
            return db.CollectionExists(typeof(T).Name);
        }

        /// <summary>
        /// 执行一条sql字符串
        /// </summary>
        /// <param name="expression"></param>
        public void Execute(string expression)
        {
            db.Execute(expression);
        }

        /// <summary>
        /// 指定Item数据类型，查看该类在数据库中是否为空
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public bool IsEmpty<T>() where T : BlockItem
        {
            // A collection that does not exist also counts as empty, because its count is 0.
            return db.GetCollection(typeof(T).Name).Count() == 0;
        }

        /// <summary>
        /// 指定Item数据类型，从数据库中加载数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public ILiteCollection<T> Load<T>() where T : BlockItem
        {
            var rt = db.GetCollection<T>(typeof(T).Name);
            // EnsureIndex does nothing if the index already exists. Once the index is in place,
            // inserting a second record with the same BlockName throws.
            rt.EnsureIndex(x => x.BlockName, true);
            return rt;
        }

        /// <summary>
        /// 指定数据ID删除
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete<T>(Guid id) where T : BlockItem
        {
            // This overload uses LiteDB's default collection name for T, which is the type name,
            // so it reaches the same collection as the other methods.
            var col = db.GetCollection<T>();
            return col.Delete(id);
        }

        /// <summary>
        /// 更新某一条数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="ent"></param>
        public void Update<T>(T ent) where T : BlockItem
        {
            var col = db.GetCollection<T>(typeof(T).Name);
            // Every record with the same name is deleted before the insert, so the unique
            // BlockName index never rejects the new record. For example, two stored "Oak" entries
            // would both be removed and then one new "Oak" entry inserted.
            if (col.Exists(x => x.BlockName == ent.BlockName))
            {
                foreach (var item in col.Find(x => x.BlockName == ent.BlockName).ToList())
                {
                    col.Delete(item.Id);
                }
            }
            col.Insert(ent);
        }

        /// <summary>
        /// 通过指定数据类型添加数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="item"></param>
        public bool Add<T>(T item) where T : BlockItem
        {
            var col = db.GetCollection<T>(typeof(T).Name);
            // Only the Id is checked here. A new Id with a BlockName that is already stored still
            // throws once the unique index from Load exists.
            if (col.FindOne(x => x.Id == item.Id) == null)
            {
                col.Insert(item);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Destroys all managed resources of this class.
        /// </summary>
        public void Dispose()
        {
            // The null check covers the case where DBPath was never set, so no database was
            // opened.
            if (db != null)
            {
                db.Dispose();
            }
        }


    }
}

/*
 * A block-library record that LiteDB stores through DataAdapter; its static constructor teaches
 * LiteDB's global mapper to store a Bitmap as PNG bytes and rebuild it from them.
 */
using LiteDB;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace XBlock.Data
{
    /// <summary>
    /// 块库中的一个块，由 DataAdapter 存储
    /// </summary>
    public class BlockItem
    {
        /// <summary>
        /// A static constructor runs once, when the type is first used, and the mapping goes on
        /// BsonMapper.Global, so it holds for every Bitmap mapped afterwards.
        /// </summary>
        static BlockItem()
        {
            //LiteDB 不能直接存储 Bitmap，以 PNG 字节存取缩略图
            BsonMapper.Global.RegisterType<Bitmap>(
                bitmap =>
                {
                    using (var stream = new MemoryStream())
                    {
                        bitmap.Save(stream, ImageFormat.Png);
                        return stream.ToArray();
                    }
                },
                bson => new Bitmap(new MemoryStream(bson.AsBinary)));
        }

        /// <summary>
        /// 每个块都有新的 Id，DataAdapter.Add 以此区分
        /// </summary>
        public Guid Id { get; set; } = Guid.NewGuid();

        public string BlockName { get; set; }

        public string BlockDescription { get; set; }

        /// <summary>
        /// 缩略图
        /// </summary>
        public Bitmap Thumbnail { get; set; }

        public bool IsDefault { get; set; }
    }
}

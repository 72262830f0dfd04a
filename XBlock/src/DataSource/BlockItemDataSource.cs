/*
 * Keeps one process-wide, lazily created list of library blocks, filled once from DataAdapter on
 * first request and grown afterwards only through Add, which writes to the store first.
 */
using System.Collections.ObjectModel;
using System.Linq;
using XBlock.Data;

namespace ZenveLia.DataSource
{
    /// <summary>
    /// 块面板的数据源：块库中的所有块，该类全局只会有一个实例
    /// </summary>
    public sealed class BlockItemDataSource
    {
        private static BlockItemDataSource instance;
        public static BlockItemDataSource Instance
        {
            get
            {
                if (BlockItemDataSource.instance == null)
                    BlockItemDataSource.instance = new BlockItemDataSource();
                return BlockItemDataSource.instance;
            }
        }

        /// <summary>
        /// 通过 DataAdapter 加载的块
        /// </summary>
        public ObservableCollection<BlockItem> Items { get; }

        private BlockItemDataSource()
        {
            Items = new ObservableCollection<BlockItem>(DataAdapter.Instance.Load<BlockItem>().FindAll());
        }

        /// <summary>
        /// 块库中是否已有该名称的块
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool ContainsName(string name)
        {
            // Linear scan with ordinal string equality, so "Oak" and "oak" count as different
            // names.
            return Items.Any(x => x.BlockName == name);
        }

        /// <summary>
        /// 添加块：存入数据库，并在块面板中显示
        /// </summary>
        /// <param name="item"></param>
        public void Add(BlockItem item)
        {
            // Items grows only when the store accepts the item, so adding an Id that is already
            // stored never lists it twice.
            if (DataAdapter.Instance.Add(item))
            {
                Items.Add(item);
            }
        }
    }
}

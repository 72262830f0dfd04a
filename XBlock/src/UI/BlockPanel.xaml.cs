/*
 * WPF panel for the block list that copies the list's selection into SelectedBlocks in the order
 * items were picked; Update only redraws what the list already holds.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using XBlock.Data;

namespace XBlock.UI
{
    /// <summary>
    /// 块面板：显示块库中的块，命令放置其中选中的块
    /// </summary>
    [Guid("4d5892ab-1961-472b-ae66-24221a7af872")]
    public partial class BlockPanel : UserControl
    {
        public BlockPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选中的块，按选中的先后排列
        /// </summary>
        public List<BlockItem> SelectedBlocks { get; } = new List<BlockItem>();

        /// <summary>
        /// 块列表的选择方式
        /// </summary>
        public SelectionMode SelectionMode
        {
            get { return BlockList.SelectionMode; }
            set { BlockList.SelectionMode = value; }
        }

        /// <summary>
        /// 显示数据源中当前的块
        /// </summary>
        public void Update()
        {
            // Refresh rebuilds the list's view, so edits to BlockItem properties, which raise no
            // change events, show up.
            BlockList.Items.Refresh();
        }

        private void BlockList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Removals go first: picking A, then B, then clearing A leaves [B]; picking A again
            // gives [B, A].
            foreach (BlockItem item in e.RemovedItems)
            {
                SelectedBlocks.Remove(item);
            }
            foreach (BlockItem item in e.AddedItems)
            {
                SelectedBlocks.Add(item);
            }
        }
    }
}

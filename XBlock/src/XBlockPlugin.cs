/*
 * Rhino plug-in entry point: the constructor publishes the instance, and loading makes sure the
 * tree library file exists, points the block database at a file beside it and registers the block
 * panel.
 */
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using Rhino.FileIO;
using Rhino.PlugIns;
using Rhino.UI;
using XBlock.Data;
using XBlock.UI;

// Rhino 要求插件程序集带有 Guid
[assembly: Guid("8889bc25-16d4-4cba-9821-088116029b00")]

namespace XBlock
{
    /// <summary>
    /// XBlock 插件，Rhino 只会创建一个实例
    /// </summary>
    public class XBlockPlugin : PlugIn
    {
        public XBlockPlugin()
        {
            Instance = this;
        }

        ///<summary>The only instance of this plug-in.</summary>
        public static XBlockPlugin Instance { get; private set; }

        /// <summary>
        /// 树堆模型库文件（.3dm），在插件旁边
        /// </summary>
        public string TreeLibFilePath => Path.Combine(Path.GetDirectoryName(typeof(XBlockPlugin).Assembly.Location), "TreeLib.3dm");

        /// <summary>
        /// 加载时准备模型库文件和数据库，并注册块面板
        /// </summary>
        protected override LoadReturnCode OnLoad(ref string errorMessage)
        {
            if (!File.Exists(TreeLibFilePath))
            {
                // An empty model in the version 6 file format takes the place of a missing
                // library.
                new File3dm().Write(TreeLibFilePath, 6);
            }
            // Same folder and name with another extension: TreeLib.3dm gives TreeLib.db.
            DataAdapter.Instance.DBPath = Path.ChangeExtension(TreeLibFilePath, ".db");
            Panels.RegisterPanel(this, typeof(BlockPanel), "XBlock", SystemIcons.Application);
            return LoadReturnCode.Success;
        }
    }
}

/*
 * Registers the BlockPreview command, which opens the block panel that the placement commands read
 * their selected block from.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Input.Custom;
using Rhino.UI;
using XBlock.UI;

namespace XBlock.Commands
{
    public class OpenBlockPanelCommand : Command
    {
        public OpenBlockPanelCommand()
        {
            Instance = this;
        }
        public static OpenBlockPanelCommand Instance
        {
            get;
            private set;
        }
        public override string EnglishName
        {
            get { return "BlockPreview"; }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The panel is opened by type and the command reports Success in every case.
            Panels.OpenPanel(typeof(BlockPanel));
            return Result.Success;
        }

        

    }
}

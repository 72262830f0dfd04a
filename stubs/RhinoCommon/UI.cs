// Stand-in for RhinoCommon (Rhino 7): namespace Rhino.UI, only what XBlock calls (see the root README.md).
using System;
using System.Drawing;
using Rhino.PlugIns;

namespace Rhino.UI
{
    public static class Panels
    {
        public static void RegisterPanel(PlugIn plugin, Type panelType, string caption, Icon icon) { }

        public static void OpenPanel(Type panelType) { }

        public static T GetPanel<T>(RhinoDoc rhinoDoc) where T : class => throw new NotImplementedException();
    }
}

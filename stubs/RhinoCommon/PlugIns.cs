// Stand-in for RhinoCommon (Rhino 7): namespace Rhino.PlugIns, only what XBlock calls (see the root README.md).
namespace Rhino.PlugIns
{
    public enum LoadReturnCode
    {
        Success = 1,
        ErrorShowDialog = 0,
        ErrorNoDialog = -1,
    }

    public abstract class PlugIn
    {
        protected virtual LoadReturnCode OnLoad(ref string errorMessage) => LoadReturnCode.Success;
    }
}

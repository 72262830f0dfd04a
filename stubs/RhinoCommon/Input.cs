// Stand-in for RhinoCommon (Rhino 7): namespaces Rhino.Input and Rhino.Input.Custom,
// only what XBlock calls (see the root README.md).
using System;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace Rhino.Input
{
    public enum GetResult
    {
        Cancel,
        Nothing,
        Option,
        Number,
        Undo,
        Point,
        Object,
    }
}

namespace Rhino.Input.Custom
{
    public class OptionDouble
    {
        /// <summary>
        /// The initial value is dropped here and in OptionToggle, so CurrentValue reads 0 or false;
        /// in Rhino it starts at the given value.
        /// </summary>
        public OptionDouble(double initialValue) { }

        public double CurrentValue { get; }
    }

    public class OptionToggle
    {
        public OptionToggle(bool initialValue, string offValue, string onValue) { }

        public bool CurrentValue { get; }
    }

    public abstract class GetBaseClass
    {
        public void SetCommandPrompt(string prompt) { }

        public void AcceptNothing(bool enable) { }

        public void AcceptNumber(bool enable, bool acceptZero) { }

        public void AcceptPoint(bool enable) { }

        public void AcceptUndo(bool enable) { }

        public void AcceptEnterWhenDone(bool enable) { }

        public int AddOptionDouble(string englishName, ref OptionDouble numberValue) => throw new NotImplementedException();

        public int AddOptionToggle(string englishName, ref OptionToggle toggleValue) => throw new NotImplementedException();

        public int OptionIndex() => throw new NotImplementedException();

        public double Number() => throw new NotImplementedException();

        public Point3d Point() => throw new NotImplementedException();
    }

    public class GetPointDrawEventArgs : DrawEventArgs
    {
        public Point3d CurrentPoint { get; }
    }

    public class GetPoint : GetBaseClass
    {
        /// <summary>
        /// Handlers are discarded and the event never fires in this stub, unlike Rhino, which
        /// raises it while the cursor moves during a point pick.
        /// </summary>
        public event EventHandler<GetPointDrawEventArgs> DynamicDraw { add { } remove { } }

        public GetResult Get() => throw new NotImplementedException();

        public void ClearSnapPoints() { }

        public int AddSnapPoints(Point3d[] points) => throw new NotImplementedException();
    }

    public class GetObject : GetBaseClass
    {
        public ObjectType GeometryFilter { get; set; }

        public GetResult GetMultiple(int minimumNumber, int maximumNumber) => throw new NotImplementedException();

        public ObjRef[] Objects() => throw new NotImplementedException();
    }
}

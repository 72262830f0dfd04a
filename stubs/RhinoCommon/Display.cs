// Stand-in for RhinoCommon (Rhino 7): namespace Rhino.Display, only what XBlock calls (see the root README.md).
using System;
using System.Collections.Generic;
using System.Drawing;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace Rhino.Display
{
    public enum DefinedViewportProjection
    {
        TwoPointPerspective,
    }

    public class DisplayPipeline
    {
        public void DrawObject(RhinoObject rhinoObject, Transform xform) { }

        public void DrawPolyline(IEnumerable<Point3d> polyline, Color color) { }
    }

    public class DrawEventArgs : EventArgs
    {
        public DisplayPipeline Display { get; }
    }
}

// Stand-in for RhinoCommon (Rhino 7): namespace Rhino.Geometry, only what XBlock calls (see the root README.md).
using System;
using System.Collections.Generic;

namespace Rhino.Geometry
{
    public struct Point3d
    {
        /// <summary>
        /// Throws in this stub, while RhinoCommon returns the point (0,0,0).
        /// </summary>
        public static Point3d Origin => throw new NotImplementedException();

        public static Vector3d operator -(Point3d point1, Point3d point2) => throw new NotImplementedException();
    }

    public struct Vector3d
    {
        public static Vector3d ZAxis => throw new NotImplementedException();

        public static Vector3d CrossProduct(Vector3d a, Vector3d b) => throw new NotImplementedException();

        public static double VectorAngle(Vector3d a, Vector3d b) => throw new NotImplementedException();
    }

    public struct Interval
    {
        public Interval(double t0, double t1) { }
    }

    public struct Plane
    {
        /// <summary>
        /// Ignores its arguments here, leaving Origin and the axes at default values; RhinoCommon
        /// builds the plane from the origin and the two directions.
        /// </summary>
        public Plane(Point3d origin, Vector3d xDirection, Vector3d yDirection) : this() { }

        public static Plane WorldXY => throw new NotImplementedException();

        public Point3d Origin { get; }
        public Vector3d XAxis { get; }
        public Vector3d ZAxis { get; }

        public bool Flip() => throw new NotImplementedException();
    }

    public struct Transform
    {
        public static Transform Translation(Vector3d motion) => throw new NotImplementedException();

        public static Transform Rotation(double angleRadians, Point3d rotationCenter) => throw new NotImplementedException();

        public static Transform PlaneToPlane(Plane plane0, Plane plane1) => throw new NotImplementedException();

        public static Transform Multiply(Transform a, Transform b) => throw new NotImplementedException();
    }

    public abstract class GeometryBase
    {
    }

    public class Curve : GeometryBase
    {
        public Interval Domain { get; set; }

        public double GetLength() => throw new NotImplementedException();

        public double[] DivideByLength(double segmentLength, bool includeEnds) => throw new NotImplementedException();

        public Point3d PointAt(double t) => throw new NotImplementedException();

        public Vector3d TangentAt(double t) => throw new NotImplementedException();

        public bool ClosestPoint(Point3d testPoint, out double t) => throw new NotImplementedException();
    }

    public class NurbsCurve : Curve
    {
    }

    /// <summary>RhinoCommon's Polyline is a list of points (Rhino.Collections.Point3dList).</summary>
    public class Polyline : List<Point3d>
    {
        public Polyline(IEnumerable<Point3d> collection) : base(collection) { }

        public NurbsCurve ToNurbsCurve() => throw new NotImplementedException();
    }

    public class InstanceDefinitionGeometry
    {
        public string Description { get; }

        public Guid[] GetObjectIds() => throw new NotImplementedException();
    }
}

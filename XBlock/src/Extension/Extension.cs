/*
 * Helpers over RhinoCommon: one fetches a named block definition, copying it from a .3dm file when
 * the document lacks it; the other builds a plane that runs along a curve.
 */
using System.Linq;
using Rhino;
using Rhino.DocObjects;
using Rhino.FileIO;
using Rhino.Geometry;

namespace XBlock.Extension
{
    /// <summary>
    /// 扩展方法
    /// </summary>
    public static class Extension
    {
        /// <summary>
        /// 取文档中该名称的块定义，文档中没有时先从 Rhino 文件中复制（几何和属性）
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="filePath">Rhino 文件（.3dm）</param>
        /// <param name="blockName"></param>
        /// <returns></returns>
        public static InstanceDefinition CopyBlockFromRhinoFile(this RhinoDoc doc, string filePath, string blockName)
        {
            // Returning early keeps repeat calls from adding a second definition of the same name.
            var idef = doc.InstanceDefinitions.Find(blockName);
            if (idef != null)
            {
                return idef;
            }
            using (var file = File3dm.Read(filePath))
            {
                var src = file.AllInstanceDefinitions.FindName(blockName);
                var objs = src.GetObjectIds().Select(id => file.Objects.FindId(id)).ToList();
                // Copies the definition's objects with their attributes, with the base point at
                // the origin, while the file is still open.
                var index = doc.InstanceDefinitions.Add(blockName, src.Description, Point3d.Origin, objs.Select(x => x.Geometry), objs.Select(x => x.Attributes));
                return doc.InstanceDefinitions[index];
            }
        }

        /// <summary>
        /// 曲线上离该点最近处的平面：原点在曲线上，X 轴沿曲线切线，Z 轴朝向工作平面法向
        /// </summary>
        /// <param name="curve"></param>
        /// <param name="point"></param>
        /// <returns></returns>
        public static Plane GetPlaneOnCurve(this Curve curve, Point3d point)
        {
            double t;
            curve.ClosestPoint(point, out t);
            var tangent = curve.TangentAt(t);
            // Y is world Z crossed with the tangent: a tangent of (1,0,0) gives Y (0,1,0), so the
            // plane is world XY moved onto the curve; a vertical tangent makes that cross product
            // zero.
            return new Plane(curve.PointAt(t), tangent, Vector3d.CrossProduct(Vector3d.ZAxis, tangent));
        }
    }
}

/*
 * Places copies of the block selected in the block panel along a polyline that the user picks
 * point by point. One copy goes at the start and one at every Interval of length along the path.
 * Each copy is oriented from a plane taken at its point on the curve and turned by a user-set
 * angle. The same layout code runs in the live preview, on picked points plus the cursor, and on
 * commit, on the picked points alone. Spacing, angle and the alignment toggle are kept in fields,
 * so they carry over between runs of the same command object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using XBlock.Extension;
using XBlock.Resource.Langs;
using Rhino.DocObjects;
using System.Windows.Controls;
using XBlock.Data;
using Rhino.UI;
using XBlock.UI;

namespace XBlock.Commands
{
    public class DrawLinearBlockCommand : Command
    {

        /// <summary>
        /// Extra rotation in degrees, applied about the block's own origin before it is placed on
        /// the path.
        /// </summary>
        private double RotateAngle;
        /// <summary>
        /// When false, each plane is rebuilt upright around world Z; when true, the plane from the
        /// curve is used as is.
        /// </summary>
        private bool IsAlignToCPlane;
        /// <summary>
        /// Spacing along the path in model units; a number typed at the prompt replaces it.
        /// </summary>
        private double Interval = 8000.0;
        public DrawLinearBlockCommand()
        {
            Instance = this;
        }
        public static DrawLinearBlockCommand Instance
        {
            get;
            private set;
        }
        public override string EnglishName
        {
            get { return "hdDrawLinearBlock"; }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            var bp = Panels.GetPanel<BlockPanel>(doc);
            bp.SelectionMode = SelectionMode.Single;
            var selected_blocks = bp.SelectedBlocks;
            if (selected_blocks == null || selected_blocks.Count == 0)
            {
                RhinoApp.WriteLine(XBlockLanguage.SelectBlockFromPanelText);
                return Result.Failure;
            }

            var selected_block = selected_blocks[selected_blocks.Count - 1];
            try
            {
                var block = doc.CopyBlockFromRhinoFile(XBlockPlugin.Instance.TreeLibFilePath, selected_block.BlockName);


                var option_angle = new OptionDouble(RotateAngle);
                // The toggle shows the False label for off and the True label for on.
                var option_cplane = new OptionToggle(IsAlignToCPlane, XBlockLanguage.False, XBlockLanguage.True);
                GetPoint gp = new GetPoint();
                gp.AcceptPoint(true);
                gp.AcceptNumber(true, false);
                gp.AcceptUndo(true);
                gp.AcceptNothing(true);
                // Options are numbered from 1 in the order added, so the angle is option 1 and the
                // alignment toggle is option 2, as tested in the loop below.
                gp.AddOptionDouble(XBlockLanguage.Angle, ref option_angle);
                gp.AddOptionToggle(XBlockLanguage.AlignToCPlane, ref option_cplane);
                gp.SetCommandPrompt(XBlockLanguage.DrawBlockStart);
                var r_objs = block.GetObjects();
                var poly_pts = new List<Point3d>();
                gp.DynamicDraw += delegate (object sender, GetPointDrawEventArgs e)
                {
                    // Nothing is previewed until the first point is picked.
                    if (poly_pts.Count == 0)
                    {
                        return;
                    }
                    // The preview path is the picked points followed by the cursor position.
                    var t_poly_pts = new List<Point3d>(poly_pts);
                    t_poly_pts.Add(e.CurrentPoint);
                    //移除重复的点
                    if (!e.CurrentPoint.Equals(poly_pts[0]))
                    {
                        t_poly_pts = t_poly_pts.Distinct().ToList();
                    }
                    Polyline polyline = new Polyline(t_poly_pts);
                    e.Display.DrawPolyline(polyline, doc.Layers.CurrentLayer.Color);

                    var curve = polyline.ToNurbsCurve();

                    if (curve == null)
                    {
                        return;
                    }
                    // A zero-length preview, such as the cursor resting on the only picked point,
                    // draws no copies.
                    if (curve.GetLength() < doc.ModelAbsoluteTolerance)
                    {
                        return;
                    }
                    // With the domain set to 0–1, the parameters returned by DivideByLength are in
                    // that range and are passed straight to PointAt.
                    curve.Domain = new Interval(0, 1);
                    // Ends are excluded, so the start is added separately; for a 20000-long path
                    // and an 8000 spacing this gives points at 8000 and 16000 plus the start,
                    // which makes three copies. If the call returns null, only the start copy is
                    // drawn.
                    var p = curve.DivideByLength(Interval, false);
                    var pl = new List<double>();
                    if (p != null)
                    {
                        pl = p.ToList();
                    }
                    pl.Add(0);


                    for (int i = 0; i < pl.Count; ++i)
                    {
                        var ep = curve.PointAt(pl[i]);
                        var plane = curve.GetPlaneOnCurve(ep);

                        //not align cplane
                        if (!IsAlignToCPlane)
                        {
                            // For a horizontal X axis of (1,0,0), the cross product with world Z
                            // gives a Y axis of (0,-1,0), so the new plane's normal is (0,0,-1).
                            // That is more than 90° from world Z, so Flip swaps X and Y and turns
                            // the normal upward.
                            var yd = Vector3d.CrossProduct(plane.XAxis, Vector3d.ZAxis);
                            plane = new Plane(plane.Origin, plane.XAxis, yd);
                            if (Vector3d.VectorAngle(plane.ZAxis, Vector3d.ZAxis) > Math.PI / 2.0)
                            {
                                plane.Flip();
                            }
                        }

                        var trans_wp = Transform.PlaneToPlane(Plane.WorldXY, plane);
                        var trans_local_r = Transform.Rotation(RhinoMath.ToRadians(RotateAngle), Point3d.Origin);
                        // Multiply applies the right-hand transform first, so the block is turned
                        // about its origin in world XY and then mapped onto the curve plane.
                        var trans_local = Transform.Multiply(trans_wp, trans_local_r);
                        foreach (var obj in r_objs)
                        {
                            e.Display.DrawObject(obj, trans_local);
                        }
                    }

                };

                GetResult result;
                do
                {
                    result = gp.Get();
                    if (result == GetResult.Point)
                    {
                        poly_pts.Add(gp.Point());
                        gp.ClearSnapPoints();
                        gp.AddSnapPoints(poly_pts.ToArray());
                    }
                    if (result == GetResult.Number)
                    {
                        // The absolute value makes a negative entry act as the same positive
                        // spacing.
                        Interval = Math.Abs(gp.Number());
                    }
                    if (result == GetResult.Undo)
                    {
                        if (poly_pts.Count > 0)
                        {
                            poly_pts.RemoveAt(poly_pts.Count - 1);
                        }
                        gp.ClearSnapPoints();
                        gp.AddSnapPoints(poly_pts.ToArray());
                    }
                    if (result == GetResult.Option)
                    {
                        // Option values are copied into the fields only when that option is
                        // chosen, so they persist into the preview and the next run.
                        if (gp.OptionIndex() == 1)
                        {
                            RotateAngle = option_angle.CurrentValue;
                        }
                        if (gp.OptionIndex() == 2)
                        {
                            IsAlignToCPlane = option_cplane.CurrentValue;
                        }
                    }
                } while (result != GetResult.Cancel && result != GetResult.Nothing);

                // Cancel skips placement and still falls through to the Success return with
                // nothing added.
                if (result == GetResult.Nothing)
                {

                    // At least two points are needed to form a path; fewer adds nothing and
                    // reports Failure.
                    if (poly_pts.Count <= 1)
                    {
                        return Result.Failure;
                    }
                    Polyline polyline = new Polyline(poly_pts);
                    var curve = polyline.ToNurbsCurve();

                    if (curve.GetLength() < doc.ModelAbsoluteTolerance)
                    {
                        // A path shorter than the model tolerance adds nothing and reports Cancel.
                        return Result.Cancel;
                    }
                    curve.Domain = new Interval(0, 1);
                    var p = curve.DivideByLength(Interval, false);
                    var pl = new List<double>();
                    if (p != null)
                    {
                        pl = p.ToList();
                    }
                    pl.Add(0);
                    for (int i = 0; i < pl.Count; ++i)
                    {
                        var ep = curve.PointAt(pl[i]);
                        var plane = curve.GetPlaneOnCurve(ep);

                        //not align cplane
                        if (!IsAlignToCPlane)
                        {
                            var yd = Vector3d.CrossProduct(plane.XAxis, Vector3d.ZAxis);
                            plane = new Plane(plane.Origin, plane.XAxis, yd);
                            if (Vector3d.VectorAngle(plane.ZAxis, Vector3d.ZAxis) > Math.PI / 2.0)
                            {
                                plane.Flip();
                            }
                        }

                        // This is the same transform chain as the preview, so committed copies
                        // land where they were drawn.
                        var trans_wp = Transform.PlaneToPlane(Plane.WorldXY, plane);
                        var trans_local_r = Transform.Rotation(RhinoMath.ToRadians(RotateAngle), Point3d.Origin);
                        var trans_local = Transform.Multiply(trans_wp, trans_local_r);
                        doc.Objects.AddInstanceObject(block.Index, trans_local);
                    }


                }


                return Result.Success;
            }
            catch (Exception e)
            {
                RhinoApp.WriteLine(e.Message);
                return Result.Failure;
            }
        }
    }







}

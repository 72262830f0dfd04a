/*
 * Places copies of the block last selected in the block panel along picked curves, spaced a set
 * length apart, and shows a live preview while the user changes options. The block definition is
 * first copied into the document from the tree library file, and curves shorter than the model
 * tolerance are dropped. A point prompt then loops: its DynamicDraw handler previews every
 * instance, and its options update the Interval and IsAlignToCPlane fields. Pressing Enter places
 * the instances, and Escape ends without adding any. The preview and the final placement build
 * their frames the same way, so what is drawn is what gets added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using XBlock.Data;
using XBlock.Extension;
using XBlock.Resource.Langs;
using XBlock.UI;

namespace XBlock.Commands
{
    public class DrawBlockFromCurveCommand : Command
    {
        #region old ver

        /// <summary>
        /// These option values are stored on the single command instance, so the spacing and
        /// alignment chosen in one run carry over to the next run in the same session. Interval is
        /// in model units.
        /// </summary>
        private bool IsAlignToCPlane = false;
        double Interval = 8000;

        public DrawBlockFromCurveCommand()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            Instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static DrawBlockFromCurveCommand Instance { get; private set; }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName => "hdDrawBlockFromCurve";

        /// <summary>
        /// The curve's domain is set to 0..1 in place, which changes the caller's curve object.
        /// Division parameters are taken with the ends excluded, and parameter 0 is then appended,
        /// so the start point is always placed and comes last in the list. If DivideByLength
        /// returns null, the start point is the only one. For example, a curve 20000 long with
        /// Length 8000 yields points at 8000, at 16000 and at the start, which is three placements.
        /// </summary>
        List<Point3d> DivideCrvByLength(Curve Crv, double Length)
        {
            Crv.Domain = new Interval(0.0, 1.0);
            var pts = Crv.DivideByLength(Length, false);
            List<double> prms = new List<double>();
            if (pts != null)
                prms = pts.ToList();
            prms.Add(0);
            return prms.Select(item => Crv.PointAt(item)).ToList();
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            var blocks = Panels.GetPanel<BlockPanel>(doc).SelectedBlocks;
            if (blocks == null || blocks.Count == 0)
            {

                RhinoApp.WriteLine(XBlockLanguage.SelectBlockFromPanelText);
                return Result.Failure;
            }
            try
            {
                var block = blocks[blocks.Count - 1];
                // The returned definition supplies the objects drawn in the preview and the Index
                // used to add instances at the end.
                var idef = XBlock.Extension.Extension.CopyBlockFromRhinoFile(doc, XBlockPlugin.Instance.TreeLibFilePath, block.BlockName);
                var go = new GetObject()
                {
                    GeometryFilter = Rhino.DocObjects.ObjectType.Curve,
                };
                go.SetCommandPrompt(XBlockLanguage.SelectCrvToPlaceBlock);
                go.AcceptEnterWhenDone(true);
                var res = go.GetMultiple(1, 0);
                var go_pt = new GetPoint();
                go_pt.AcceptEnterWhenDone(true);
                // With AcceptNothing set, pressing Enter returns GetResult.Nothing, and that
                // result is what triggers placement below.
                go_pt.AcceptNothing(true);
                // The option controls are seeded from the fields, so the prompt shows the values
                // left by the last run.
                OptionDouble optDouble = new OptionDouble(Interval);
                OptionToggle optToggle = new OptionToggle(IsAlignToCPlane, XBlockLanguage.False, XBlockLanguage.True);
                go_pt.AddOptionDouble(XBlockLanguage.Interval, ref optDouble);
                go_pt.AddOptionToggle(XBlockLanguage.AlignToCPlane, ref optToggle);

                var Crvs = new List<Curve>();
                foreach (var objRef in go.Objects())
                {
                    var crv = objRef.Curve();
                    // Curves shorter than the model tolerance are left out so that they get no
                    // placements.
                    if (crv.GetLength() >= doc.ModelAbsoluteTolerance)
                        Crvs.Add(crv);
                }
                var r_objs = idef.GetObjects();

                go_pt.DynamicDraw += (sender, e) =>
                {
                    for (int i = 0; i < Crvs.Count; i++)
                    {
                        var crv = Crvs[i];
                        var pt_prms = DivideCrvByLength(crv, Interval);
                        for (int j = 0; j < pt_prms.Count; j++)
                        {
                            // The frame for each division point comes from the GetPlaneOnCurve
                            // extension.
                            var plane = Crvs[i].GetPlaneOnCurve(pt_prms[j]);
                            if (!IsAlignToCPlane)
                            {
                                // The Y axis is set to X crossed with world Z. When X is
                                // horizontal, this makes the frame's Z axis point down, and the
                                // angle test below flips the plane so that Z points upward again
                                // and the block stands upright.
                                var vec = Vector3d.CrossProduct(plane.XAxis, Rhino.Geometry.Vector3d.ZAxis);
                                plane = new Plane(plane.Origin, plane.XAxis, vec);
                                if (Vector3d.VectorAngle(plane.ZAxis, Rhino.Geometry.Vector3d.ZAxis) > Math.PI * 0.5)
                                {
                                    plane.Flip();
                                }
                            }
                            // The block is modelled around the world XY plane at the origin, and
                            // this transform moves it onto the frame on the curve.
                            var trans = Transform.PlaneToPlane(Plane.WorldXY, plane);
                            foreach(var r_item in r_objs)
                            {
                                e.Display.DrawObject(r_item, trans);
                            }
                        }

                    }
                };
                GetResult run_res;
                // Picking an option updates the matching field, and the next Get redraws the
                // preview with the new value. A clicked point also just loops again. Only Enter or
                // Escape ends the loop.
                do
                {
                    run_res = go_pt.Get();
                    if (run_res == GetResult.Option)
                    {
                        // The option indices follow the order in which the options were added: 1
                        // is the interval, and 2 is the align toggle.
                        if (go_pt.OptionIndex() == 1)
                        {
                            // Abs turns a negative spacing into a positive one, so -500 becomes
                            // 500.
                            Interval = Math.Abs(optDouble.CurrentValue);
                        }
                        if(go_pt.OptionIndex() == 2)
                        {
                            IsAlignToCPlane = optToggle.CurrentValue;
                        }

                    }
                }
                while (run_res != GetResult.Nothing && run_res != GetResult.Cancel);
                
                // Escape skips this block, so a cancelled run returns Success without adding
                // anything.
                if (run_res == GetResult.Nothing)
                {
                    for (int i = 0; i < Crvs.Count; i++)
                    {
                        var crv = Crvs[i];
                        var pt_prms = DivideCrvByLength(crv, Interval);
                        for (int j = 0; j < pt_prms.Count; j++)
                        {
                            var plane = Crvs[i].GetPlaneOnCurve(pt_prms[j]);
                            if (!IsAlignToCPlane)
                            {
                                var vec = Vector3d.CrossProduct(plane.XAxis, Rhino.Geometry.Vector3d.ZAxis);
                                plane = new Plane(plane.Origin, plane.XAxis, vec);
                                if (Vector3d.VectorAngle(plane.ZAxis, Rhino.Geometry.Vector3d.ZAxis) > Math.PI * 0.5)
                                {
                                    plane.Flip();
                                }
                            }
                            var trans = Transform.PlaneToPlane(Plane.WorldXY, plane);
                            // Each instance refers to the copied definition by index and is placed
                            // by the same transform as its preview.
                            doc.Objects.AddInstanceObject(idef.Index, trans);
                        }

                    }
                }
                return Result.Success;
            }
            catch (Exception e)
            {
                // Any exception, including one raised while copying the block from the library, is
                // printed and the command returns Failure.
                RhinoApp.WriteLine(e.Message);
                return Result.Failure;
            }
        }
        #endregion

    }
}

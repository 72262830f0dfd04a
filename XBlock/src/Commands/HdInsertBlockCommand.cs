/*
 * Places copies of one library block at points the user picks, with a live preview. The command
 * takes the last block selected in the block panel and copies its definition from the plug-in's
 * library file. It then loops on a point prompt that collects placement points, supports undo, and
 * offers the collected points as snap targets. When the user presses Enter, it adds one instance
 * of the copied definition at each collected point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using XBlock.Extension;
using XBlock.Resource.Langs;
using Rhino.Display;
using Rhino.UI;
using System.Windows.Controls;
using XBlock.UI;

namespace XBlock.Commands
{
    public class InsertBlockCommand : Command
    {
        public InsertBlockCommand()
        {
            // The static property points at the most recently constructed command object.
            Instance = this;
        }
        ///<summary>The only instance of the InsertBlockCommand command.</summary>
        public static InsertBlockCommand Instance
        {
            get;
            private set;
        }
        public override string EnglishName
        {
            get { return "hdInsertBlock"; }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            var bp = Panels.GetPanel<BlockPanel>(doc);
            // The panel is switched to single selection before its selection is read.
            bp.SelectionMode = SelectionMode.Single;
            var selected_blocks = bp.SelectedBlocks;
            if (selected_blocks == null || selected_blocks.Count == 0)
            {
                RhinoApp.WriteLine(XBlockLanguage.SelectBlockFromPanelText);
                return Result.Failure;
            }
            // If several blocks are still listed as selected, the last one in the list is used.
            var selected_block = selected_blocks[selected_blocks.Count - 1];

            // The definition is copied into this document by block name, and its Index is what the
            // instances reference later.
            var block = doc.CopyBlockFromRhinoFile(XBlockPlugin.Instance.TreeLibFilePath, selected_block.BlockName);
            GetResult result;
            try
            {

                GetPoint gp = new GetPoint();
                gp.AcceptPoint(true);
                // Accepting nothing lets Enter end the loop and commit the picks, while Undo
                // removes the latest pick.
                gp.AcceptNothing(true);
                gp.AcceptUndo(true);
                gp.SetCommandPrompt(XBlockLanguage.PickBlockPlacementPoint);
                // The definition's objects are fetched once and reused by every preview redraw.
                var r_objs = block.GetObjects();
                var place_pts = new List<Point3d>();
                // Each redraw draws the block at every point already picked and once more at the
                // cursor. Each translation moves the definition's origin onto the point, so a pick
                // at (10,5,0) shifts the geometry by (10,5,0).
                gp.DynamicDraw += delegate (object sender, GetPointDrawEventArgs e)
                {
                    foreach (var pt in place_pts)
                    {
                        var trans_local = Transform.Translation(pt - Point3d.Origin);
                        foreach (var obj in r_objs)
                        {
                            e.Display.DrawObject(obj, trans_local);
                        }
                    }
                    var trans_pt = Transform.Translation(e.CurrentPoint - Point3d.Origin);
                    foreach (var obj in r_objs)
                    {
                        e.Display.DrawObject(obj, trans_pt);
                    }
                };
                do
                {
                    result = gp.Get();
                    if (result == GetResult.Point)
                    {
                        place_pts.Add(gp.Point());
                        // Snap points are rebuilt from the whole list, so later picks can snap to
                        // earlier placements.
                        gp.ClearSnapPoints();
                        gp.AddSnapPoints(place_pts.ToArray());
                    }
                    if (result == GetResult.Undo)
                    {
                        if (place_pts.Count > 0)
                        {
                            // Undo with no picks leaves the list empty but still resets the snap
                            // points.
                            place_pts.RemoveAt(place_pts.Count - 1);
                        }
                        gp.ClearSnapPoints();
                        gp.AddSnapPoints(place_pts.ToArray());
                    }
                } while (result != GetResult.Cancel && result != GetResult.Nothing);

                // Cancel also leaves the loop, skips this block, and reaches the Success return
                // without adding anything.
                if (result == GetResult.Nothing)
                {

                    if (place_pts.Count == 0)
                    {
                        // Pressing Enter before any point was picked adds nothing and reports
                        // Failure.
                        return Result.Failure;
                    }
                    foreach (var pt in place_pts)
                    {
                        var trans = Transform.Translation(pt - Point3d.Origin);
                        doc.Objects.AddInstanceObject(block.Index, trans);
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

/*
 * Copies the definitions of block instances the user picks into the tree library .3dm file,
 * registers each one in the block data source, and then refreshes the block panel. Each picked
 * block is handled on its own. A name already in the data source is reported and skipped.
 * Otherwise the library file is read, the block's geometry and attributes are added to it as a new
 * definition, a thumbnail entry is added to the data source, and the file is written back. An
 * exception for one block is printed, and the loop moves on to the next.
 */
using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using XBlock.Resource.Langs;
using XBlock.UI;

namespace XBlock.Commands
{
    public class AddBlockToLibCommand : Command
    {
        public AddBlockToLibCommand()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            Instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static AddBlockToLibCommand Instance { get; private set; }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName => "hdAddBlockToLib";

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            var go = new GetObject() { 
                GeometryFilter = Rhino.DocObjects.ObjectType.InstanceReference
            };
            go.SetCommandPrompt(XBlockLanguage.AddBlockToLibInfo);
            go.AcceptEnterWhenDone(true);

            // GetMultiple(1, 0) needs at least one pick and sets no upper limit. Any result other
            // than picked objects, such as a cancel, ends the command with Failure before the
            // library is touched.
            GetResult rc = go.GetMultiple(1, 0);
            if (rc != GetResult.Object)
                return Result.Failure;

            foreach(var obj in go.Objects())
            {
                var src = obj.Object();
                // The cast depends on the InstanceReference filter set above, which means every
                // pick is a block instance.
                var idef = (src as InstanceObject).InstanceDefinition;

                //如果该块已经在树堆模型库中，则不允许添加
                if (ZenveLia.DataSource.BlockItemDataSource.Instance.ContainsName(idef.Name))
                {
                    RhinoApp.WriteLine(string.Format(XBlockLanguage.BlockAlreadyExist, idef.Name));
                    continue;
                }
                // The library file is read again on every pass, so each block is added to the file
                // as the previous pass wrote it.
                try
                {
                    //从树堆模型库的文件中读取数据
                    Rhino.FileIO.File3dm file = Rhino.FileIO.File3dm.Read(XBlockPlugin.Instance.TreeLibFilePath);
                    //获取块内所有几何信息
                    var objs = idef.GetObjects();
                    var geos = new List<GeometryBase>();
                    var atts = new List<ObjectAttributes>();
                    // The two lists stay parallel: the attributes at index i belong to the
                    // geometry at index i when the definition is added.
                    for (int i = 0; i < objs.Length; i++)
                    {
                        geos.Add(objs[i].Geometry);
                        atts.Add(objs[i].Attributes);
                    }
                    //向文件中添加块
                    file.AllInstanceDefinitions.Add(idef.Name, idef.Description, Point3d.Origin, geos, atts);

                    //更新块选择区域
                    ZenveLia.DataSource.BlockItemDataSource.Instance.Add(new Data.BlockItem {
                        BlockDescription = idef.Description,
                        BlockName = idef.Name,
                        Thumbnail = idef.CreatePreviewBitmap(Rhino.Display.DefinedViewportProjection.TwoPointPerspective, Rhino.DocObjects.DisplayMode.Shaded, new System.Drawing.Size(222, 198), true),
                        IsDefault = false,
                    }
                    );
                    // The file is written back to the same path in version 6 format, after the
                    // data source entry has been added.
                    file.Write(XBlockPlugin.Instance.TreeLibFilePath, 6);
                    RhinoApp.WriteLine(string.Format(XBlockLanguage.AddBlockSuccess, idef.Name));
                }
                catch (Exception e)
                {
                    RhinoApp.WriteLine(e.Message);
                }
            }
            // The panel is refreshed once after the loop, even when every pick was skipped or
            // failed.
            var panel = Panels.GetPanel<BlockPanel>(doc);
            panel.Update();
            return Result.Success;
        }
    }
}

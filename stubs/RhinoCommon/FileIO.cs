// Stand-in for RhinoCommon (Rhino 7): namespace Rhino.FileIO, only what XBlock calls (see the root README.md).
using System;
using System.Collections.Generic;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace Rhino.FileIO
{
    public class File3dm : IDisposable
    {
        public File3dmInstanceDefinitionTable AllInstanceDefinitions { get; }
        public File3dmObjectTable Objects { get; }

        public static File3dm Read(string path) => throw new NotImplementedException();

        public bool Write(string path, int version) => throw new NotImplementedException();

        /// <summary>
        /// Empty in this stub; in RhinoCommon, Dispose frees the file's native data.
        /// </summary>
        public void Dispose() { }
    }

    public class File3dmInstanceDefinitionTable
    {
        public InstanceDefinitionGeometry FindName(string name) => throw new NotImplementedException();

        public int Add(string name, string description, Point3d basePoint, IEnumerable<GeometryBase> geometry, IEnumerable<ObjectAttributes> attributes) => throw new NotImplementedException();
    }

    public class File3dmObjectTable
    {
        public File3dmObject FindId(Guid id) => throw new NotImplementedException();
    }

    public sealed class File3dmObject
    {
        public GeometryBase Geometry { get; }
        public ObjectAttributes Attributes { get; }
    }
}

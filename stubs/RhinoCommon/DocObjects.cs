// Stand-in for RhinoCommon (Rhino 7): namespaces Rhino.DocObjects and Rhino.DocObjects.Tables,
// only what XBlock calls (see the root README.md).
using System;
using System.Collections.Generic;
using System.Drawing;
using Rhino.Display;
using Rhino.Geometry;

namespace Rhino.DocObjects
{
    [Flags]
    public enum ObjectType : uint
    {
        Curve = 0x4,
        InstanceReference = 0x1000,
    }

    public enum DisplayMode
    {
        Shaded = 1,
    }

    public class ObjectAttributes
    {
    }

    public class Layer
    {
        /// <summary>
        /// Never assigned in this stub, so Color always reads Color.Empty, unlike Rhino, which
        /// returns the layer's color.
        /// </summary>
        public Color Color { get; }
    }

    public class RhinoObject
    {
        public GeometryBase Geometry { get; }
        public ObjectAttributes Attributes { get; }
    }

    public class InstanceObject : RhinoObject
    {
        public InstanceDefinition InstanceDefinition { get; }
    }

    public sealed class InstanceDefinition
    {
        /// <summary>
        /// Index, Name and Description are never assigned here, so they read 0, null and null; in
        /// Rhino they come from the document's block definition.
        /// </summary>
        public int Index { get; }
        public string Name { get; }
        public string Description { get; }

        public RhinoObject[] GetObjects() => throw new NotImplementedException();

        public Bitmap CreatePreviewBitmap(DefinedViewportProjection definedViewportProjection, DisplayMode displayMode, Size bitmapSize, bool applyDpiScaling) => throw new NotImplementedException();
    }

    public class ObjRef
    {
        public RhinoObject Object() => throw new NotImplementedException();

        public Curve Curve() => throw new NotImplementedException();
    }
}

namespace Rhino.DocObjects.Tables
{
    public sealed class ObjectTable
    {
        public Guid AddInstanceObject(int instanceDefinitionIndex, Transform instanceXform) => throw new NotImplementedException();
    }

    public sealed class LayerTable
    {
        public Layer CurrentLayer { get; }
    }

    public sealed class InstanceDefinitionTable
    {
        public InstanceDefinition this[int index] => throw new NotImplementedException();

        public InstanceDefinition Find(string instanceDefinitionName) => throw new NotImplementedException();

        public int Add(string name, string description, Point3d basePoint, IEnumerable<GeometryBase> geometry, IEnumerable<ObjectAttributes> attributes) => throw new NotImplementedException();
    }
}

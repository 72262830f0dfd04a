// Stand-in for RhinoCommon (Rhino 7): namespace Rhino, only what XBlock calls (see the root README.md).
using System;
using Rhino.DocObjects.Tables;

namespace Rhino
{
    public static class RhinoApp
    {
        public static void WriteLine(string message) { }
    }

    public static class RhinoMath
    {
        public static double ToRadians(double degrees) => throw new NotImplementedException();
    }

    public sealed class RhinoDoc
    {
        public ObjectTable Objects { get; }
        public LayerTable Layers { get; }
        public InstanceDefinitionTable InstanceDefinitions { get; }
        public double ModelAbsoluteTolerance { get; }
    }
}

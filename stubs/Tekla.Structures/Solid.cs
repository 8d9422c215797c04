// Stand-in for Tekla Structures (the host CAD system): Tekla.Structures.Solid, the faces, loops and vertices of a
// part's solid (built by Tekla.Structures.Model.Solid, in the plane current then).
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Solid
{
    /// <summary>
    /// The enumerators walk fixed lists of faces, loops and vertices. Each face holds exactly one
    /// loop, whereas a Tekla face can also carry inner loops for holes.
    /// </summary>
    public class FaceEnumerator
    {
        readonly List<Face> items;
        int index = -1;

        internal FaceEnumerator(List<Face> faces) { items = faces; }

        public Face Current { get { return index >= 0 && index < items.Count ? items[index] : null; } }
        public bool MoveNext() { return ++index < items.Count; }
    }

    // A plane face with a single loop.
    public class Face
    {
        readonly List<Point> vertices;

        internal Face(Vector normal, List<Point> vertices) { Normal = normal; this.vertices = vertices; }

        public Vector Normal { get; private set; }
        public LoopEnumerator GetLoopEnumerator() { return new LoopEnumerator(new List<Loop> { new Loop(vertices) }); }
    }

    public class LoopEnumerator
    {
        readonly List<Loop> items;
        int index = -1;

        internal LoopEnumerator(List<Loop> loops) { items = loops; }

        public Loop Current { get { return index >= 0 && index < items.Count ? items[index] : null; } }
        public bool MoveNext() { return ++index < items.Count; }
    }

    public class Loop
    {
        readonly List<Point> vertices;

        internal Loop(List<Point> vertices) { this.vertices = vertices; }

        public VertexEnumerator GetVertexEnumerator() { return new VertexEnumerator(vertices); }
    }

    public class VertexEnumerator
    {
        readonly List<Point> items;
        int index = -1;

        internal VertexEnumerator(List<Point> vertices) { items = vertices; }

        public Point Current { get { return index >= 0 && index < items.Count ? items[index] : null; } }
        public bool MoveNext() { return ++index < items.Count; }
        public void Reset() { index = -1; }
    }
}

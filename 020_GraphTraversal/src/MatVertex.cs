/*
 * Holds a vertex's label and the visited flag that graph traversals set and clear; new vertices
 * start unvisited.
 */
namespace GraphTraversal
{
    internal class MatVertex
    {
        private bool wasVisited;

        public MatVertex(string label)
        {
            Label = label;
            wasVisited = false;
        }

        public bool WasVisited
        {
            get { return wasVisited; }
            set { wasVisited = value; }
        }

        public string Label { get; set; }
    }
}

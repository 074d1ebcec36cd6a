/*
 * Stores a vertex label, read by DisplayPath, and a flag marking the vertex as settled.
 */
namespace DijekstraAlgorithm
{
    class Vertex
    {
        private string label;
        private bool isInTree;

        public Vertex(string lab)
        {
            label = lab;
            isInTree = false;
        }

        // properties
        public string Label
        {
            get { return label; }
            set { label = value; }
        }
        /// <summary>
        /// shortestPath clears this for every vertex when it starts, then sets it once that
        /// vertex's distance is final.
        /// </summary>
        public bool IsInTree
        {
            get { return isInTree; }
            set { isInTree = value; }
        }
    }
}

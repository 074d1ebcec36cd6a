using System;
using System.Linq;

namespace DijekstraAlgorithm
{
    class PathGraph
    {
        /// <summary>
        /// Fixed capacity: AddVertex past 20 vertices indexes outside the arrays.
        /// </summary>
        private const int max_verts = 20;
        private int current;
        private Vertex[] vertexList;  // {v0, v1, v2, v3, v4, ...}
        private int[,] adjMat;        // adjacent matrix
        private int nVerts;           // current number of vertexes (list order)
        private int[] distance;
        /// <summary>
        /// Stands for "no edge" and "not reached yet". It stays small enough that adding it to a
        /// path length does not overflow an int.
        /// </summary>
        private int infinity = 1000000;

        // ------------------------------------
        // Constructor
        // ------------------------------------
        public PathGraph()
        {
            // Holds the results of the last shortestPath call, which DisplayPath prints.
            distance = new int[max_verts];
            vertexList = new Vertex[max_verts];
            // adjacency matrix creation
            adjMat = new int[max_verts, max_verts];
            nVerts = 0;
            // matrix initialization
            for (int j = 0; j < max_verts; j++)
                for (int k = 0; k < max_verts; k++)
                    adjMat[j, k] = infinity;
        }

        public void AddVertex(string lab)
        {
            vertexList[nVerts] = new Vertex(lab);
            nVerts++;
        }

        //----------------------------------------------
        // Add junction
        //----------------------------------------------
        public void AddEdge(int start, int theEnd, int weight)
        {
            // Directed: only start to theEnd is set. A repeated pair overwrites the earlier
            // weight.
            adjMat[start, theEnd] = weight;
        }

        // ---------------------------------
        // Path finder
        // ---------------------------------
        public int shortestPath(int s, int t)
        {
            int h, v, m;
            int chosenVertex = 0;

            // setting of initial vertex
            for (int j = 0; j < nVerts; j++)
            {
                vertexList[j].IsInTree = false;
                distance[j] = infinity;
            }

            vertexList[s].IsInTree = true;
            distance[s] = 0;
            // setting of current vertex
            current = s;

            while (current != t)
            {
                m = infinity;
                h = distance[current];
                for (int j = 0; j < nVerts; j++)
                {
                    if (vertexList[j].IsInTree == false)
                    {
                        // calculates tentative distance for tangent vertices
                        v = h + adjMat[current, j];

                        if (!(v >= distance[j]))      // means less
                            distance[j] = v;

                        // Picks the nearest unsettled vertex. On a tie the lower index wins
                        // because the test is strict.
                        if (!(distance[j] >= m))      // means less
                        {
                            m = distance[j];
                            chosenVertex = j;
                        }
                    }
                }
                // No unsettled vertex is reachable, so t keeps distance infinity.
                if (m == infinity)
                    break;

                // The chosen vertex is settled, and its distance no longer changes.
                vertexList[chosenVertex].IsInTree = true;
                current = chosenVertex;
            }
            return distance[t];
        }

        // --------------------------------------
        // Path printer
        // --------------------------------------
        public void DisplayPath()
        {
            // Entries are final only for vertices settled before t. In the demo all five are
            // settled, giving 0, 5, 4, 2, 1.
            for (int j = 0; j < nVerts; j++)
            {
                System.Console.Write(
                  "Shortest path from v0 to " + vertexList[j].Label + " = ");
                System.Console.WriteLine(distance[j]);
            }
        }
    }
}

/*
 * Stores a directed graph of up to 20 labelled vertices as a 0/1 adjacency matrix and prints its
 * contents and its depth-first and breadth-first orders from vertex 0. Both traversals share the
 * vertices' WasVisited flags and pick the next vertex through GetAdjUnvisitedVertex.
 */
using System;
using System.Collections;

namespace GraphTraversal
{
    /// <summary>
    ///     Adjacent matrix
    /// </summary>
    internal class MatGraph
    {
        private const int NUM_VERTICES = 20;
        /// <summary>
        /// Cell [i, j] is 1 when an edge runs from vertex i to vertex j, otherwise 0.
        /// </summary>
        private readonly int[,] adjMatrix;
        private readonly MatVertex[] vertices;
        /// <summary>
        /// Number of added vertices and the index the next AddVertex fills, so a 21st call exceeds
        /// the array.
        /// </summary>
        private int numVerts;

        public MatGraph()
        {
            vertices = new MatVertex[NUM_VERTICES];
            adjMatrix = new int[NUM_VERTICES, NUM_VERTICES];
            numVerts = 0;
            for (var i = 0; i < NUM_VERTICES; i++)
                for (var j = 0; j < NUM_VERTICES; j++)
                    adjMatrix[i, j] = 0;
        }

        public void AddVertex(string label)
        {
            vertices[numVerts] = new MatVertex(label);
            numVerts++;
        }

        public void AddEdge(int start, int end)
        {
            // Only the start-to-end cell is set, so edges are one-way: after AddEdge(0, 1) a
            // traversal can go from 0 to 1 but not back.
            adjMatrix[start, end] = 1;
        }

        public void ShowAllVertex()
        {
            for (var i = 0; i < numVerts; i++)
                Console.Write("{0}  ", vertices[i].Label);
        }

        public void ShowVertex(int v)
        {
            Console.Write(vertices[v].Label + " ");
        }

        public void ShowGraph()
        {
            for (var i = 0; i < numVerts; i++)
            {
                for (var j = 0; j < numVerts; j++)
                    Console.Write("{0} ", adjMatrix[i, j]);
                Console.WriteLine();
            }
        }

        /// <summary>
        ///     Depth first search(Recursion----Stack)
        /// </summary>
        public void DepthFirstSearch()
        {
            // The stack holds the path from vertex 0 to the current vertex; its top is extended by
            // its first unvisited neighbour, or popped when none is left, which backtracks without
            // recursion.
            var stack = new Stack();
            vertices[0].WasVisited = true;
            ShowVertex(0);
            stack.Push(0);
            while (stack.Count > 0)
            {
                var v = GetAdjUnvisitedVertex((int) stack.Peek());
                if (v == -1)
                {
                    stack.Pop();
                }
                else
                {
                    vertices[v].WasVisited = true;
                    ShowVertex(v);
                    stack.Push(v);
                }
            }
            // Clears every flag so the next traversal starts with no vertex marked.
            for (var j = 0; j < numVerts; j++)
                vertices[j].WasVisited = false;
        }

        public int GetAdjUnvisitedVertex(int v)
        {
            // Scans all 20 columns rather than numVerts; columns past the added vertices hold 0,
            // so the && stops before their null vertex entries are read, and the lowest-indexed
            // unvisited neighbour wins.
            for (var j = 0; j < NUM_VERTICES; j++)
                if (adjMatrix[v, j] == 1 && !vertices[j].WasVisited)
                    return j;
            return -1;
        }

        /// <summary>
        ///     Breadth first search(Circle----Queue)
        /// </summary>
        public void BreadthFirstSearch()
        {
            var queue = new Queue();
            vertices[0].WasVisited = true;
            ShowVertex(0);
            queue.Enqueue(0);
            while (queue.Count > 0)
            {
                var v1 = (int) queue.Dequeue();
                var v2 = GetAdjUnvisitedVertex(v1);
                // Takes every unvisited neighbour of v1 before dequeuing the next vertex, so
                // vertices appear in order of edge distance from vertex 0.
                while (v2 != -1)
                {
                    vertices[v2].WasVisited = true;
                    ShowVertex(v2);
                    queue.Enqueue(v2);
                    v2 = GetAdjUnvisitedVertex(v1);
                }
            }
            for (var j = 0; j < numVerts; j++)
                vertices[j].WasVisited = false;
        }
    }
}

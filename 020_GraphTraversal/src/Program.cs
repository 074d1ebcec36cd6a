/*
 * Builds a sample graph of eight vertices A to H joined by eight directed edges, then prints its
 * matrix, its labels, the label of vertex 2 and both traversal orders.
 */
using System;

namespace GraphTraversal
{
    internal class Program
    {
        #region 程序定义

        private static void Main(string[] args)
        {
            var g = new MatGraph();
            g.AddVertex("A");
            g.AddVertex("B");
            g.AddVertex("C");
            g.AddVertex("D");
            g.AddVertex("E");
            g.AddVertex("F");
            g.AddVertex("G");
            g.AddVertex("H");
            g.AddEdge(0, 1);
            g.AddEdge(0, 2);
            g.AddEdge(0, 3);
            g.AddEdge(1, 4);
            g.AddEdge(1, 5);
            g.AddEdge(2, 4);
            g.AddEdge(5, 7);
            g.AddEdge(3, 6);
            Console.WriteLine("The adjacent matrix is :\n");
            g.ShowGraph();
            Console.WriteLine("\nThe vertices are :");
            g.ShowAllVertex();
            var vi = 2;
            Console.Write("\n\nThe label of vertex " + vi + " is : ");
            // Vertex 2 is the third added, so this prints C.
            g.ShowVertex(vi);
            Console.WriteLine("\n\nDepth first search is : ");
            // With these edges the order is A B E F H C D G: from B it reaches E, backtracks to B
            // for F and H, then returns to A for C and D.
            g.DepthFirstSearch();
            Console.WriteLine("\n\nBreadth first search is : ");
            // Visits A, then its neighbours B C D, then E F G, then H.
            g.BreadthFirstSearch();
            Console.Read();
        }
        #endregion
    }
}

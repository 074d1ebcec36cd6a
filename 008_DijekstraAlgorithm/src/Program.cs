using System;
using System.Linq;

namespace DijekstraAlgorithm
{
    class Program
    {
        // -------------------------------
        // Main program
        // -------------------------------
        static void Main(string[] args)
        {
            // make a new graph object
            PathGraph graph = new PathGraph();

            // Registration of nodes (5)
            graph.AddVertex("v0");     // 0
            graph.AddVertex("v1");     // 1
            graph.AddVertex("v2");     // 2
            graph.AddVertex("v3");     // 3
            graph.AddVertex("v4");     // 4

            // Creation of junctions and their weights (8)
            graph.AddEdge(0, 1, 7);    // between v0 and v1
            graph.AddEdge(0, 2, 4);    // between v0 and v2
            graph.AddEdge(0, 3, 6);    // between v0 and v3

            graph.AddEdge(0, 4, 1);
            graph.AddEdge(2, 1, 2);
            graph.AddEdge(2, 3, 5);
            graph.AddEdge(3, 1, 3);
            graph.AddEdge(4, 3, 1);

            //....Define source & target vertexes....
            int source = 0;    // from v0
            // Chosen so that the direct edge of 7 loses to the path through v4 and v3 of length 5.
            int target = 1;    // to v1

            // Path calculation
            System.Console.WriteLine("Source =  v0, Target =  v1 .");
            System.Console.Write("Shortest path : ");
            System.Console.WriteLine(graph.shortestPath(source, target));
            System.Console.WriteLine();

            System.Console.WriteLine("Shortest paths from v0 to all vertices :");
            // Must follow shortestPath, because it prints the distances that call left behind.
            graph.DisplayPath();
            // Keeps the console window open until a key is pressed.
            System.Console.Read();
        }
    }
}

/*
 * Adds nodes A to E, then prompts for each node's adjacency positions in the same order, prints
 * the resulting graph and waits for input before exiting.
 */
using System;

namespace EdgeListImplement
{
    class Program
    {
        static void Main(string[] args)
        {
            EdgeListGraph graph = new EdgeListGraph();
            string[] data = { "A", "B", "C", "D", "E" };

            foreach (string d in data)
            {
                graph.makeNodesList(d);
            }

            foreach (string d in data)
            {
                graph.makeEdgeList(d);
            }

            graph.showEdgeGraph();
            Console.Read();
        }
    }
}

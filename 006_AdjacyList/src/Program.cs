/*
 * Creates vertices A to D in order, reading each one's neighbors from the console, then prints the
 * lists and waits for input before exiting.
 */
using System;






namespace AdjacyList

{
    class Program

    {

        static void Main(string[] args)

        {

            AdjList a = new AdjList();

            String[] letters = {"A", "B","C","D"};

            foreach(String x in letters)

            {

                a.makeGraph(x);

            }

            a.ShowGraph();

            Console.Read();
        }

    }

}

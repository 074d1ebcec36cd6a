/*
 * Queues three patients in PQueue and prints the one Dequeue picks as most urgent.
 */
using System;

namespace Example4_3
{
    class Program
    {
        static void Main(string[] args)
        {
            PQueue pq = new PQueue();
            pqItem[] pt = new pqItem[3];
            pt[0].name = "John Carter";
            pt[0].Priority = 1;
            pt[1].name = "Mary Stone";
            pt[1].Priority = 0;
            pt[2].name = "Peter Hill";
            pt[2].Priority = 3;
            pqItem v;
            for (int i = 0; i < pt.Length; i++)
                pq.Enqueue(pt[i]);
            // With priorities 1, 0, 3 the lowest value 0 sits at index 1, so Mary Stone is
            // returned and John Carter, Peter Hill stay queued.
            v = (pqItem)pq.Dequeue();
            Console.WriteLine("The patient with highest priority :");
            Console.WriteLine(v.name);
            Console.Read();
        }
    }
}

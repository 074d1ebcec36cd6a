/*
 * Prints two pairs of numbers, each larger value first, through one generic comparison method,
 * then waits on console input.
 */
using System;

namespace Example1_3
{
    class Program
    {
        static void Main(string[] args)
        {
            sort(10, 5);
            sort(15.75, 4.25);
            Console.Read();
        }

        static void sort<T>(T p1, T p2) where T :IComparable<T>
        {
            // A positive result means p1 is larger, so sort(10, 5) prints 10, 5; equal values take
            // the else branch.
            if (p1.CompareTo(p2) > 0)
                Console.WriteLine("Result is " + p1 + ", " + p2);
            else
                Console.WriteLine("Result is " + p2 + ", " + p1);
        }
    }
}

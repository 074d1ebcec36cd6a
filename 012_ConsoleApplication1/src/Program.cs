/*
 * Fills one array with ten random integers, prints it, sorts it in place, binary-searches it for
 * 50, then reverses and prints it again.
 */
using System;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {

            Random randomNumbers = new Random();
            int[] data = new int[10];

            for (int i = 0; i < data.Length; i++)
            {
                // The upper bound of Next is exclusive, so each value falls between 10 and 99.
                data[i] = randomNumbers.Next(10, 100);
            }

            Console.WriteLine("Initial Array : ");
            printArray(data);
            Console.WriteLine();

            // The BinarySearch call below depends on this ascending order; on unsorted data its
            // result cannot be relied on.
            Array.Sort(data);

            Console.WriteLine("Sorted Array : ");
            printArray(data);
            Console.WriteLine();

            Console.WriteLine("Searching in Array : ");
            Console.WriteLine();

            int searchValue = 50;

            // A negative result means the value is absent; it is the bitwise complement of the
            // insertion point.
            if (Array.BinarySearch(data, searchValue) < 0)
                Console.WriteLine(searchValue + " is not in array ");
            else
                Console.WriteLine(searchValue + " is in array ");
            Console.WriteLine();

            // Reversing the sorted array in place leaves it in descending order.
            Array.Reverse(data);

            Console.WriteLine("Reversed Array : ");
            printArray(data);
            // Blocks until input arrives, so the output stays visible before Main returns.
            Console.Read();

        }
        /// <summary>
        /// Writes every element on one line, each preceded by two spaces, then ends the line.
        /// </summary>
        public static void printArray(int[] data)
        {
            for (int i = 0; i < data.Length; i++)
                Console.Write("  {0}", data[i]);
            Console.WriteLine();
        }
    }
}

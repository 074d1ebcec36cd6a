/*
 * Builds a list of four strings, inserting each after its predecessor so the list order matches
 * the array. It prints the list both ways, removes one node, inserts another, and prints again.
 */
using System;
using System.Collections.Generic;

namespace DoubleLinked
{
    class Program
    {
        static void Main(string[] args)
        {
            DLinkedList list = new DLinkedList();

            String[] arr = { "Computer", "Mathemaics", "Power", "Technology" };
            // The "0" anchor reaches the header only here, while its data is still that literal;
            // each insert replaces it with a numeric count.
            list.Insert(arr[0],"0");
            for (int i = 1; i < arr.Length; i++)
                list.Insert(arr[i], arr[i-1]);

            Console.WriteLine("Initial list :");
            list.PrintList();
            Console.WriteLine();
            Console.WriteLine("Reverse print :");
            list.PrintReverse();
            Console.WriteLine();
            list.Remove(arr[2]);

            Console.WriteLine("\nList after remove one node :");
            list.PrintList();
            Console.WriteLine("\nReverse print after remove one node ");
            list.PrintReverse();
            // Inserting after arr[1] puts the new node where the removed one was.
            list.Insert("Sience", arr[1]);
            Console.WriteLine("\nInitial list after insert new node :");
            list.PrintList();
            Console.WriteLine();
            Console.WriteLine("\nReverse print after insert new node :");
            list.PrintReverse();
            Console.Read();
        }
    }
}

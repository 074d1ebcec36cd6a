/*
 * Builds a list of four words, prints it with its count, removes one word and prints the list
 * again.
 */
using System;
using System.Collections.Generic;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            CLinkedList NameList;

            NameList = new CLinkedList();
            string[] Words= { "Computer", "Mathemaics", "Power", "Technology" };
            // The first word goes in right after the header, and each later word goes after the
            // word before it in the array, so the list keeps the array's order.
            foreach (var i in Words)
            {
                if (i == Words[0])
                    NameList.InsertAtFirst(i);
                else
                    NameList.Insert(i, Words[Array.IndexOf(Words, i) - 1]);
            }

            Console.WriteLine("Initial list :");
            NameList.PrintList();

            Console.WriteLine();

            // Removes "Power", leaving three nodes, so the second print shows a count of 3.
            NameList.Remove(Words[2]);
            Console.WriteLine("\nList after remove one node :");
            NameList.PrintList();
            Console.Read();
        }
    }
}

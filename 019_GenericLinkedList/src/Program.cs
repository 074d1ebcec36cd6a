using System;
using System.Collections.Generic;

namespace GenericLinkedList
{
    class Program
    {
        static void Main(string[] args)
        {
            string[] words = { "black", "yellow", "green", "blue", "silver" };
            LinkedList<string> colours = new LinkedList<string>();
            foreach (string colour in words) colours.AddLast(colour);
            Console.WriteLine("Forward print :");
            printList(colours);
            Console.WriteLine();            

            LinkedListNode<string> firstNode = colours.First;
            colours.AddAfter(firstNode, "red");
            // Find("blue") must succeed, because AddAfter throws on a null node. After both
            // inserts the list reads black red yellow green blue magenta silver.
            colours.AddAfter(colours.Find("blue"), "magenta");
            Console.WriteLine("Forward print :");
            printList(colours);
            removeNodes(colours, "yellow", "magenta");
            Console.WriteLine();            

            Console.WriteLine("Forward print :");
            printList(colours);
            Console.WriteLine();

            Console.WriteLine("Backward print :");
            printReverse(colours);
            Console.Read();
        }


        static void printList<T>(LinkedList<T> list)
        {
            foreach (T el in list) Console.Write("{0}  ", el);

            Console.WriteLine(); // do a line break
        }

        static void printReverse<T>(LinkedList<T> list)
        {
            // Walks Previous links from Last, so an empty list prints just a blank line.
            for (LinkedListNode<T> node = list.Last; node != null; node = node.Previous)
            {
                Console.Write("{0}  ", node.Value);
            }

            Console.WriteLine(); // do a line break
        }

        static void removeNodes<T>(LinkedList<T> list, T startItem, T endItem)
        {
            // use the Find method to access the nodes with the start and end values
            LinkedListNode<T> startNode = list.Find(startItem);
            // Find returns the first node holding the value, or null when absent; a missing
            // startItem makes startNode null and the loop throws.
            LinkedListNode<T> endNode = list.Find(endItem);

            // Removes only the nodes strictly between startNode and endNode; both ends stay. If
            // endNode is null or comes before startNode, everything after startNode is removed,
            // since the loop stops only at the list's end.
            while (startNode.Next != null) // there are following nodes in the list
            {
                if (startNode.Next == endNode) break; // we reached the end node of our removable area of the list

                else list.Remove(startNode.Next); // remove the node after the start node, and continue iterating

            }
        }

    }



}

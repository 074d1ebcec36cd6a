/*
 * Inserts six fixed integers into a threaded search tree, then prints them in ascending order.
 */
using System;

namespace ThreadBinTree
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] arr = { 44, 77, 22, 99, 33, 88 };

            ThreadTree ttree = new ThreadTree();
            foreach (int i in arr)
                ttree.root = ttree.Insert(ttree.root, i);
            Console.WriteLine(" Inorder traversal of Thread tree:");
            ttree.InOrder(ttree.root);
            Console.Read();
        }
    }
}

/*
 * Inserts five keys, reassigning the root after each insert, then prints them in order.
 */
using System;

namespace AVLExample
{
    class Program
    {
        static void Main(string[] args)
        {
            bool ub = false;
       
            AVLTree avlTree = new AVLTree();
            // Keys 6 and 12 each trigger an LL rotation at 15, leaving 10 as root; output is 6 10
            // 12 13 15.
            int[] intData = { 15, 10, 6, 13, 12 };
            foreach (int intItem in intData)
            {
                avlTree.Root=avlTree.AVLInsert(avlTree.Root, intItem, ref ub);
            }

            System.Console.WriteLine("Inorder traversal of AVL tree :");
            avlTree.InOrder(avlTree.Root);
            System.Console.Read();

        }
    }
    }

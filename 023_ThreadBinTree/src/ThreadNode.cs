/*
 * Holds one node of a right-threaded binary tree: an integer, a left child, and a right pointer
 * whose meaning the rthread flag selects.
 */
using System;

namespace ThreadBinTree
{
    class ThreadNode
    {
        int data;
        ThreadNode left;
        ThreadNode right;
        /// <summary>
        /// When false, right is a real child; when true, it points to the inorder successor, or is
        /// null for the largest node.
        /// </summary>
        bool rthread; //if true, denotes right pointer is as thread

        public ThreadNode()
        {
            data = 0;
            left = null;
            right = null;
            // Starts as a thread because a new node has no right child yet.
            rthread = true;
        }


        public ThreadNode(int element)
        {
            data = element;
            left = null;
            right = null;
            rthread = true;
        }

        public int Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        public ThreadNode Left
        {
            get { return this.left; }
            set { this.left = value; }
        }

        public ThreadNode Right
        {
            get { return this.right; }
            set { this.right = value; }
        }

        public bool Rthread
        {
            get { return this.rthread; }
            set { this.rthread = value; }
        }

        public void DisplayNode()
        {
            Console.Write("{0}  ", data);
        }
    }
}

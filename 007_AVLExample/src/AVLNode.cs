/*
 * Holds one integer key with links to two children and a balance factor, all open to the tree code
 * for rewiring, and prints its key followed by a space.
 */
using System;

namespace AVLExample
{
    class AVLNode
    {
        private AVLNode left;
        private int key;
        /// <summary>
        /// Left subtree height minus right: 1 leans left, -1 leans right.
        /// </summary>
        private int bf;
        private AVLNode right;

        public AVLNode()
        {
            left = null;
            right = null;
            key = 0;
            bf = 0;
        }

        public AVLNode(int item)
        {
            left = null;
            right = null;
            key = item;
            bf = 0;
        }
        public int Key
        {
            get { return key; }
            set { key = value; }
        }
        public int Bf
        {
            get { return bf; }
            set { bf = value; }
        }
        public AVLNode Left
        {
            get { return left; }
            set { left = value; }
        }
        public AVLNode Right
        {
            get { return right; }
            set { right = value; }
        }
        public void DisplayNode()
        {
            System.Console.Write("{0} ", key);

        }
    }
}

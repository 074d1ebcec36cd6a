/*
 * Stores one integer key of a binary tree node, with left and right child links that start null
 * and are set through the properties; DisplayNode writes the key followed by one space and no
 * newline.
 */
using System;

namespace TreeExample
{
    class TreeNode
    {
        private int data;
        private TreeNode left;
        private TreeNode right;

        public TreeNode()
        {
            data = 0;
            left = null;
            right = null;
        }

        public TreeNode(int item)
        {
            data = item;
            left = null;
            right = null;
        }
        public int Data
        {
            get { return data; }
            set { data = value; }
        }
        public TreeNode Left
        {
            get { return left; }
            set { left = value; }
        }
        public TreeNode Right
        {
            get { return right; }
            set { right = value; }
        }
        public void DisplayNode()
        {
            Console.Write("{0} ", data);
        }
    }
}

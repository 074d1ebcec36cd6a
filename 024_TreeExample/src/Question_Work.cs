using System;

namespace TreeExample
{
    class Program
    {
        static void Main(string[] args)
        {
            // With this order, 44 becomes the root, 22 and 77 its children, 33 under 22, 55 and 99
            // under 77, and 88 left of 99.
            int[] arr = new int[7] { 44, 77, 55, 22, 99, 33, 88 };
            BinSearchTree binTree = new BinSearchTree();
            foreach (var item in arr)
            {
                binTree.Insert(item);
            }

            // Display Tree
            Console.WriteLine("Inorder traversal :");
            // Each traversal takes a starting node, so any subtree can be printed; passing root
            // prints the whole tree. In-order prints in ascending order.
            binTree.InOrder(binTree.root);
            Console.WriteLine("\n\nPostOrder traversal :");
            binTree.PostOrder(binTree.root);
            Console.WriteLine("\n\nPreOrder traversal :");
            binTree.PreOrder(binTree.root);

            // Find an Item
            int searchkey = 99;
            if ((binTree.Find(searchkey)) != null)
                Console.WriteLine("\n\nkey " + searchkey + " found in tree.");
            else
                Console.WriteLine("\n\nkey " + searchkey + " not found. ");

            // Find Minimum and Maxmimum value in Tree
            Console.WriteLine("\nMinimum value in tree is : " + binTree.FindMin());
            Console.WriteLine("\nMaximum value in tree is : " + binTree.FindMax());


            // Deletion
            binTree.DeleteNode(77);

            // Display Tree
            binTree.InOrder(binTree.root);
            Console.Read();
        }
    }

    class BinSearchTree
    {
        public TreeNode root;
        public BinSearchTree()
        {
            root = null;
        }

        public void Insert(int item)
        {
            TreeNode aNode = new TreeNode(item);
            TreeNode currentNode = root;
            if (root == null) //if tree is empty
                root = aNode;
            else
            {
                while (true)
                {
                    // Equal values go left, so duplicates are kept and end up in the left subtree
                    // of the first equal node.
                    if (aNode.Data > currentNode.Data)
                    {
                        if (currentNode.Right != null)
                            currentNode = currentNode.Right;
                        else
                        {
                            currentNode.Right = aNode;
                            break;
                        }
                    }
                    else
                    {
                        if (currentNode.Left != null)
                            currentNode = currentNode.Left;
                        else
                        {
                            currentNode.Left = aNode;
                            break;
                        }
                    }
                }
            }
        }

        //----------------------------------------------------------------- 
        //                          Tree Traversal 
        //-----------------------------------------------------------------
        // Display in sequence: Left -> Root -> Right
        public void InOrder(TreeNode theRoot)
        {
            if (theRoot != null)
            {
                InOrder(theRoot.Left);
                theRoot.DisplayNode();
                InOrder(theRoot.Right);
            }
        }

        // Display in sequence: Left -> Right -> Root
        public void PostOrder(TreeNode theRoot)
        {
            // Children print before their parent, so the root always prints last.
            if (theRoot != null)
            {
                PostOrder(theRoot.Left);
                PostOrder(theRoot.Right);
                theRoot.DisplayNode();
            }
        }

        // Display in sequence: Root -> Left -> Right
        public void PreOrder(TreeNode theRoot)
        {
            if (theRoot != null)
            {
                // The root prints first, so re-inserting this output in order rebuilds the same
                // shape.
                theRoot.DisplayNode();
                PreOrder(theRoot.Left);
                PreOrder(theRoot.Right);
            }
        }

        // Find the node with given key
        // Start from root, then if key is 
        // greater go to right, smaller -> left
        public TreeNode Find(int key)
        {
            TreeNode current = root;
            // Throws on an empty tree because root is read before any null check; a missing key
            // returns null once a null child is reached.
            while (current.Data != key)
            {
                if (key < current.Data)
                    current = current.Left;
                else
                    current = current.Right;

                if (current == null)
                    return null;
            }
            return current;
        }

        // Find Maximum Value node 
        // Rightmost node is maximum for sure
        public int FindMax()
        {
            // Like FindMin, this throws on an empty tree; only call it after at least one Insert.
            TreeNode current = root;
            while (current.Right != null)
            {
                current = current.Right;
            }
            return current.Data;
        }

        // Find Minimum Value node 
        // Leftmost node is minimum for sure
        public int FindMin()
        {
            TreeNode current = root;
            while (current.Left != null)
            {
                current = current.Left;
            }
            return current.Data;
        }


        // Delete a Node         
        public void DeleteNode(int item)
        {
            TreeNode currentNode = new TreeNode();
            TreeNode parent = null;
            TreeNode inOrderSuccessor = new TreeNode();
            TreeNode temp = new TreeNode();
            currentNode = root;
            //serach item in binary search tree
            bool found = false;
            // The loop leaves currentNode null exactly when the key is absent, which the check
            // below relies on; parent is null only when the key is at the root.
            while (!(found) && currentNode != null)
            {
                if (item < currentNode.Data)
                {
                    parent = currentNode;
                    currentNode = currentNode.Left;
                }
                else
                   if (item > currentNode.Data)
                {
                    parent = currentNode;
                    currentNode = currentNode.Right;
                }
                else
                {
                    found = true;
                    break;
                }
            }
            //if item not found in binary search tree
            if (currentNode == null)
            {
                Console.WriteLine("Item not found in BST.");
            }
            else
            {
                Console.WriteLine("\nkey  " + item + " is deleted : ");
                //if node to be deleted, has both left and right child
                if (currentNode.Left != null && currentNode.Right != null)
                {
                    // Two-child case: the in-order successor is the leftmost node of the right
                    // subtree, so it has no left child and falls into the one-child case below.
                    // With 44,77,55,22,99,33,88, deleting 77 copies 88 into it and unlinks the
                    // node that held 88.
                    inOrderSuccessor = currentNode.Right;
                    // Parent must track the successor's parent, not the deleted node's, so the
                    // relink below detaches the right node. If the right child itself is the
                    // successor, parent stays currentNode.
                    parent = currentNode;
                    while (inOrderSuccessor.Left != null)
                    {
                        parent = inOrderSuccessor;
                        inOrderSuccessor = inOrderSuccessor.Left;
                    }
                    // Only the value moves; the node stays in place, so ordering holds because the
                    // successor is larger than everything on the left and smallest on the right.
                    currentNode.Data = inOrderSuccessor.Data;
                    currentNode = inOrderSuccessor;
                }

                //if node has no children or only one child
                temp = currentNode.Left;
                if (temp == null)
                    temp = currentNode.Right;

                //if node to be deleted is root node
                if (parent == null)
                    root = temp;

                //if node to be deleted is left node of parent
                else
                    if (parent.Left == currentNode)
                    parent.Left = temp;
                else
                    // if node to be deleted is right node of parent        
                    parent.Right = temp;
            }  
        }
    }
}

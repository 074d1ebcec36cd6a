/*
 * Keeps a binary search tree whose empty right links are threads to each node's inorder successor,
 * so it can be walked in order without recursion or a stack. Insert places each value and sets up
 * its threads, returning the root, which the caller must keep. InOrder then follows these threads
 * and prints the values.
 */
using System;

namespace ThreadBinTree
{
    class ThreadTree
    {
        public ThreadNode root;

        public ThreadTree()
        {
            root = null;
        }

        public ThreadNode Insert(ThreadNode first, int item)
        {
            ThreadNode current;
            ThreadNode node = new ThreadNode(item);

            if (first == null)
                first = node;

            else
            {
                current = first;
                while (current != null)
                {
                    // Values equal to current's go left, so duplicates end up in the left subtree.
                    if (node.Data > current.Data)
                    {

                        if (current.Rthread == true)
                        {
                            current.Rthread = false;
                            // The new right child inherits current's successor thread; for
                            // example, inserting 33 under 22 makes 33's right point to 44.
                            ThreadNode temp = current.Right;
                            current.Right = node;
                            node.Left = null;
                            node.Right = temp;
                            node.Rthread = true;
                            break;
                        }

                        else current = current.Right;
                    } // end if

                    else
                    {
                        if (current.Left != null)
                            current = current.Left;

                        else
                        {
                            current.Left = node;
                            node.Left = null;
                            // A left child's successor is its parent, so its right thread points
                            // back to current.
                            node.Right = current;
                            node.Rthread = true;
                            break;
                        }

                    }
                } // end while
            }
            return first;
        }

        public void InOrder(ThreadNode theRoot)
        {
            ThreadNode current = new ThreadNode();
            ThreadNode parent = new ThreadNode();

            current = theRoot;

            do
            {
                //go to leftmost node
                parent = null;
                // Descends to the leftmost node of the current subtree, which is the next one to
                // print.
                while (current != null)
                {
                    parent = current;
                    current = current.Left;
                }//End While

                if (parent != null)
                {
                    Console.Write("{0} ", parent.Data);
                    current = parent.Right;
                    // Follows threads and prints each successor until it reaches a node with a
                    // real right child, whose subtree the outer loop then descends. A null thread
                    // marks the largest node and ends the walk.
                    while (parent.Rthread && current != null)
                    {
                        Console.Write("{0} ", current.Data);
                        parent = current;
                        current = current.Right;
                    } // End While
                }
            } while (parent != null);

        }
    }
}

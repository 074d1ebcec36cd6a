/*
 * Builds a height-balanced binary search tree by recursive insertion. AVLInsert descends by key
 * comparison and creates a leaf. On the way back up it updates balance factors, passing a
 * by-reference flag that says whether the subtree just returned grew taller. When a node already
 * leaning toward the grown side would tip over, RightRotation or LeftRotation restructures it and
 * clears the flag. Callers must store each returned node as the new subtree root.
 */
using System;

namespace AVLExample
{
    class AVLTree
    {
        private AVLNode root;
        public AVLTree()
        {
            root = null;
        }
        public AVLNode Root
        {
            get { return root; }
            set { root = value; }
        }

        /// <summary>
        /// Returns the subtree root after insertion, which differs from parent when a rotation
        /// happened. ub's incoming value is overwritten on every path.
        /// </summary>
        public AVLNode AVLInsert(AVLNode parent, int item, ref bool ub)
        {
            if (parent == null)
            {
                // A new leaf makes this subtree one level taller than the empty one it replaced.
                ub = true;
                parent = new AVLNode(item);
            }
            else if (item < parent.Key)
            {
                parent.Left = AVLInsert(parent.Left, item, ref ub);
                // Only growth of the left subtree changes this node's balance; otherwise nothing
                // above changes.
                if (ub)
                {
                    switch (parent.Bf)
                    {
                        // The right side was taller, so left growth evens it out and the subtree
                        // height stays the same.
                        case -1:
                            parent.Bf = 0;
                            ub = false;
                            break;
                        // Was balanced and now leans left by one, so the subtree grew and ub stays
                        // true for the caller.
                        case 0:
                            parent.Bf = 1;
                            break;
                        // Already leaning left, so this growth would make the difference 2 and a
                        // rotation is needed.
                        case 1:
                            parent = RightRotation(parent, ref ub);
                            break;

                    }
                }
            }
            else if (item > parent.Key)
            {
                parent.Right = AVLInsert(parent.Right, item, ref ub);
                // Mirror of the left branch with the signs reversed.
                if (ub)
                {
                    switch (parent.Bf)
                    {
                        case 1:
                            parent.Bf = 0;
                            ub = false;
                            break;
                        case 0:
                            parent.Bf = -1;
                            break;
                        case -1:
                            parent = LeftRotation(parent, ref ub);
                            break;
                    }
                }
            }
            else //key already exists
            {
                // Equal keys are not stored, so heights did not grow.
                ub = false;
                System.Console.WriteLine(" Key is already exist." );
                System.Console.Read();
            }
            return parent;
        }

        
        
        
        /// <summary>
        /// Rebalances a node whose left subtree is two levels taller and returns the new subtree
        /// root.
        /// </summary>
        public AVLNode RightRotation(AVLNode parent, ref bool ub)
           {
               AVLNode right;
               AVLNode left;
               left = parent.Left;

               // The left child leans the same way, so a single rotation lifts it above parent.
               // Parent keeps the child's former right subtree, whose keys lie between the two.
               if (left.Bf == 1)   //LL rotation

               {
                   System.Console.WriteLine("LL rotation for key " + parent.Key);
                   parent.Left = left.Right;
                   left.Right = parent;
                   parent.Bf = 0;
                   parent = left;

               }
               else       //LR rotation
               {
                   System.Console.WriteLine("LR rotation for key " + parent.Key);
                   // The left child leans right, so its right child is lifted above both. That
                   // child's own two subtrees are handed to left and parent.
                   right = left.Right;
                   left.Right = right.Left;
                   right.Left = left;
                   parent.Left = right.Right;
                   right.Right = parent;
                   // If the lifted node leaned left (1), its left part goes to left, which becomes
                   // even. Parent gets the shorter right part and leans right (-1).
                   switch (right.Bf)
                   {
                       case 1:
                           parent.Bf = -1;
                           left.Bf = 0;
                           break;
                       case 0:
                           parent.Bf = 0;
                           left.Bf = 0;
                           break;
                       case -1:
                           parent.Bf = 0;
                           left.Bf = 1;
                           break;
                   }
                   parent = right;
               }

               // The new subtree root ends balanced in every case, including the single-rotation
               // child whose factor is not set above.
               parent.Bf = 0;
               // The rotated subtree is back to its pre-insert height, so no ancestor needs
               // rebalancing.
               ub = false;
               System.Console.WriteLine("End of Rotation \n");
               return parent;

           }

        /// <summary>
        /// Mirror of RightRotation: only called when the right subtree is two levels taller than
        /// the left.
        /// </summary>
        public AVLNode LeftRotation(AVLNode parent, ref bool ub)
        {
            AVLNode right;
            AVLNode left;
            right = parent.Right;

            // The right child also leans right, so a single rotation lifts it above parent.
            if (right.Bf == -1)   //RR rotation
            {
                System.Console.WriteLine("RR rotation for key " + parent.Key);
                parent.Right = right.Left;
                right.Left = parent;
                parent.Bf = 0;
                parent = right;
            }
            else       //RL rotation
            {
                System.Console.WriteLine("RL rotation for key " + parent.Key);
                left = right.Left;
                right.Left = left.Right;
                left.Right = right;
                parent.Right = left.Left;
                left.Left = parent;
                // Mirrored: if the lifted node leaned right (-1), parent takes its shorter left
                // part and leans left (1).
                switch (left.Bf)
                {
                    case 1:
                        parent.Bf = 0;
                        right.Bf = -1;
                        break;
                    case 0:
                        parent.Bf = 0;
                        right.Bf = 0;
                        break;
                    case -1:
                        parent.Bf = 1;
                        right.Bf = 0;
                        break;
                }
                parent = left;
            }

            parent.Bf = 0;
            ub = false;
            System.Console.WriteLine("End of Rotation \n");
            return parent;
        }
        //in order traversal
        public void InOrder(AVLNode theRoot)
        {
            // Left, node, right order prints keys ascending, since smaller keys always go left.
            if (theRoot != null)
            {
                InOrder(theRoot.Left);
                theRoot.DisplayNode();
                InOrder(theRoot.Right);
            }
        }
    }
}

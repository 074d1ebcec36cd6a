/*
 * A vertex in the top-level list: Info is its name, NextNode links to the next vertex, and ListRef
 * points to the first node of its neighbor chain.
 */
using System;






namespace AdjacyList

{
    class ListNode

    {

        String info;

        /// <summary>
        /// Null until the first neighbor of this vertex is added.
        /// </summary>
        AdjListNode listRef;

        /// <summary>
        /// Null marks the last vertex, which is what ends ShowGraph's outer loop.
        /// </summary>
        ListNode nextNode;



        public ListNode(String data)

        {

            this.info=data;

            this.nextNode=null;

            this.listRef=null;

        }

        

        /// <summary>
        /// Leaves the name and both links null.
        /// </summary>
        public ListNode()

        {

            this.info=null;

            this.nextNode=null;

            this.listRef=null;

        }



        public String Info

        {

            get

            {

                return this.info;

            }

            set

            {

                this.info=value;

            }

        }



        public ListNode NextNode

        {

            get

            {

                return this.nextNode;

            }

            set

            {

                this.nextNode=value;

            }

        }



        public AdjListNode ListRef

        {

            get

            {

                return this.listRef;

            }

            set

            {

                this.listRef=value;

            }

        }

        
    }

}

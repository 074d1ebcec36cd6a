/*
 * Holds one neighbor name in a vertex's adjacency chain; Next links to the following neighbor and
 * is null at the chain's end.
 */
using System;






namespace AdjacyList

{
    class AdjListNode

    {

        String info;
        AdjListNode next;

        /// <summary>
        /// The name is stored as given, without checking it against any vertex.
        /// </summary>
        public AdjListNode (String data)

        {

            this.info=data;

            this.next=null;

        }

        

        /// <summary>
        /// Leaves both fields null.
        /// </summary>
        public AdjListNode()

        {

            this.info=null;

            this.next=null;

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



        public AdjListNode Next

        {

            get

            {

                return this.next;

            }

            set

            {

                this.next=value;

            }

        }

        
    }

}

/*
 * Builds a graph as a singly linked list of vertex nodes, each holding the head of its own linked
 * list of neighbor names read from the console. makeGraph appends one vertex and then reads
 * neighbors until "-1"; ShowGraph walks both levels to print every vertex followed by its
 * neighbors.
 */
using System;

using System.Collections.Generic;



using System.Collections;



namespace AdjacyList

{
    class AdjList

    {

        /// <summary>
        /// Head of the vertex list; stays null until the first makeGraph call.
        /// </summary>
        ListNode start = null;

        /// <summary>
        /// Tail of the vertex list, kept so each new vertex is appended without walking from start.
        /// </summary>
        ListNode eofListNode =null;

        /// <summary>
        /// Tail of the neighbor chain of the vertex being filled; makeGraph resets it for each
        /// vertex.
        /// </summary>
        AdjListNode eofAdjList =null;

        ArrayList dataNode  ;

        public AdjList()

        {

            
            this.start=null;

            this.eofAdjList=null;

            this.eofListNode=null;

            this.dataNode= new ArrayList();

        }

        

        public void  makeGraph(String data)

        {

            this.dataNode.Add(data);

            ListNode n = new ListNode(data);

    

            if(this.start==null)

                start=eofListNode=n;

            else

            {

                this.eofListNode.NextNode=n;

                this.eofListNode=n;

            }
            

            // Reset so the first neighbor read becomes the head of this vertex's ListRef instead
            // of being chained after the previous vertex's last neighbor.
            this.eofAdjList=null;

            while(true)  

            {

                Console.WriteLine("Enter adjacy list for  node " +data+" : ");

                String s=Console.ReadLine();

                // "-1" ends input, so a vertex given "-1" at once keeps a null ListRef and prints
                // with no neighbors.
                if(s.CompareTo("-1")==0)

                {

                    return ;

                }

                AdjListNode alist=new AdjListNode(s);

                if(this.eofAdjList==null)

                {

                    // eofListNode is the vertex appended above, so the chain hangs off it.
                    this.eofListNode.ListRef=alist;

                    this.eofAdjList=alist;
                }

                else

                {

                    this.eofAdjList.Next=alist;

                    this.eofAdjList=alist;

                }

            }

        }




        public void ShowGraph()

        {

           ListNode n = new ListNode();

           AdjListNode alist = new AdjListNode();

           n=this.start;

           Console.WriteLine("Adjacy List :");
           while(n!=null)

           {
               Console.Write(n.Info+" -> ");
               alist= n.ListRef;
               // Neighbors print in input order, e.g. A with B then C gives "A -> B  C  ".
               while(alist!=null)

               {

                   Console.Write(alist.Info+"  ");
                   alist=alist.Next;

               }
            Console.WriteLine();
            n=n.NextNode;
        }
    }

     }

}

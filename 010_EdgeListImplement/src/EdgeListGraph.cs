/*
 * Builds a directed graph as a linked list of nodes, each heading a linked chain of edges typed at
 * the console. makeNodesList has to run for every node before makeEdgeList, which finds both the
 * source and the target nodes in that list. showEdgeGraph then walks both levels to print each
 * node's neighbours.
 */
using System;


namespace EdgeListImplement
{
    class EdgeListGraph
    {
        /// <summary>
        /// Node names in the order added, so a typed position picks a node.
        /// </summary>
        private System.Collections.ArrayList nodes;
        private NodeList start;
        /// <summary>
        /// Tail of the node list, so each append needs no walk from start.
        /// </summary>
        private NodeList eofNodeList;
        private EdgeList eofEdgeList;
        private NodeList current;

        public EdgeListGraph()
        {
            start = null;
            eofEdgeList = null;
            eofNodeList = null;
            current = null;
            nodes = new System.Collections.ArrayList();
        }

        public void makeNodesList(string data)// TO MAKE A LINKED LIST OF NODES
        {
            NodeList node = new NodeList(data);

            if (start == null)
                start = eofNodeList = node;
            else
            {
                eofNodeList.NextNode= node;
                eofNodeList = node;
            }
            nodes.Add(data);
        }

        public void makeEdgeList(string data)//to make a link list of edges of different nodes
        {
            for (current = start; current != null; current = current.NextNode)
            {
                if (current.Info.CompareTo(data) == 0)
                    break;
            }
            // A null tail makes the first typed edge the head of this node's chain.
            eofEdgeList = null;

            while (true)
            {
                Console.WriteLine("Enter adjacy list for  node " + data + " : ");
                string d = Console.ReadLine();

                // Typing -1 finishes this node's list without adding an edge.
                if (d.CompareTo("-1") == 0) return;
                EdgeList edge = new EdgeList();

                if (eofEdgeList == null)
                {
                    current.EdgeRef = edge;
                    eofEdgeList = edge;
                }

                else
                {
                    eofEdgeList.NextArc = edge;
                    eofEdgeList = edge;
                }

                // The input is a zero-based position in nodes: with A to E added, typing 2 targets
                // C.
                String targetName = (String)nodes[Convert.ToInt16(d)];
                NodeList x;
                for (x = start; x != null; x = x.NextNode)
                {
                    if (x.Info.CompareTo(targetName) == 0)
                        break;
                }
                eofEdgeList.NodeRef = x;
            }
        }

        public void showEdgeGraph()
        {
            NodeList node = new NodeList();
            EdgeList e1 = new EdgeList();
            node = start;

            while(node!=null){ 
                Console.Write("Node  "+node.Info+" -> ");
                e1 = node.EdgeRef;
            

                while (e1 != null){ 
                // Prints the name of each edge's target, giving lines like Node A -> B C.
                Console.Write(e1.NodeRef.Info+ "  ");
                e1 = e1.NextArc;
                }
        
                node = node.NextNode;
                Console.WriteLine();
            }
        }
    
    }
}

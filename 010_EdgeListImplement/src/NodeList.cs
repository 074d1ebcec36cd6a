/*
 * A graph vertex that is also a cell of the graph's node list: Info holds its name, NextNode links
 * the next vertex, and EdgeRef heads its outgoing edge chain, null until an edge is added.
 */
namespace EdgeListImplement
{
    class NodeList
    {
        private string info;
        private NodeList nextNode;
        private EdgeList edgeRef;

        public NodeList()
        {
            info = null;
            nextNode = null;
            edgeRef = null;
        }

        public NodeList(string data)
        {
            info = data;
            nextNode = null;
            edgeRef = null;
        }
        
        public NodeList NextNode
        {
            get { return nextNode; }
            set { nextNode = value;}
        }

        public EdgeList EdgeRef
        {
            get { return edgeRef; }
            set { edgeRef = value;}
        }

        public string Info
        {
            get { return info; }
            set { info = value;}
        }
    }
}

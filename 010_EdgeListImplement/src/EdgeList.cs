/*
 * One cell of a node's adjacency chain: NodeRef points at the target node and NextArc at the
 * following edge, or null at the chain's end.
 */
namespace EdgeListImplement
{
    class EdgeList
    {
        private NodeList nodeRef;
        private EdgeList nextArc;

        public EdgeList()
        {
            nodeRef = null;
            nextArc = null;
        }

        public NodeList NodeRef
        {
            get { return nodeRef; }
            set { nodeRef = value; }
        }

        public EdgeList NextArc
        {
            get { return nextArc; }
            set { nextArc = value;}
        }
    }
}

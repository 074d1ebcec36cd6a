/*
 * A node for a doubly linked chain that holds one object payload plus links to the next node
 * (Flink) and the previous node (Blink), each null until list code sets it.
 */
namespace DoubleLinked
{
    class DNode
    {
        private object data;
        private DNode flink;
        private DNode blink;

        public DNode()
        {
            data = null;
            flink = null;
            blink = null;
        }
        public DNode(object theElement)
        {
            this.data = theElement;
            this.flink = null;
            this.blink = null;
        }
        /// <summary>
        /// On a list's header node this holds the element count, not an element.
        /// </summary>
        public object Data
        {
            get { return this.data; }
            set { this.data = value; }
        }
        public DNode Flink
        {
            get { return this.flink; }
            set { this.flink = value; }
        }
        public DNode Blink
        {
            get { return this.blink; }
            set { this.blink = value; }
        }
    }
}

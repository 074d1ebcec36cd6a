/*
 * Holds one list node: a data value of any type and a link to the next node, both null until set,
 * which CLinkedList uses to build its circle.
 */
namespace ConsoleApplication1
{
    class CNode
    {
        object data;
        CNode link;

        public CNode()
        {
            data = null;
            link = null;
        }

        public CNode(object element)
        {
            data = element;
            link = null;
        }

        public object Data
        {
            set { data = value; }
            get { return (data); }
        }

        public CNode Link
        {
            set { link = value; }
            get { return (link); }
        }
    }
}

using System;
using System.Linq;

namespace DoubleLinked
{
    /// <summary>
    /// Node list with a header node in front; the header's Data holds the item count, and the items
    /// follow it through Flink.
    /// </summary>
    class DLinkedList
    {
        protected DNode header;

        public DLinkedList()
        {
            // Convert.ToInt32 turns "0" into 0 on the first insert, so from then on the header
            // holds a boxed int.
            header = new DNode("0");
        }
        public void Insert(object newItem, object after)
        {
            DNode current = new DNode();
            DNode p = new DNode(newItem);
            // If no node matches, Find walks past the last node and throws a
            // NullReferenceException.
            current = Find(after);
            // Only a node that has a successor needs that successor's back link updated.
            if (current.Flink != null)
                current.Flink.Blink = p;
            p.Flink = current.Flink;
            p.Blink = current;
            current.Flink = p;
            // Four inserts take the count from 0 to 4.
            this.header.Data = Convert.ToInt32(this.header.Data) + 1;
        }
        //The Find() method is responsible for finding the node.
        private DNode Find(object item)
        {
            DNode current = new DNode();
            current = this.header;
            // != on object compares references, not text, so the item must be the same object that
            // was stored.
            while (current.Data != item)
            {
                current = current.Flink;
            }
            return current;
        }
        //The Remove() is responsible for deleting the node from the list:
        public void Remove(object n)
        {
            DNode current = new DNode();
            current = Find(n);
            // The header has no Blink, so finding it changes nothing and the count stays the same.
            if (current.Blink != null)
            {
                current.Blink.Flink = current.Flink;
                if (current.Flink != null)
                    current.Flink.Blink = current.Blink;
                current.Flink = null;
                current.Blink = null;
                this.header.Data = Convert.ToInt32(header.Data) - 1;
            }
        }
        //the PrintReverse() method goes back to the last node and prints the data going back from the last node to the first node:
        private DNode FindLast()
        {
            DNode current = new DNode();
            current = this.header;
            while (current.Flink != null)
            {
                current = current.Flink;
            }
            return current;
        }
        public void PrintReverse()
        {
            DNode current = new DNode();
            current = FindLast();
            // Stops at the header, so the count stored there is not printed as an item.
            while (current.Blink != null)
            {
                Console.Write("{0} {1}",current.Data, " ");
                current = current.Blink;
            }
            Console.WriteLine("\nCount  = " + header.Data );
        }
        //the PrintList() method prints out the data:
        public void PrintList()
        {
            DNode current = new DNode();
            current = header;
            while (current.Flink != null)
            {
                Console.Write("{0} {1}", current.Flink.Data, " ");
                current = current.Flink;
            }
            Console.WriteLine("\nCount  = " + header.Data);
        } 
    }
}

/*
 * Extends the non-generic Queue so Dequeue removes the item with the smallest Priority value, not
 * the oldest; Enqueue is inherited unchanged.
 */
using System.Collections.Generic;

namespace Example4_3
{
    public struct pqItem
    {
        public int Priority;
        public string name;
    };
    class PQueue : System.Collections.Queue
    {
        public PQueue() { }

        public override object Dequeue()
        {
            pqItem[] temp = new pqItem[this.Count];
            int mp;
            int p=0;
            CopyTo(temp, 0);
            mp = temp[0].Priority;
            for (int i = 1; i < temp.Length; i++)
            {
                // Strict less-than keeps the earliest item when priorities tie.
                if (temp[i].Priority < mp)
                {
                    mp = temp[i].Priority;
                    p = i;
                }
            }
            // Rebuilding from the copy keeps the remaining items in their original order.
            Clear();
            for (int i = 0; i <= temp.GetUpperBound(0); i++)
            {   if (i != p)
                        Enqueue(temp[i]);
            }
            return temp[p];
        }
    }
}

/*
 * Extends Queue so that Dequeue returns the item with the lowest Priority instead of the oldest.
 */
using System.Collections;

namespace ConsoleApplication1
{
    class PQueue : Queue
    {

        public PQueue() { }

        public override object Dequeue()
        {
            int Min;
            int index = 0;
            // Copying into a pqItem array requires every queued item to be a pqItem and the queue
            // to be non-empty; the strict less-than keeps the earliest of tied minimums, e.g.
            // priorities 3, 1, 1 give index 1.
            pqItem[] MyArray = new pqItem[Count];
            CopyTo(MyArray, 0);
            Min = MyArray[0].Priority;
            for (int x = 1; x < MyArray.Length; x++)
            {
                if (MyArray[x].Priority < Min)
                {
                    Min = MyArray[x].Priority;
                    index = x;
                }
            }
            // Rebuilds the queue from the copy, re-enqueuing all but the chosen item in their
            // original order.
            Clear();
            for (int x = 0; x <= MyArray.GetUpperBound(0); x++)
            {
                if (x != index)
                    Enqueue(MyArray[x]);
            }
            return MyArray[index];
        }
    }

    public struct pqItem
    {
        public int Priority;
        public string name;
    }
}

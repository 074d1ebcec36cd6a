/*
 * Wraps an ArrayList as a first-in, first-out queue: Enqueue appends at the end, while Peek and
 * Dequeue work on index 0, so Dequeue shifts every remaining item down.
 */
using System.Collections;

namespace ConsoleApplication1
{
    public class CQueue
    {
        ArrayList queueItems;

        public CQueue()
        {
            queueItems = new ArrayList();
        }

        public int Count
        {
            get { return queueItems.Count; }
        }

        public void Enqueue(object item)
        {
            queueItems.Add(item);
        }

        public void Dequeue()
        {
            queueItems.RemoveAt(0);
        }

        public object Peek()
        {
            return queueItems[0];
        }
        public void Clear()
        {
            queueItems.Clear();
        }
    }
}

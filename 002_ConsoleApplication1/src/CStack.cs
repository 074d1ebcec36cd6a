/*
 * Wraps an ArrayList as a last-in, first-out stack, with myTop tracking the index of the newest
 * item.
 */
using System.Collections;

namespace ConsoleApplication1
{
    class CStack
    {
        ArrayList stackItems;
        /// <summary>
        /// Stays equal to Count minus 1, which is -1 when empty; Push raises it and Pop lowers it,
        /// so Pop and Peek read the last appended element.
        /// </summary>
        int myTop;

        public CStack()
        {
            stackItems = new ArrayList();
            myTop = -1;
        }
        public void Push(object item)
        {
            ++myTop;
            stackItems.Add(item);
        }
        public object Pop()
        {
            object item = stackItems[myTop];
            stackItems.RemoveAt(myTop);
            --myTop;

            return item;
        }
        public void Clear()
        {
            stackItems.Clear();
            myTop = -1;
        }
        public object Peek()
        {
            return stackItems[myTop];
        }
        public int Count
        {
            get { return stackItems.Count; }
        }
    }
}

/*
 * A last-in, first-out stack of objects kept in an ArrayList, with myTop holding the index of the
 * top item so it stays one less than Count.
 */
namespace ExpressionBinTree
{

class CStack
{
    System.Collections.ArrayList stackItems;
    int myTop;
    public CStack()
    {
        stackItems = new System.Collections.ArrayList();
        myTop = -1;
    }
    public void Push(object item)
    {
        myTop++;
        stackItems.Add(item);
    }
    public object Pop()
    {
        // Pop and Peek index the list at myTop directly, so on an empty stack (myTop of -1) the
        // ArrayList indexer throws.
        object popItem;
        popItem = stackItems[myTop];
        stackItems.RemoveAt(myTop);
        myTop--;
        return popItem;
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
        get
        {
            return stackItems.Count;
        }
    }
}

}

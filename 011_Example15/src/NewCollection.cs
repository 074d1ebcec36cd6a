/*
 * Keeps items in CollectionBase's inner list and exposes Count as a method that hides the
 * inherited Count property, so callers write Count().
 */
using System.Collections;

namespace Example1_5
{
    class NewCollection : CollectionBase
    {
        public void Add(object item)
        {
            this.InnerList.Add(item);
        }

        public void Remove(object item)
        {
            this.InnerList.Remove(item);
        }

        public new int Count()
        {
            return this.InnerList.Count;
        }
    }
}

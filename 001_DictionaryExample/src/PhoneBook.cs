/*
 * Stores name-to-phone pairs in the base dictionary's hashtable, keyed by name.
 */
using System.Collections;

namespace DictionaryExample
{
    class PhoneBook : DictionaryBase
    {
        public void Add(string name, string phone)
        {
            this.InnerHashtable.Add(name, phone);
        }

        public string Item(string name)
        {
            // A missing name yields null here, so ToString throws.
            return this.InnerHashtable[name].ToString();
        }

        public void Remove(string name)
        {
            this.InnerHashtable.Remove(name);
        }
    }
}

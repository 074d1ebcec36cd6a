/*
 * Fills a sorted dictionary with four name-to-number pairs and prints them as a two-column table
 * in key order, followed by the entry count.
 */
using System;
using System.Collections.Generic;

namespace SortedDictionaryExample
{
    class Program
    {
        static void Main(string[] args)
        {
           var sortedDictionary = CollectPhone();
           Display(sortedDictionary);
            Console.Read();
        }

       public static SortedDictionary<string,int>  CollectPhone()
        {
            var sortedDictionaryContact = new SortedDictionary<string,int>();
            sortedDictionaryContact.Add("Pascal", 1000);
            sortedDictionaryContact.Add("Engineering", 500);
            sortedDictionaryContact.Add("Langage", 4000);
            // A repeated value is allowed; only keys must be unique, and Add throws on a duplicate
            // key.
            sortedDictionaryContact.Add("Data", 4000);
            return sortedDictionaryContact;
        }

        public static void Display<K, V>(SortedDictionary<K, V> dictionary)
        {
            // The -15 alignment left-justifies each column within 15 characters.
            Console.WriteLine("{0, -15}{1, -15}", "Key", "Value");
            Console.WriteLine("------------------");
            // Keys come back sorted, so Data prints first and Pascal last, whatever the insertion
            // order.
            foreach(K k in dictionary.Keys)
                Console.WriteLine("{0, -15}{1, -15}", k, dictionary[k]);
            Console.WriteLine("\n size = {0}", dictionary.Count);
        }
    }
}

/*
 * Fills a phone book with three entries, then prints its count, one lookup and every entry before
 * emptying it.
 */
using System.Collections;

namespace DictionaryExample
{
    class Program
    {
        static void Main(string[] args)
        {
            PhoneBook PhoneBook1 = new PhoneBook();
            PhoneBook1.Add("Sam", "5550101");
            PhoneBook1.Add("Dana", "5550102");
            PhoneBook1.Add("Robin", "5550103");

            System.Console.WriteLine("There are " + PhoneBook1.Count + " Phone numbers.\n");
            System.Console.WriteLine("Sam's phone: " + PhoneBook1.Item("Sam"));

            // The array is sized to Count so CopyTo fills it exactly; a smaller array would make
            // CopyTo throw.
            DictionaryEntry[] dicArray = new DictionaryEntry[PhoneBook1.Count];
            PhoneBook1.CopyTo(dicArray, 0);

            System.Console.WriteLine("\nThe contents of dictionary : ");

            // Hashtable order is not insertion order, so entries may print in any order.
            for (int i = 0; i < dicArray.Length; i++)
            {
                System.Console.Write(dicArray[i].Key + ", ");
                System.Console.WriteLine(dicArray[i].Value);
            }

            PhoneBook1.Clear();

            System.Console.WriteLine("\nAfter clear : ");
            System.Console.WriteLine("There are " + PhoneBook1.Count + " Phone numbers");
            // Blocks until input arrives, keeping the console open.
            System.Console.Read();
        }
    }
}

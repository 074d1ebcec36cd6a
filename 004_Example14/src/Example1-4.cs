/*
 * Builds a generic comparer for any IComparable<T> type, then prints the larger of two ints and
 * the smaller of two doubles.
 */
using System;

namespace Example1_4
{
   class Program
   {
      static void Main(string[] args)
      {
         Compare<int> intCompare = new Compare<int>();         
         int result = intCompare.Larger(3, 5);
         Console.WriteLine("Larger of (3, 5) is " + result);
                  
         Compare<double> doubleCompare = new Compare<double>();
         double result1 = doubleCompare.Smaller(3.75, 5.25);
         Console.WriteLine("Smaller of (3.75, 5.25) is " + result1);

         Console.Read();
      }
   }

   class Compare<ItemType> where ItemType : IComparable<ItemType>
   {
      public ItemType Larger(ItemType data1, ItemType data2)
      {
         // A tie returns data2; Larger(3, 5) gets a negative CompareTo result, so it returns 5.
         return data1.CompareTo(data2) > 0 ? data1 : data2;
      }

      public ItemType Smaller(ItemType data1, ItemType data2)
      {
         // A tie returns data1; Smaller(3.75, 5.25) returns 3.75.
         return data1.CompareTo(data2) > 0 ? data2 : data1;
      }
   }
}

/*
 * Fills a NewCollection with four course names, prints each one through foreach, then prints the
 * count after adding, after removing one name and after clearing.
 */
using System;

namespace Example1_5
{
    class Program
    {
        static void Main(string[] args)
        {
            NewCollection myCourses = new NewCollection();
            myCourses.Add("Computer");
            myCourses.Add("Physics");
            myCourses.Add("Mathematics");
            myCourses.Add("Programming");

            Console.WriteLine("Contents of Collection :");

            // Items come back typed as object, so WriteLine prints each through its ToString.
            foreach (object oCourse in myCourses)
            {
                Console.WriteLine(oCourse);
            }

            Console.WriteLine("Number of courses: " + myCourses.Count());

            myCourses.Remove("Mathematics");
            Console.WriteLine("Remove Mathematics course.");
            Console.WriteLine("Number of courses after remove one element: " + myCourses.Count());

            myCourses.Clear();
            Console.WriteLine("Clear all courses.");
            Console.WriteLine("Number of courses after clear all elements: " + myCourses.Count());

            // Blocks until input arrives, keeping the output visible before Main returns.
            Console.Read();
        }
    }
}

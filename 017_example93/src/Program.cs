/*
 * Reads an upper bound from the console and runs a sieve of Eratosthenes up to it. It reports
 * whether the bound itself is prime, then prints every prime up to the bound in rows of ten.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace example9_3
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Enter the until number : ");
            string numString = Console.ReadLine();
            int n = Convert.ToInt32(numString);

            BuildSieve(n);

            Console.Read();
        }

        public static void BuildSieve(int until)
        {
            List<int> primes = new List<int>();
            // Sizing to at least 2 keeps indices 0 and 1 valid when the bound is 0 or 1.
            BitArray numbers = new BitArray(Math.Max(until + 1, 2), true);
            numbers.Set(0, false);
            numbers.Set(1, false);

            // Crossing out stops at the square root because every composite up to the bound has a
            // factor no larger than it; for 30, i runs 2 through 5.
            for (int i = 2; i < (int)Math.Sqrt(until) + 1; ++i)
            {
                if (numbers.Get(i))
                {
                    for (int j = i * 2; j <= until; j += i)
                        numbers.Set(j, false);
                }
            }

            for (int i = 2; i <= until; ++i)
            {
                if (numbers.Get(i))
                    primes.Add(i);
            }

            // The last index equals the bound when it is 1 or more; for 0, index 1 is checked,
            // which is already false.
            if (numbers.Get(numbers.Count - 1))
                Console.WriteLine(until + " is prime. ");
            else
                Console.WriteLine(until + " is not prime. ");
            Console.WriteLine("Other primes until " + until + " : ");
            for (int i = 0; i < primes.Count; ++i)
            {
                // A line break comes before the 1st, 11th, 21st prime, and so on.
                if (i % 10 == 0)
                    Console.WriteLine();
                Console.Write("{0, -5}", primes[i]);
            }
        }
    }
}

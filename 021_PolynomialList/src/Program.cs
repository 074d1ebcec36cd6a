/*
 * Builds two polynomials with terms appended in ascending exponent order, prints them, then adds
 * them into a third list with AddPoly and prints the sum.
 */
using System;

namespace PolynomialList
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            PolyList list1 = new PolyList();
            PolyList list2 = new PolyList();
            PolyList list3 = new PolyList();
            PolyNode newNode = new PolyNode(5, 0);
            list1.InsertAtEnd(newNode);
            newNode = new PolyNode(7, 12);
            list1.InsertAtEnd(newNode);
            newNode = new PolyNode(3, 19);
            list1.InsertAtEnd(newNode);
            list1.PrintPoly();
            newNode = new PolyNode(8, 0);
            list2.InsertAtEnd(newNode);
            newNode = new PolyNode(4, 11);
            list2.InsertAtEnd(newNode);
            newNode = new PolyNode(-3, 19);
            list2.InsertAtEnd(newNode);
            list2.PrintPoly();
            // Here the sum is 13x^0 + 4x^11 + 7x^12, since the x^19 terms cancel and are dropped,
            // so list3 reports degree 12.
            AddPoly(list1, list2, list3);
            list3.PrintPoly();

            Console.Read();
        }

        /// <summary>
        /// Merges two lists sorted by ascending exponent, appending copies of terms to resultList,
        /// which needs to start empty for its terms to stay ordered.
        /// </summary>
        public static void AddPoly(PolyList list1,
        PolyList list2,
        PolyList resultList)
        {
            PolyNode newNode;
            PolyNode p;
            PolyNode q;

            p = list1.GetHeader();
            q = list2.GetHeader();

            int sum;

            // Skips the header sentinels; an empty list leaves its pointer null, so only the other
            // list gets copied.
            p = p.Link;
            q = q.Link;

            while (p != null && q != null)
            {
                if (p.Expo == q.Expo)
                {
                    sum = p.Coef + q.Coef;

                    // Cancelled terms are omitted, so adding a polynomial to its negation leaves
                    // resultList empty with degree 0.
                    if (sum != 0)
                    {
                        newNode = new PolyNode(sum, p.Expo);
                        resultList.InsertAtEnd(newNode);
                    }
                    p = p.Link;
                    q = q.Link;
                }
                else if (p.Expo < q.Expo)
                {
                    // Both lists ascend, so this smaller exponent cannot appear later in the other
                    // list and is copied alone.
                    newNode = new PolyNode(p.Coef, p.Expo);
                    resultList.InsertAtEnd(newNode);
                    p = p.Link;
                }
                else
                {
                    newNode = new PolyNode(q.Coef, q.Expo);
                    resultList.InsertAtEnd(newNode);
                    q = q.Link;
                }
            }

            // At most one of these tail loops runs, because the first loop stops once p or q is
            // null.
            while (p != null)
            {
                newNode = new PolyNode(p.Coef, p.Expo);
                resultList.InsertAtEnd(newNode);
                p = p.Link;
            }

            while(q != null)
            {
                newNode = new PolyNode(q.Coef,q.Expo);
                resultList.InsertAtEnd(newNode);
                q = q.Link;
            }
        }
    }
}

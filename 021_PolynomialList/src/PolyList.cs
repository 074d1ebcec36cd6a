/*
 * Stores a polynomial as a singly linked list of terms behind a header node, whose Expo holds the
 * exponent of the last appended term and is printed as the degree.
 */
using System;

namespace PolynomialList
{
    internal class PolyList
    {
        /// <summary>
        /// Sentinel node whose Coef is never printed; the first real term is header.Link.
        /// </summary>
        protected PolyNode header;

        public PolyList() 
        {
            header = new PolyNode(0,0);
        }

        public void InsertAtEnd(PolyNode newNode)
        {
            PolyNode t = new PolyNode();

            t = header;

            while (t.Link != null)
            {
                t = t.Link;
            }

            t.Link = newNode;

            // Because the degree is just the last appended exponent, terms are expected to arrive
            // in ascending exponent order.
            header.Expo = newNode.Expo;
        }
            public void PrintPoly()
        {
            Console.WriteLine("\n degree is : " + header.Expo + " ");

            PolyNode t = new PolyNode();

            t = header;

            while (t.Link != null)
            {
                Console.Write(" + ");
                Console.Write(t.Link.Coef + "x^" + t.Link.Expo);

                t = t.Link;
            }
            Console.WriteLine();
        }
        public PolyNode GetHeader()
        {
            return header;
        }
    }
}

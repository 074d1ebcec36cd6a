/*
 * Keeps a circular singly linked list whose header node is a sentinel. The header's Link points
 * back to itself when the list is empty, and its Data holds the node count. The count starts as
 * the string "0" and is parsed with Convert.ToInt32 on each insert or remove. Insert finds its
 * anchor node by value with Find, Remove finds the predecessor with FindPrevious, and traversal
 * stops when a link returns to the header.
 */
using System;

namespace ConsoleApplication1
{
    class CLinkedList
    {
        protected CNode header;

        public CLinkedList()
        {
            header =new CNode("0");
            header.Link = header;
        }

        public bool IsEmpty()
        {
            return (header.Link == header);
        }
        public void MakeEmpty()
        {
            header.Link = header;
            header.Data = "0";
        }

        public void PrintList()
        {
            CNode temp = new CNode();
            if (!IsEmpty())
            {
                temp = header;
                // Each pass prints the next node's data, so the header is skipped, and the loop
                // ends after printing the node that links back to the header.
                do
                {
                    Console.Write("{0} {1}", temp.Link.Data, " ");
                    temp = temp.Link;
                } while (temp.Link != header);
            }
            Console.WriteLine("\nCount  = " + header.Data);
        }

        private CNode FindPrevious(object n)
        {
            CNode P = header;
            // Data is compared by value, and the search stops at the last node when n is absent.
            while (P.Link != header && !Equals(P.Link.Data, n))
            {
                P = P.Link;
            }
            return P;
        }

        private CNode Find(object n)
        {
            CNode temp = new CNode();
            temp = header.Link;
            // Walks from the first real node comparing by value, so after must be a value already
            // stored in the list.
            while (!Equals(temp.Data, n))
            {
                temp = temp.Link;
            }
            return (temp);
        }

        public void Remove(object n)
        {
            CNode P;

            P = FindPrevious(n);
            // A predecessor that links to the header means no match, so the links and the count
            // stay unchanged.
            if (P.Link != header)
            {
                P.Link = P.Link.Link;
                header.Data = (Convert.ToInt32(header.Data)) - 1;
            }
        }

        public void Insert(object newItem, object after)
        {
            CNode P = new CNode();
            CNode newNode = new CNode(newItem);

            P = Find(after);
            newNode.Link = P.Link;
            P.Link = newNode;

            header.Data = (Convert.ToInt32(header.Data)) + 1;
        }

        public void InsertAtFirst(object n)
        {
            CNode P = new CNode(n);

            // The new node takes the header's old link, so the circle stays closed.
            P.Link = header.Link;
            header.Link = P;
            header.Data = (Convert.ToInt32(header.Data)) + 1;
        }
    }
}

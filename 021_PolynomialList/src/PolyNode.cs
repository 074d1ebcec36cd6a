/*
 * Holds one polynomial term, an integer coefficient and exponent, plus the link to the next term;
 * both constructors leave Link null, so a new node ends a chain until linked.
 */
namespace PolynomialList
{
    internal class PolyNode
    {
        private int coef;
        private int expo;
        private PolyNode link;

        public PolyNode()
        {
            coef = 0;
            expo = 0;
            link = null;
        }

        public PolyNode(int c, int e)
        {
            coef = c;
            expo = e;
            link = null;
        }

        public int Coef { get => coef; set => coef = value; }
        public int Expo { get => expo; set => expo = value; }
        public PolyNode Link { get => link; set => link = value; }
    }
}

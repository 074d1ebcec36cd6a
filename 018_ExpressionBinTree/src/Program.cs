/*
 * Reads a postfix expression from the console and builds an expression tree from it one character
 * at a time, with CStack holding subtrees until an operator joins them. It then prints the tree in
 * order, which puts each operator between its operands.
 */
using System;

namespace ExpressionBinTree
{

class Program
{
    static void Main(string[] args)
    {
        CStack stack = new CStack();
        Console.Write("Enter a postfix expression :");
        string postfix = Console.ReadLine();
        stack = makeTree(postfix, stack);
        TreeNode root = new TreeNode();
        Console.WriteLine("Inorder traverse :");
        // For a well-formed expression the stack ends holding a single node, the root of the whole
        // tree.
        root = (TreeNode)stack.Peek();
        InOrder(root);
        Console.Read();
    }
    private static bool isNumeric(string s)
    {
        // A character counts as an operand when it sorts between "0" and "9", so each operand is
        // one digit and any other character is treated as an operator.
        if (s.CompareTo("0") < 0 || s.CompareTo("9") > 0)
            return false;
        else
            return true;
    }
    private static CStack makeTree(string postfix, CStack stack)
    {
        TreeNode n, t1, t2;
        string x;
        for (int i = 0; i < postfix.Length; i++)
        {
            x = postfix.Substring(i, 1);
            if (isNumeric(x) == true)
            {
                n = new TreeNode(x);
                stack.Push(n);
            }
            else
            {
                // The first pop is the right operand because it was pushed last: for "34-" t1 is 4
                // and t2 is 3, printed as "3 - 4".
                t1 = (TreeNode)stack.Pop();
                t2 = (TreeNode)stack.Pop();
                n = new TreeNode(x);
                n.Left = t2;
                n.Right = t1;
                stack.Push(n);
            }
            
        }
        return stack;
    }
    private static void InOrder(TreeNode root)
    {
        if (root != null)
        {
            InOrder(root.Left);
            Console.Write("{0} ", root.Data);
            InOrder(root.Right);
        }
    }
}

}

/*
 * A binary tree node holding a string and links to two children; in the expression tree, leaves
 * hold digits and inner nodes hold operators.
 */
namespace ExpressionBinTree
{

class TreeNode
{
    private string data;
    private TreeNode left;
    private TreeNode right;

    #region Constructors

    /// <summary>
    /// Main creates one of these as the root but replaces it with the stack's top node before using
    /// it.
    /// </summary>
    public TreeNode()
    {
        data = null;
        left = null;
        right = null;
    }

    public TreeNode(string data)
    {
        this.data = data;
        left = null;
        right = null;
    }
    #endregion
    #region Properties
    public string Data
    {
        get { return data; }
        set { this.data = value; }
    }
    public TreeNode Left
    {
        get { return left; }
        set { left = value; }
    }
    public TreeNode Right
    {
        get { return right; }
        set { right = value; }
    }

    #endregion

}

}

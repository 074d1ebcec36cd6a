/*
 * Exercises the example programs' classes in-process: stacks, queues, a priority queue, student
 * sorting, a linked list, shortest paths, AVL insertion and binary search tree deletion. Methods
 * that print are checked by capturing their console output through Printed. The linked-list and
 * shortest-path tests run their work inside Task.Run under a ten-second xunit Timeout, so a walk
 * that never ends fails the test instead of hanging the run.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using AVLExample;
using ConsoleApplication1;
using DijekstraAlgorithm;
using TreeExample;
using Xunit;

/// <summary>
/// Calls the programs' classes directly. Tests that read the console stay in this one class, so
/// xunit never runs two of them at once.
/// </summary>
public class ClassTests
{
    /// <summary>
    /// Console.Out is shared by the whole process, so the previous writer is saved first and
    /// restored in finally; without that, an action that throws would leave all later output going
    /// into a discarded StringWriter.
    /// </summary>
    static string Printed(Action action)
    {
        TextWriter console = Console.Out;
        var printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return printed.ToString();
    }

    [Fact]
    public void CStack_GivesBackTheLastPushedFirst()
    {
        var stack = new CStack();
        stack.Push("a");
        stack.Push("b");
        stack.Push("c");
        Assert.Equal("c", stack.Peek());
        Assert.Equal("c", stack.Pop());
        Assert.Equal("b", stack.Pop());
        Assert.Equal(1, stack.Count);
        stack.Clear();
        stack.Push("d");
        Assert.Equal("d", stack.Pop());
        Assert.Equal(0, stack.Count);
    }

    [Fact]
    public void CQueue_GivesBackTheFirstEnqueuedFirst()
    {
        var queue = new CQueue();
        queue.Enqueue("a");
        queue.Enqueue("b");
        queue.Enqueue("c");
        Assert.Equal("a", queue.Peek());
        queue.Dequeue();
        Assert.Equal("b", queue.Peek());
        Assert.Equal(2, queue.Count);
    }

    [Fact]
    public void PQueue_DequeuesTheLowestPriorityAndTheEarliestOnTies()
    {
        var queue = new PQueue();
        string[] names = { "John", "Mary", "Peter", "Ann" };
        int[] priorities = { 1, 0, 3, 0 };
        for (int i = 0; i < names.Length; i++)
            queue.Enqueue(new pqItem { name = names[i], Priority = priorities[i] });
        foreach (string expected in new[] { "Mary", "Ann", "John", "Peter" })
            Assert.Equal(expected, ((pqItem)queue.Dequeue()).name);
        // Four dequeues from four items must leave nothing to enumerate.
        Assert.Empty(queue);
    }

    [Fact]
    public void Student_SortsByGrade()
    {
        var list = new ArrayList
        {
            new Student("Ali", 120, 16.5f), new Student("Reza", 130, 12.5f), new Student("Ahmad", 140, 18.5f)
        };
        // ArrayList.Sort uses the elements' own comparison, so the expected order, with grades
        // 12.5, 16.5 and 18.5, shows that Students compare by grade ascending.
        list.Sort();
        Assert.Equal(new[] { "Reza", "Ali", "Ahmad" }, list.Cast<Student>().Select(s => s.STNAME));
    }

    [Fact(Timeout = 10000)]
    public async Task CLinkedList_KeepsItsNodesAndCountAndSkipsAnAbsentValue()
    {
        await Task.Run(() =>
        {
            var list = new CLinkedList();
            // An empty list prints only the leading newline and the count line.
            Assert.Equal("\nCount  = 0\n", Printed(list.PrintList));
            list.InsertAtFirst("b");
            list.InsertAtFirst("a");
            Assert.Equal("a  b  \nCount  = 2\n", Printed(list.PrintList));
            // A string built at run time must still remove the node holding "b", so matching is by
            // value; removing the absent "z" must leave the single node and a count of 1.
            list.Remove(new string('b', 1));
            list.Remove("z");
            Assert.Equal("a  \nCount  = 1\n", Printed(list.PrintList));
            list.MakeEmpty();
            Assert.Equal("\nCount  = 0\n", Printed(list.PrintList));
        });
    }

    [Fact(Timeout = 10000)]
    public async Task ShortestPath_GivesInfinityForAnUnreachableTarget()
    {
        var graph = new PathGraph();
        graph.AddVertex("v0");
        graph.AddVertex("v1");
        graph.AddVertex("v2");
        graph.AddEdge(0, 1, 7);
        // Only the edge 0 to 1 exists, so vertex 2 cannot be reached and its distance must remain
        // 1000000.
        Assert.Equal(1000000, await Task.Run(() => graph.shortestPath(0, 2)));
    }

    /// <summary>
    /// Returns the subtree height, 0 for an empty subtree, and asserts at each node that the two
    /// heights differ by at most one and that Bf equals left minus right; for example, a node with
    /// only a left leaf has heights 1 and 0, so its Bf must be 1.
    /// </summary>
    static int Height(AVLNode node)
    {
        if (node == null)
            return 0;
        int left = Height(node.Left);
        int right = Height(node.Right);
        Assert.InRange(left - right, -1, 1);
        Assert.Equal(left - right, node.Bf);
        return Math.Max(left, right) + 1;
    }

    [Fact]
    public void AVLInsert_KeepsEveryKeyAndBalancesEveryNode()
    {
        // The sets cover a left-right rotation (15, 10, 12), a right-right rotation (1, 2, 3), a
        // right-left rotation (1, 3, 2), a long ascending run, and double rotations at the root,
        // where the last key lands under either side of the inner grandchild.
        int[][] keySets =
        {
            new[] { 15, 10, 12 }, new[] { 1, 2, 3 }, new[] { 1, 3, 2 }, Enumerable.Range(1, 10).ToArray(),
            new[] { 50, 25, 75, 10, 30, 27 }, new[] { 50, 25, 75, 10, 30, 35 },
            new[] { 50, 25, 75, 60, 80, 65 }, new[] { 50, 25, 75, 60, 80, 55 }
        };
        foreach (int[] keys in keySets)
        {
            var tree = new AVLTree();
            bool ub = false;
            foreach (int key in keys)
                tree.Root = tree.AVLInsert(tree.Root, key, ref ub);
            // The in-order output must be every key in ascending order with a space after each,
            // for example "1 2 3 ", which shows that no key was lost or duplicated.
            Assert.Equal(string.Join(" ", keys.OrderBy(k => k)) + " ", Printed(() => tree.InOrder(tree.Root)));
            Height(tree.Root);
        }
    }

    [Fact]
    public void BinSearchTree_DeletesLeafOneChildAndRootAndFindsNoMissingKey()
    {
        // Every case gets a fresh tree because DeleteNode changes it; 44 is inserted first, so it
        // is the root, with 22 and 77 as its children.
        Func<BinSearchTree> sample = () =>
        {
            var tree = new BinSearchTree();
            foreach (int item in new[] { 44, 77, 55, 22, 99, 33, 88 })
                tree.Insert(item);
            return tree;
        };
        Func<BinSearchTree, int, string> deleted = (tree, item) =>
        {
            // DeleteNode's own messages are captured and thrown away, so only the traversal is
            // compared.
            Printed(() => tree.DeleteNode(item));
            return Printed(() => tree.InOrder(tree.root));
        };
        // 33 is a leaf, and 22 has only the right child 33, which covers the no-child and
        // one-child cases.
        Assert.Equal("22 44 55 77 88 99 ", deleted(sample(), 33));
        Assert.Equal("33 44 55 77 88 99 ", deleted(sample(), 22));
        BinSearchTree rooted = sample();
        // 44 has two children; the asserted new root 55 is the smallest key in its right subtree.
        Assert.Equal("22 33 55 77 88 99 ", deleted(rooted, 44));
        Assert.Equal(55, rooted.root.Data);

        BinSearchTree missing = sample();
        // A key that is absent must print the message and leave all seven keys in place.
        Assert.Equal("Item not found in BST.\n", Printed(() => missing.DeleteNode(60)));
        Assert.Equal("22 33 44 55 77 88 99 ", Printed(() => missing.InOrder(missing.root)));
        Assert.Null(missing.Find(60));
    }
}

/*
 * Runs each numbered example program as a child process and compares its console output with the
 * text it is expected to print. Assert.Contains checks fragments, while Assert.Equal or EndsWith
 * are used where the whole output or its ending is fixed. Programs.Run writes any typed input to
 * standard input and then closes it, so a program that reads more lines than were supplied reaches
 * end of input instead of waiting. All expected text uses \n line endings.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

/// <summary>
/// Shared by both test classes here to launch the example executables.
/// </summary>
static class Programs
{
    /// <summary>
    /// Starts a program whose executable the build put beside the tests, types the input, closes
    /// standard input and returns what it printed.
    /// </summary>
    public static string Run(string name, string input = "")
    {
        // The executable is looked up by its bare name in the test output directory; on .NET Core,
        // ProcessStartInfo defaults to UseShellExecute false, which the redirection requires.
        var start = new ProcessStartInfo(Path.Combine(AppContext.BaseDirectory, name))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true
        };
        using (Process process = Process.Start(start))
        {
            process.StandardInput.Write(input);
            // Closing the stream signals end of input, so Console.ReadLine in the child returns
            // null instead of blocking.
            process.StandardInput.Close();
            // Reading to the end before WaitForExit keeps a program with a lot of output from
            // stalling on a full pipe while the test waits for it to exit.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }
    }
}

public class ProgramTests
{
    [Fact]
    public void DictionaryExample_ListsThePhoneBookThenEmptiesIt()
    {
        string output = Programs.Run("001_DictionaryExample");
        Assert.Contains("There are 3 Phone numbers.", output);
        Assert.Contains("Sam's phone: 5550101", output);
        Assert.Contains("Sam, 5550101", output);
        Assert.Contains("Dana, 5550102", output);
        Assert.Contains("Robin, 5550103", output);
        Assert.Contains("After clear : \nThere are 0 Phone numbers", output);
    }

    [Fact]
    public void CircularList_PrintsTheWordsThenRemovesPower()
    {
        string output = Programs.Run("002_ConsoleApplication1");
        // Removing Power must keep the other three words in order and drop Count from 4 to 3.
        Assert.Contains("Initial list :\nComputer  Mathemaics  Power  Technology  \nCount  = 4", output);
        Assert.Contains("List after remove one node :\nComputer  Mathemaics  Technology  \nCount  = 3", output);
    }

    [Fact]
    public void GenericSort_PrintsTheLargerFirst()
    {
        string output = Programs.Run("003_Example13");
        // Assert.Equal on the whole output also rules out extra lines; each pair must be printed
        // larger value first.
        Assert.Equal("Result is 10, 5\nResult is 15.75, 4.25\n", output);
    }

    [Fact]
    public void GenericCompare_PicksTheLargerAndTheSmaller()
    {
        string output = Programs.Run("004_Example14");
        Assert.Equal("Larger of (3, 5) is 5\nSmaller of (3.75, 5.25) is 3.75\n", output);
    }

    [Fact]
    public void BitArray_PrintsEachByteMostSignificantBitFirst()
    {
        // Empty entries are dropped so the trailing newline adds no blank element; each line holds
        // the eight bits of one byte, most significant first, so 4 prints as 00000100.
        string[] lines = Programs.Run("005_Example91").Split('\n', StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(new[] { "00000100", "00000110", "00000011", "00000100", "00000101" }, lines);
    }

    [Fact]
    public void AdjacencyList_ShowsEachVertexWithTheNeighboursTyped()
    {
        // The input gives, vertex by vertex from A, neighbour labels ended by -1: A gets B and C,
        // B gets A and D, C gets A, and D gets B.
        string output = Programs.Run("006_AdjacyList", "B\nC\n-1\nA\nD\n-1\nA\n-1\nB\n-1\n");
        Assert.Contains("Adjacy List :\nA -> B  C  \nB -> A  D  \nC -> A  \nD -> B  \n", output);
    }

    [Fact]
    public void AVLExample_RotatesAt15AndPrintsTheKeysInOrder()
    {
        string output = Programs.Run("007_AVLExample");
        // Splitting on the message gives one more part than there are matches, so Length - 1
        // counts the LL rotations at key 15, expected twice.
        Assert.Equal(2, output.Split("LL rotation for key 15").Length - 1);
        Assert.Contains("Inorder traversal of AVL tree :\n6 10 12 13 15 ", output);
    }

    [Fact]
    public void Dijkstra_FindsTheShortestPathsFromV0()
    {
        string output = Programs.Run("008_DijekstraAlgorithm");
        Assert.Contains("Shortest path : 5\n", output);
        // The listing must give v0 a distance of 0 and a shortest distance for each of the other
        // four vertices.
        Assert.Contains("v0 = 0\nShortest path from v0 to v1 = 5\nShortest path from v0 to v2 = 4\n"
            + "Shortest path from v0 to v3 = 2\nShortest path from v0 to v4 = 1\n", output);
    }

    [Fact]
    public void DoubleLinkedList_PrintsBothWaysAfterRemoveAndInsert()
    {
        string output = Programs.Run("009_DoubleLinked");
        // Each state is checked forward and in reverse, which tests both the next and the previous
        // links; Sience must be inserted between Mathemaics and Technology.
        Assert.Contains("Initial list :\nComputer  Mathemaics  Power  Technology  \nCount  = 4", output);
        Assert.Contains("Reverse print :\nTechnology  Power  Mathemaics  Computer  \nCount  = 4", output);
        Assert.Contains("remove one node :\nComputer  Mathemaics  Technology  \nCount  = 3", output);
        Assert.Contains("remove one node \nTechnology  Mathemaics  Computer  \nCount  = 3", output);
        Assert.Contains("insert new node :\nComputer  Mathemaics  Sience  Technology  \nCount  = 4", output);
        Assert.Contains("insert new node :\nTechnology  Sience  Mathemaics  Computer  \nCount  = 4", output);
    }

    [Fact]
    public void EdgeList_LinksEachNodeToThePositionsTyped()
    {
        // Each node reads target positions ended by -1: 1 and 2 link A to B and C, 0 and 3 link B
        // to A and D, 4 links C to E, D's first input is -1 so its list is empty, and 0 links E
        // back to A.
        string output = Programs.Run("010_EdgeListImplement", "1\n2\n-1\n0\n3\n-1\n4\n-1\n-1\n0\n-1\n");
        Assert.Contains("Node  A -> B  C  \nNode  B -> A  D  \nNode  C -> E  \nNode  D -> \nNode  E -> A  \n", output);
    }

    [Fact]
    public void Collection_ListsTheCoursesAndCountsThem()
    {
        string output = Programs.Run("011_Example15");
        // The counts after Remove and Clear show that the collection's Count method follows the
        // inner list.
        Assert.Contains("Contents of Collection :\nComputer\nPhysics\nMathematics\nProgramming\n", output);
        Assert.Contains("Number of courses: 4\n", output);
        Assert.Contains("Number of courses after remove one element: 3\n", output);
        Assert.Contains("Number of courses after clear all elements: 0\n", output);
    }

    [Fact]
    public void ArraySort_SortsSearchesAndReversesTheRandomNumbers()
    {
        // The values are random, so each array is found as the line after its title and checked by
        // its properties: ten values in 10..99, ascending after sorting, a search message that
        // matches whether 50 is present, and a reversed line that equals the sorted one backwards.
        string[] lines = Programs.Run("012_ConsoleApplication1").Split('\n');
        Func<string, int[]> after = title => lines[Array.IndexOf(lines, title) + 1]
            .Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
        int[] initial = after("Initial Array : ");
        int[] sorted = after("Sorted Array : ");
        Assert.Equal(10, initial.Length);
        Assert.All(initial, n => Assert.InRange(n, 10, 99));
        Assert.Equal(initial.OrderBy(n => n), sorted);
        Assert.Contains(sorted.Contains(50) ? "50 is in array " : "50 is not in array ", lines);
        Assert.Equal(sorted.Reverse(), after("Reversed Array : "));
    }

    [Fact]
    public void StudentList_SortsSearchesAndAddsByGrade()
    {
        string output = Programs.Run("013_Example22");
        // Students must sort by ascending grade; a search for grade 14.5 fails and that student is
        // then added, and the later range listings include the added students.
        Assert.Contains("Sorted ArrayList : \nReza   130 12.5 \nAli    120 16.5 \nMohsen 160 17.5 \n"
            + "Ahmad  140 18.5 \nMild   150 19.5 \n", output);
        Assert.Contains("Student with grade 14.5 not exist\nIt added to ArrayList5\n", output);
        Assert.Contains("Range of ArrayList : \nAli    120 16.5 \nMohsen 160 17.5 \nAhmad  140 18.5 \n", output);
        Assert.Contains("adding new range :\nReza   130 12.5 \nAli    120 16.5 \nMohsen 160 17.5 \n"
            + "Ahmad  140 18.5 \nMild   150 19.5 \nAhmad  190 14.5 \nAmin   160 11.5 \nArmin  170 13.5 \n", output);
    }

    [Fact]
    public void InfixToPostfix_ConvertsTheTypedExpression()
    {
        // (1+2)*3-4/2 mixes parentheses with * and / ahead of -, which gives 12+3*42/-.
        Assert.Contains("postfix expression is : 12+3*42/-\n", Programs.Run("014_Example33", "(1+2)*3-4/2\n"));
    }

    [Fact]
    public void PostfixEvaluation_EvaluatesTheTypedExpression()
    {
        // 23*4+ works out as 2*3=6 and then 6+4=10.
        Assert.Contains("Evaluted is : 10\n", Programs.Run("015_Example34", "23*4+\n"));
    }

    [Fact]
    public void PriorityQueue_GivesThePatientWithPriorityZero()
    {
        Assert.Contains("The patient with highest priority :\nMary Stone\n", Programs.Run("016_Example43"));
    }

    [Fact]
    public void Sieve_TellsWhetherTheLimitIsPrimeAndListsThePrimes()
    {
        // 30 is composite; the primes up to it close the output, each padded to five characters.
        string output = Programs.Run("017_example93", "30\n");
        Assert.Contains("30 is not prime. \n", output);
        Assert.EndsWith("\n\n2    3    5    7    11   13   17   19   23   29   ", output);
    }

    [Fact]
    public void ExpressionTree_PrintsTheTreeInOrder()
    {
        // 34+5* builds (3+4)*5, and in-order printing without parentheses gives 3 + 4 * 5.
        Assert.EndsWith("Inorder traverse :\n3 + 4 * 5 ", Programs.Run("018_ExpressionBinTree", "34+5*\n"));
    }

    [Fact]
    public void GenericLinkedList_AddsRemovesAndPrintsBackwards()
    {
        string output = Programs.Run("019_GenericLinkedList");
        // The first line lists all seven colours, the second shows green and blue removed, and the
        // backward print walks the remaining five from the tail.
        Assert.Contains("black  red  yellow  green  blue  magenta  silver  \n", output);
        Assert.Contains("black  red  yellow  magenta  silver  \n", output);
        Assert.Contains("Backward print :\nsilver  magenta  yellow  red  black  \n", output);
    }

    [Fact]
    public void GraphTraversal_PrintsTheMatrixAndBothSearches()
    {
        string output = Programs.Run("020_GraphTraversal");
        // The first four matrix rows link A to B, C and D, B to E and F, C to E, and D to G, and
        // both searches start from A.
        Assert.Contains("0 1 1 1 0 0 0 0 \n0 0 0 0 1 1 0 0 \n0 0 0 0 1 0 0 0 \n0 0 0 0 0 0 1 0 \n", output);
        Assert.Contains("A  B  C  D  E  F  G  H  ", output);
        Assert.Contains("The label of vertex 2 is : C ", output);
        Assert.Contains("Depth first search is : \nA B E F H C D G ", output);
        Assert.Contains("Breadth first search is : \nA B C D E F G H ", output);
    }

    [Fact]
    public void Polynomials_AddAndDropTheTermsThatCancel()
    {
        string output = Programs.Run("021_PolynomialList");
        // 3x^19 and -3x^19 cancel, so the sum is 13x^0 + 4x^11 + 7x^12 and its degree falls from
        // 19 to 12.
        Assert.Contains(" + 5x^0 + 7x^12 + 3x^19\n", output);
        Assert.Contains(" + 8x^0 + 4x^11 + -3x^19\n", output);
        Assert.Contains(" degree is : 12 \n + 13x^0 + 4x^11 + 7x^12\n", output);
    }

    [Fact]
    public void SortedDictionary_ListsTheKeysInOrder()
    {
        string output = Programs.Run("022_SortedDictionaryExample");
        // Keys appear in alphabetical order, and each column is padded to fifteen characters.
        Assert.Contains("Data           4000           \nEngineering    500            \n"
            + "Langage        4000           \nPascal         1000           \n", output);
        Assert.Contains(" size = 4", output);
    }

    [Fact]
    public void ThreadedTree_PrintsTheKeysInOrder()
    {
        Assert.EndsWith("Thread tree:\n22 33 44 77 88 99 ", Programs.Run("023_ThreadBinTree"));
    }

    [Fact]
    public void BinarySearchTree_TraversesFindsAndDeletes()
    {
        // The pre-order 44 22 33 77 55 99 88 fixes the shape, with 44 at the root and 22 and 77
        // below it.
        string output = Programs.Run("024_TreeExample");
        Assert.Contains("Inorder traversal :\n22 33 44 55 77 88 99 ", output);
        Assert.Contains("PostOrder traversal :\n33 22 55 88 99 77 44 ", output);
        Assert.Contains("PreOrder traversal :\n44 22 33 77 55 99 88 ", output);
        Assert.Contains("key 99 found in tree.", output);
        Assert.Contains("Minimum value in tree is : 22", output);
        Assert.Contains("Maximum value in tree is : 99", output);
        // 77 has two children; after it is deleted, the in-order keys must stay sorted with only
        // 77 missing.
        Assert.EndsWith("key  77 is deleted : \n22 33 44 55 88 99 ", output);
    }
}

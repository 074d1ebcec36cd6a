/*
 * Feeds edge-case input through Programs.Run to the compiled infix, postfix, sieve and
 * expression-tree programs, and checks pieces of what they print.
 */
using Xunit;

public class InputRuleTests
{
    [Fact]
    public void InfixToPostfix_KeepsPrecedenceParenthesesAndLeftToRight()
    {
        // 1+2*3 becomes 123*+ because * binds tighter, 1-2+3 becomes 12-3+ because equal
        // precedence is applied left to right, spaces are skipped, and a letter is reported as an
        // unknown token.
        Assert.Contains("postfix expression is : 123*+\n", Programs.Run("014_Example33", "1+2*3\n"));
        Assert.Contains("postfix expression is : 12+3*\n", Programs.Run("014_Example33", "(1+2)*3\n"));
        Assert.Contains("postfix expression is : 12-3+\n", Programs.Run("014_Example33", "1-2+3\n"));
        Assert.Contains("postfix expression is : 123*+\n", Programs.Run("014_Example33", "1 + 2 * 3\n"));
        Assert.Contains("Unknown token : a\n", Programs.Run("014_Example33", "1+a\n"));
    }

    [Fact]
    public void PostfixEvaluation_PopsTheRightOperandFirst()
    {
        // 52- must give 3, not -3, and 82/ must give 4, so the first value popped has to be the
        // right operand.
        Assert.Contains("Evaluted is : 3\n", Programs.Run("015_Example34", "52-\n"));
        Assert.Contains("Evaluted is : 4\n", Programs.Run("015_Example34", "82/\n"));
    }

    [Fact]
    public void Sieve_TellsAPrimeLimitAndALimitUnderTwo()
    {
        // A limit of 13 checks that the limit itself is included; 1 is below 2, so nothing follows
        // the list heading.
        string prime = Programs.Run("017_example93", "13\n");
        Assert.Contains("13 is prime. \n", prime);
        Assert.EndsWith("2    3    5    7    11   13   ", prime);
        string underTwo = Programs.Run("017_example93", "1\n");
        Assert.Contains("1 is not prime. \n", underTwo);
        Assert.EndsWith("Other primes until 1 : \n", underTwo);
    }

    [Fact]
    public void ExpressionTree_KeepsTheOperandOrder()
    {
        // 34- must print 3 - 4, so the first operand read becomes the left child.
        Assert.EndsWith("Inorder traverse :\n3 - 4 ", Programs.Run("018_ExpressionBinTree", "34-\n"));
    }
}

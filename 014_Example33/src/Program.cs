using System;
using System.Collections;

namespace Example3_3 {
    class Program {
        static void Main(string[] args) {
            string infix;
            string postfix = "";
            
            Console.WriteLine(" Enter an infix expression :");
            infix = Console.ReadLine();
            // postfix is passed by value, so Main's copy stays empty; the result is only printed.
            convertToPostfix(infix, postfix);
            Console.Read();
        }
        //converts an infix expression to postfix expression. 
        private static void convertToPostfix(string infix, string postfix) {
            string token, op;
            Stack stack = new Stack();
            postfix = "";
            
            for (int i = 0; i < infix.Length; i++) {
                //read a token
                token = infix.Substring(i, 1);
                
                //if token is an operand append to expression
                if (isNumeric(token)) {
                    postfix += token;
                } else if (token == "(") {
                    //push onto stack
                    stack.Push(token);
                } else if (token == ")") {
                    
                    // A ")" with no matching "(" empties the stack, and Pop then throws
                    // InvalidOperationException.
                    op = (string)stack.Pop();
                    while (op != "(") {
                        postfix += op;
                        op = (string)stack.Pop();
                    }
                } else if (String.IsNullOrWhiteSpace(token)) {
                    //blanks between tokens are skipped
                } else if (!"+-*/%".Contains(token)) {
                    Console.WriteLine("Unknown token : " + token);
                    return;
                } else {
                    //if the stack is empty or the top has lower precedence than the token
                    if (stack.Count == 0 || !pred((string)stack.Peek(), token)) {
                        //push the token onto the stack and continue with the next token.
                        stack.Push(token);
                    } else {
                        //pop all operators with precedence greater than or equal to the current token
                        op = (string)stack.Pop();
                        // The break on an empty stack leaves op holding an operator already
                        // appended, so the check after the loop must not push it back.
                        while (pred(op, token)) {
                            postfix += op;
                            if (stack.Count == 0) {
                                break;
                            }
                            op = (string) stack.Pop();
                        }
                        //put back the operator that stopped the popping
                        if (!pred(op, token)) {
                            stack.Push(op);
                        }
                        //push the token onto stack
                        stack.Push(token);
                    }
                } //end if-else
            } 
            // Any unmatched "(" left here is appended to the output as well.
            while (stack.Count > 0) {
                op = (string)stack.Pop();
                postfix += op;
            }
            Console.WriteLine("postfix expression is : " + postfix);
        }
        //return true if s is a number
        private static bool isNumeric(String s) {
            // Ordinal-style comparison on a one-character string accepts exactly the digits 0 to
            // 9, so every operand is a single digit.
            if (s.CompareTo("0") >= 0 && s.CompareTo("9") <= 0)
                return true;
            else
                return false;
        }
        // holds precedence of each operation
        //           (   +   -   *   /   %
        //           0  12  12  13  13  13
        
        //returns true if op1 has precedence greater than or equal to op2,
        //including parentheses.
        private static bool pred(String op1, String op2) {
            int p1, p2;
            
            //order needs to be lowest to highest
            String ops = "(+-*/%";
            // "(" has precedence 0, so an open parenthesis on the stack never satisfies pred
            // against a real operator and stops the popping. Equal values make operators of one
            // level left-associative: "1-2+3" gives "12-3+".
            int[] prec =  {0, 12, 12, 13, 13, 13};
            p1 = ops.IndexOf(op1);
            p2 = ops.IndexOf(op2);
            if (!(prec[p1] < prec[p2]))
                return true;
            else
                return false;
        } 
    }
}

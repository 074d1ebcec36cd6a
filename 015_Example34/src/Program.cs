/*
 * Reads one line from the console, evaluates it as a postfix expression whose operands are single
 * digits, and prints the result. evaluate walks the text one character at a time and keeps
 * intermediate values on a stack. It uses isNumber to push digits, and for any other character it
 * pops two values and pushes compute's result.
 */
using System;
using System.Collections.Generic;

namespace Example3_4
{
    class Program
    {
            static void Main(string[] args)
            {
                Console.WriteLine("Enter a postfix expression : ");
                string postfix = Console.ReadLine();
                Console.WriteLine("Evaluted is : " + evaluate(postfix));
                Console.Read();
            }
            static double evaluate(string postfix)
            {
           double value, operand1, operand2;
            string symbol;
            //Creates an empty stack
            Stack<double> s = new Stack<double>();
               // Push each digit onto the stack. When it's an operator, take out two operands and push the result
            for (int i = 0; i < postfix.Length; i++)
            {
                // Each character is handled alone, so "12" is read as the two operands 1 and 2.
                symbol = postfix.Substring(i, 1);
                if (isNumber(symbol))
                   s.Push(Convert.ToDouble(symbol));
                else
                {
                  
                   // The first pop is the right operand, so "82-" gives 8-2=6, and "23+4*" gives
                   // (2+3)*4=20.
                   operand2 = s.Pop();
                   operand1 = s.Pop();
                   value = compute(symbol, operand1, operand2);
                   s.Push(value);
                }
            }
                
               // The value left on top of the stack after the scan is the answer.
               value = s.Pop();
              
            return value;
            }
            static bool isNumber(string s)
            {
            // A character counts as a digit when it sorts between "0" and "9".
            if (s.CompareTo("0")<0 || s.CompareTo("9") >0)
                return false;
            else 
                return true;
            }

            static double compute(string symbol, double operand1, double operand2)
            {
            double result = 0;
               if (symbol.CompareTo("+") == 0)
                  result = operand1 + operand2;
               if (symbol.CompareTo("-") == 0)
                  result = operand1 - operand2;
               if (symbol.CompareTo("/") == 0)
                  result = operand1 / operand2;
               if (symbol.CompareTo("*") == 0)
                  result = operand1 * operand2;
               
               // A symbol other than + - * / leaves the result at 0.
               return result;
            }
        
    }
}

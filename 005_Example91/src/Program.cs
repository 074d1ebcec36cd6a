/*
 * Prints each of five bytes as an eight-digit binary line, most significant bit first, using a
 * BitArray.
 */
using System;
using System.Collections;

namespace Example9_1
{
    class Program
    {
        static void Main(string[] args)
        {
            //定义了位元组数组
            int flag;
            string[] str = new string[8];
            int count;

            byte[] bytes = new byte[5] { 4, 6, 3, 4, 5 };
            // Index 0 is the lowest bit of the first byte, so each byte's bits are read from low
            // to high.
            BitArray bits = new BitArray(bytes);//定义了位长度
            flag = 0;
            // Filling str from slot 7 downward reverses that order, so byte 4 prints as 00000100.
            count = 7;
            //通过直接引用BitArray类
            for (int i = 0; i < bits.Length; i++)
            {
                if (bits.Get(i))
                    str[count] = "1";
                else
                    str[count] = "0";
                flag++;
                count--;
                // Every eighth bit finishes one byte, so the line is printed and both counters
                // restart.
                if (flag % 8 == 0)
                {
                    count = 7;
                    flag = 0;
                    for (int j = 0; j < 8; j++)
                        Console.Write(str[j]);
                    Console.WriteLine("\n");
                }

            }
            Console.Read();
        }
    }
}

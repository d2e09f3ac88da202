/*
 * Reads a die size from the console, rolls two dice of that size, and prints both rolls and the
 * larger one.
 */
using System;
using System.Linq;

namespace CodeReward5{
    internal class Program
    {
        static void Main(string[] args)
        {
            int die1, die2, sides, max;

            Random rnd = new Random();

            Console.WriteLine("Welcome to the amazing Max Roll program!");

            Console.WriteLine();
            Console.Write("How many sides are on your two dice: ");

            // int.Parse throws a FormatException on non-numeric input.
            sides = int.Parse(Console.ReadLine());

            // Next excludes its upper bound, so adding one gives rolls from 1 to sides; with sides
            // 6, values run 1 through 6.
            die1 = rnd.Next(1, sides + 1);
            die2 = rnd.Next(1, sides + 1);

            Console.WriteLine("------------");
            Console.WriteLine("Die 1 value: "+die1.ToString());
            Console.WriteLine("Die 2 value: "+die2.ToString());
            Console.WriteLine("------------");

            max = Math.Max(die1, die2);

            Console.WriteLine("The maximum of these two dice is: "+max.ToString());
        }
    }
}

using System;


namespace CodeReward6
{
    class Program
    {
        static void Main(string[] args)
        {
            int die1, die2, max, sides;
            Random r = new Random();
            Console.WriteLine("Welcome to the amazing Max Roll program!");
            Console.WriteLine();
            Console.Write("How many sides are on your two dice: ");
            // int.Parse throws on non-numeric input; sides below 0 makes Next throw.
            sides = int.Parse(Console.ReadLine());
            // Random.Next's upper bound is exclusive, so sides + 1 lets the die reach sides; for sides = 6
            // values run 1 to 6.
            die1 = r.Next(1, (sides + 1));
            die2 = r.Next(1, (sides + 1));
            Console.WriteLine("------------");
            Console.WriteLine("Die 1 value: " + die1);
            Console.WriteLine("Die 2 value: " + die2);
            Console.WriteLine("------------");
            max = Math.Max(die1, die2);
            Console.WriteLine("The maximum of these two dice is: " + max);



        }
    }
}

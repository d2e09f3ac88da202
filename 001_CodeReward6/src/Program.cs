using System;


namespace CodeReward6
{
    class Program
    {
        static void Main(string[] args)
        {
            int L, N, NT, M;
            Random r = new Random();
            Console.WriteLine("Welcome to the amazing Max Roll program!");
            Console.WriteLine();
            Console.Write("How many sides are on your two dice: ");
            // int.Parse throws on non-numeric input; M below 1 makes Next throw.
            M = int.Parse(Console.ReadLine());
            // Random.Next's upper bound is exclusive, so M + 1 lets the die reach M; for M = 6
            // values run 1 to 6.
            L = r.Next(1, (M + 1));
            N = r.Next(1, (M + 1));
            Console.WriteLine("------------");
            Console.WriteLine("Die 1 value: " + L);
            Console.WriteLine("Die 2 value: " + N);
            Console.WriteLine("------------");
            NT = Math.Max(L, N);
            Console.WriteLine("The maximum of these two dice is: " + NT);



        }
    }
}

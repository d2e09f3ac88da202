/*
 * Reads a player's name, age, ranking and a true/false answer from the console, then prints them
 * back as a summary.
 */
using System;

namespace CodeReward4
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Welcome to the Player Intro-matic version 1.0.");
            Console.WriteLine();
            
            Console.Write("Enter your name: ");
            string name = Console.ReadLine();
            
            Console.Write("Enter your age: ");
            // Non-numeric or out-of-range input throws here, and nothing catches it.
            int age = int.Parse(Console.ReadLine());
            
            Console.Write("Enter your previous ranking: ");
            // Parsing uses the current culture, so the decimal separator the user types must match
            // it.
            float ranking = float.Parse(Console.ReadLine());
            
            Console.Write("Donkey Kong is the best game ever (true/false): ");
            // Only "true" or "false" are accepted, in any letter case; other text throws.
            bool donkeyKong = bool.Parse(Console.ReadLine());
            
            Console.WriteLine();
            Console.WriteLine("Here is the info for this player: ");
            Console.WriteLine("Player name: " + name);
            Console.WriteLine("Player age: " + age);
            Console.WriteLine("Player’s previous ranking: " + ranking);
            Console.WriteLine("Is Donkey Kong the best game ever?: " + donkeyKong);
        }
    }
}

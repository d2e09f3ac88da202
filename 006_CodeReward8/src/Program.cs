using System;

namespace CodeReward8
{
    class Program
    {
        static void Main(string[] args)
        {
            // Random class used to generate random integers for hero's profession, stats and bonus chance 
            Random random = new Random();

            // Prompt user for their hero's name and assign it to a string
            string myHero = "";
            Console.Write("What is your Hero’s name: ");
            string heroName = Console.ReadLine();

            // Announce the auto-generation of the hero based on the random number generated (1, 6).
            Console.WriteLine("I will now auto-generate a hero for you");
            // Random.Next's upper bound is exclusive, so this yields 1 to 6, matching the six
            // professions. Any value outside 1 to 5 falls to "pirate".
            int identification = random.Next(1, 7);
            if (identification == 1) { myHero = "fighter"; }
            else if (identification == 2) { myHero = "space marine"; }
            else if (identification == 3) { myHero = "magician"; }
            else if (identification == 4) { myHero = "professor"; }
            else if (identification == 5) { myHero = "bard"; }
            else { myHero = "pirate"; }

            // Initializing variables used to assign hero's health and skill points based on the random number generation
            int health = 0;
            int skillPoints = 0;

            // Generate hero's health, skill points based on profession
            if (myHero == "fighter" || myHero == "space marine")
            {
                // Exclusive upper bounds again: health 80 to 100, skill points 5 to 7.
                health = random.Next(80, 101);
                skillPoints = random.Next(5, 8);
            }
            else if (myHero == "magician" || myHero == "professor")
            {
                // Health 55 to 70, skill points 10 to 14.
                health = random.Next(55, 71);
                skillPoints = random.Next(10, 15);
            }
            else if (myHero == "bard" || myHero == "pirate")
            {
                // Health 75 to 90, skill points 8 to 11.
                health = random.Next(75, 91);
                skillPoints = random.Next(8, 12);
            }
            else // Handle rare case where a hero does not qualify
            {
                // Every value from the draw above maps to a listed profession, so this branch is
                // not reached; if it were, health and skill points would stay 0.
                Console.WriteLine("Sorry, that profession isn’t available (yet).");
            }

            // Determine chance of winning bonus statistics  
            int firstNumber = random.Next(1, 5);
            int secondNumber = random.Next(1, 5);
            if (firstNumber == 1 && secondNumber == 1)
            {
                Console.WriteLine("Amazing! Your hero gets an extra 10 health and 2 skill points.");
                // The bonus stacks on the rolled stats, e.g. a fighter with 100 health and 7 skill
                // points ends at 110 and 9.
                health = health + 10;
                skillPoints = skillPoints + 2;
            }
            else
            {
                Console.WriteLine("It’s not your lucky day - no stats boost today.");
            }

            /*
            Display the hero's name, identification and statistics
            */
            Console.WriteLine(); // add spacing for output
            string myHeroEntrance = heroName + ", a " + myHero + ", has entered the battle with "
                + health.ToString() + " health, " + skillPoints.ToString() + " skill points for the journey.";
            Console.WriteLine(myHeroEntrance);

        }
    }
}

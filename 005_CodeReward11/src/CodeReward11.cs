using System;

namespace CodeReward11
{
    partial class Die
    {
        int numberOfSides;
        int sideUp;

        //default constructor sets number of 
        //sides to six and rolls the die
        public Die()
        {
            numberOfSides = 6;
            Roll();


        }//end default constructor

        //single arg constructor sets the 
        //side to the passed arg IF it's a
        // legal number of sides; otherwise sets to 6
        // and rolls the die
        public Die(int sidesIn)
        {
            // Only 6, 12, 20 and 100 are accepted; any other count, including 0 or negatives,
            // falls back to 6, so Roll never gets an empty range.
            if (sidesIn == 6 || sidesIn == 12 || sidesIn == 20 || sidesIn == 100)
                numberOfSides = sidesIn;
            else
                numberOfSides = 6;

            Roll();

        }//end single arg constructor

        public void Roll()
        {
            Random rnd = new Random();
            // Next's upper bound is exclusive, hence the +1: a 20-sided die yields 1 to 20.
            sideUp = rnd.Next(1, numberOfSides + 1);

        }//end Roll

    }//end Die class

    partial class Hero
    {
        string heroName;
        int heroHealth;

        //default constructor sets name to "Unknown Hero"
        //and health to 100
        public Hero()
        {
            heroName = "Unknown Hero";
            heroHealth = 100;

        }//end default constructor

        //two arg constructor sets name and health
        //but names an empty string "Unnamed Hero"
        //and health between 1 and 100 inclusive
        // to defaults if they are not legal
        public Hero(string nameIn, int healthIn)
        {
            // Only the empty string is replaced; a name of spaces is kept as given.
            if (nameIn == "")
                heroName = "Unnamed Hero";
            else
                heroName = nameIn;

            if (healthIn < 1 || healthIn > 100)
                heroHealth = 100;
            else
                heroHealth = healthIn;

        }//end two arg constructor

        public int DealDamage()
        {//deals a random amount of damage between 8 and 20.
            
            Random rnd = new Random();
            // Upper bound is exclusive, so the result is 8 to 20 inclusive.
            int damageToBeDealt = rnd.Next(8, 21);
            return damageToBeDealt;
            
        }//end DealDamage
    }//end Hero Class

    partial class LootBox
    {
        string loot;
        bool isFull;

        //default constructor sets isFull to true then 
        //randomly selects one of five items, with increasing
        //odds, to be given as loot.

        public LootBox()
        {
            //sets isFull to true at the start
            isFull = true;

            //generates a random number for loot
            Random rnd = new Random();
            // Result is 1 to 100, so each branch's share is a percentage: stick 10, cardboard 19,
            // steel 40, crystal 25, flame 6.
            int lootCategory = rnd.Next(1, 101);

            //sets the loot variable to a description of what the item is

            loot = "no loot yet";

            // The ranges cover 1 to 100 with no gap, so "no loot yet" is never what remains.
            if (lootCategory < 11)
                loot = "a small stick";
            
            else if (lootCategory >= 11 && lootCategory <= 29)
                loot = "a weak cardboard sword";
            
            else if (lootCategory >= 30 && lootCategory <= 69)
                loot = "a rusty steel sword";
            
            else if (lootCategory >= 70 && lootCategory <= 94)
                loot = "a glowing crystal sword";
            
            else if (lootCategory >= 95)
                loot = "a scorching sword of pure flame";

        }//end default constructor

        public string DispenseLoot()
        {
            // Loot can be taken once; later calls return the apology text instead of the item.
            if (isFull == true)
            {
                isFull = false;
                return loot;
            }
            else
                return "Sorry, no loot in here.";
            

        }//end DispenseLoot


    }//end LootBox

    class Program
    {
        static void Main(string[] args)
        {
            //set up player variables

            string player1Name;
            string player2Name;

            Console.Write("Hero 1, what is your name: ");
            player1Name = Console.ReadLine();

            Console.Write("Hero 2, what is your name: ");
            player2Name = Console.ReadLine();

            // The battle uses Die rolls for damage, so DealDamage is not what decides a hit here.
            Hero hero1 = new Hero(player1Name, 100);
            Hero hero2 = new Hero(player2Name, 100);

            //rolling a 20 sided die

            int damageToBeDealt = 0;
            Die die = new Die(20);
            Console.WriteLine();
            Console.WriteLine("The battle begins …");

            //fight begins

            int counter = 1;
            // Both heroes always strike within a round, so hero2 still hits back after dropping to
            // 0 or below; this is how both can fall in the same round.
            while (hero1.GetHealth() > 0 && hero2.GetHealth() > 0)
            {
                //take damage for hero2
                die.Roll();
                damageToBeDealt = die.GetSideUp();
                Console.WriteLine(hero1.GetName() + " attacks for " + damageToBeDealt + " damage.");
                hero2.TakeDamage(damageToBeDealt);
                Console.WriteLine(hero2.GetName() + " is wounded and has " + hero2.GetHealth() + " health remaining.");

                //take damage for hero1
                die.Roll();
                damageToBeDealt = die.GetSideUp();
                Console.WriteLine(hero2.GetName() + " attacks for " + damageToBeDealt + " damage.");
                hero1.TakeDamage(damageToBeDealt);
                Console.WriteLine(hero1.GetName() + " is wounded and has " + hero1.GetHealth() + " health remaining.");
                Console.WriteLine($"--------End of round {counter} -------");

                counter++;

            }//end fight

            //Create a LootBox obeject after the fight

            LootBox potentialLoot = new LootBox();
            // The box is opened before the outcome is known, so a loot string is drawn even when
            // both heroes fall and it goes unprinted.
            string loot = potentialLoot.DispenseLoot();

            //make the fight results if both heroes have fallen
            if (hero1.GetHealth() <= 0 && hero2.GetHealth() <= 0)
                Console.WriteLine("Both heroes have perished!! No loot for anyone.");
            //otherwise print the detailes of outcomes
            else if (hero1.GetHealth() <= 0)
            {
                Console.WriteLine(hero1.GetName() + " has perished.");
                Console.WriteLine(hero2.GetName() + " earns - " + loot);
            }
            else
            {
                Console.WriteLine(hero2.GetName() + " has perished.");
                Console.WriteLine(hero1.GetName() + " earns - " + loot);
            }




        }//end Main

    }//end Program class

}//end namespace

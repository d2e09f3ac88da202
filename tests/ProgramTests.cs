/*
 * Tests several console programs by loading each by assembly name, feeding scripted lines to its
 * Main and checking the captured output with regular expressions. Run redirects the process-wide
 * Console streams, which is why test parallelization is disabled for the assembly. Dice,
 * professions and battle outcomes vary between runs, so most assertions check ranges and relations
 * rather than exact text. The last tests build CodeReward11's Hero and LootBox directly instead of
 * going through Main.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ProgramTests
{
    /// <summary>
    /// Every loot name the battle test accepts as a winner's reward, and that a fresh LootBox may
    /// dispense.
    /// </summary>
    static readonly string[] LootItems = { "a small stick", "a weak cardboard sword", "a rusty steel sword",
        "a glowing crystal sword", "a scorching sword of pure flame" };

    static string Run(string assemblyName, string input)
    {
        // Passing true makes GetType throw when the assembly has no Program type, instead of
        // returning null.
        Type program = Assembly.Load(assemblyName).GetType(assemblyName + ".Program", true);
        TextReader oldIn = Console.In;
        TextWriter oldOut = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        try
        {
            // Main is found as a non-public static method taking a string array; any exception it
            // throws surfaces wrapped in a TargetInvocationException.
            program.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] });
        }
        finally
        {
            // Restored in finally so a throwing Main cannot leave later tests reading from or
            // writing to the redirected streams.
            Console.SetIn(oldIn);
            Console.SetOut(oldOut);
        }
        return output.ToString();
    }

    /// <summary>
    /// If the pattern does not match, the group is empty and int.Parse throws, which fails the
    /// calling test.
    /// </summary>
    static int Number(string output, string pattern) =>
        int.Parse(Regex.Match(output, pattern).Groups[1].Value);

    [Theory]
    [InlineData("CodeReward6")]
    [InlineData("CodeReward5")]
    public void MaxRollPrintsTwoDiceAndTheirMaximum(string assemblyName)
    {
        string output = Run(assemblyName, "6\n");
        int die1 = Number(output, @"Die 1 value: (\d+)");
        int die2 = Number(output, @"Die 2 value: (\d+)");
        Assert.InRange(die1, 1, 6);
        Assert.InRange(die2, 1, 6);
        Assert.Equal(Math.Max(die1, die2), Number(output, @"maximum of these two dice is: (\d+)"));
    }

    [Fact]
    public void PlayerIntroMaticSummarizesThePlayer()
    {
        // Invariant culture makes the input "2.5" parse and print with a period under any machine
        // culture.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        string output = Run("CodeReward4", "Ann\n30\n2.5\ntrue\n");
        Assert.Contains("Player name: Ann", output);
        Assert.Contains("Player age: 30", output);
        Assert.Contains("Player’s previous ranking: 2.5", output);
        Assert.Contains("Is Donkey Kong the best game ever?: True", output);
    }

    [Fact]
    public void HeroGeneratorFitsStatsToTheProfession()
    {
        string output = Run("CodeReward8", "Ann\n");
        Match hero = Regex.Match(output, @"Ann, a (.+), has entered the battle with (\d+) health, (\d+) skill points");
        Assert.True(hero.Success, output);
        // An "Amazing!" hero gets 10 extra health and 2 extra skill points; removing them checks
        // the base range, e.g. a fighter printed with 108 health and 9 points becomes 98 and 7.
        int bonus = output.Contains("Amazing!") ? 1 : 0;
        int health = int.Parse(hero.Groups[2].Value) - 10 * bonus;
        int skillPoints = int.Parse(hero.Groups[3].Value) - 2 * bonus;
        switch (hero.Groups[1].Value)
        {
            case "fighter": case "space marine":
                Assert.InRange(health, 80, 100); Assert.InRange(skillPoints, 5, 7); break;
            case "magician": case "professor":
                Assert.InRange(health, 55, 70); Assert.InRange(skillPoints, 10, 14); break;
            case "bard": case "pirate":
                Assert.InRange(health, 75, 90); Assert.InRange(skillPoints, 8, 11); break;
            default:
                Assert.Fail("Unknown profession: " + hero.Groups[1].Value); break;
        }
    }

    [Fact]
    public void HeroBattleRunsToItsEnd()
    {
        string output = Run("CodeReward11", "Ann\nBob\n");
        Assert.Contains("--------End of round 1 -------", output);
        // The pattern admits a minus sign so negative health is caught by the assertion instead of
        // silently not matching.
        Assert.All(Regex.Matches(output, @"has (-?\d+) health remaining").Select(m => int.Parse(m.Groups[1].Value)),
            health => Assert.True(health >= 0));
        if (!output.Contains("Both heroes have perished!! No loot for anyone."))
        {
            // The \r?\n accepts either line ending, and the lazy capture stops the loot name at
            // the end of its line.
            Match end = Regex.Match(output, @"(Ann|Bob) has perished\.\r?\n(Ann|Bob) earns - (.+?)\r?\n");
            Assert.True(end.Success, output);
            Assert.NotEqual(end.Groups[1].Value, end.Groups[2].Value);
            Assert.Contains(end.Groups[3].Value, LootItems);
        }
    }

    [Fact]
    public void HeroBattleNamesAnEmptyNameUnnamedHero()
    {
        Assert.Contains("Unnamed Hero attacks for", Run("CodeReward11", "\nBob\n"));
    }

    [Fact]
    public void TakeDamageStopsHealthAtZero()
    {
        // Health 5 minus damage 8 would be -3; the test expects it held at 0.
        CodeReward11.Hero hero = new CodeReward11.Hero("Ann", 5);
        hero.TakeDamage(8);
        Assert.Equal(0, hero.GetHealth());
    }

    [Fact]
    public void LootBoxGivesItsLootOnce()
    {
        CodeReward11.LootBox box = new CodeReward11.LootBox();
        Assert.Contains(box.DispenseLoot(), LootItems);
        Assert.False(box.GetIsFull());
        Assert.Equal("Sorry, no loot in here.", box.DispenseLoot());
    }
}

/*
 * Reads win and loss counts from the console in a loop and prints the win share as a percentage
 * rounded to two places, until the user types x or input ends.
 */
using System;

namespace winRateCalc
{
    class Program
    {
        static void Main(string[] args)
        {
            bool loop = true;
            while (loop == true)
            {
                Console.Clear();
                Console.WriteLine("Enter your wins and losses separated by a space or x to exit:");
                string input = Console.ReadLine();
                // ReadLine returns null when input ends, which also stops the loop.
                if (input != "x" && input != null)
                {
                    // Dropping empty entries lets several spaces separate the numbers; tokens
                    // after the second are ignored.
                    string[] set = input.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    double wins, losses;
                    if (set.Length > 1 && double.TryParse(set[0], out wins) && double.TryParse(set[1], out losses))
                        Console.WriteLine("\nYour winrate is " + calc(wins, losses));
                    else
                        Console.WriteLine("\nPlease enter two numbers separated by a space.");
                    // Waits for Enter so the result stays visible before the next Console.Clear.
                    Console.ReadLine();
                    
                }
                else
                {
                    loop = false;
                }
            }
        }


        static double calc(double wins, double losses)
        {
            double outcome;
            double totalGames = wins + losses;
            // For example, 3 wins and 1 loss give 3 / 4 * 100 = 75; 0 and 0 give NaN.
            outcome = (wins / totalGames) * 100;
            outcome = Math.Round(outcome, 2);
            return outcome;

        }
    }
}

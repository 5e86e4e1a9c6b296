/*
 * Runs the opening of the quiz. It shows the rules and repeats a question until the reply matches
 * an entry in the yes or no word files: yes counts down, and no exits. It then prints the first
 * seventeen script lines and a scene, and waits for one key press.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace The_Improbable_Quiz
{
    class Program
    {
       
        static string script = @"Resources/script.txt";
        static string riddles = @"Resources/riddles.txt";
        static string checkYes = @"synonyms/yes.txt";
        static string checkNo = @"synonyms/no.txt";

        static void Main(string[] args)
        {
           
            // Take stops reading after seventeen lines, and ToArray reads them here, so the script
            // file must exist before any prompt is shown.
            string[] lines = File.ReadLines(script).Take(17).ToArray();
         
            string input = null;
            string[] y = File.ReadAllLines(checkYes);
            string[] n = File.ReadAllLines(checkNo);
            
            //print instructions
                Console.WriteLine("HOW TO PLAY:");
                Console.WriteLine("\n When you see '>>' you type open answers and hit enter when you are done.");
                Console.WriteLine("\n There will be no multi-choice questions but the program\n will be able to detect what you are typing even if it isn't the exact hardcoded answer.");
                Console.WriteLine("\n Try to avoid uncommon words and typos for best result");
            bool validAnswer = false;
            while (!validAnswer)
            {
                Console.WriteLine("\nDo you want to continue?");
                Console.Write(" >> ");
                input = Console.ReadLine();
                    // Replies are compared exactly, so case and spaces must match a list entry; a
                    // reply found in neither list asks again.
                    foreach (string s in y)
                    {
                        if (input == s)
                        {
                            validAnswer = true;
                            Console.WriteLine("Great!");
                            Console.WriteLine("The game will start in 3..");

                            // After the "3.." line above, this prints 2.., 1.. and 0.., one second
                            // apart.
                            for (int i = 2; i >= 0; i--)
                            {
                                Thread.Sleep(1000);
                                Console.WriteLine(i + "..");
                            }
                            Console.Clear();
                            break;
                        }
                        // This check sits inside the yes loop, so it repeats for each yes word
                        // that did not match; any match ends the process at once.
                        foreach (string word in n)
                        {
                            if (input == word) { validAnswer = true; Environment.Exit(0); }
                        }
                    }
                
            }
        

            Thread.Sleep(1000);

            foreach (string line in lines)
            {
                Console.WriteLine(line);
            }
            
            Console.WriteLine("You get to the tavern but the door is locked.\nYou see a few windows around.\nThere is something sticking up from the sand.\n");
            Console.WriteLine("What do you do?");
            Console.Write(" >> ");
            // Reads a single key, after which Main returns and the program ends.
            Console.ReadKey();
        }
    }
}

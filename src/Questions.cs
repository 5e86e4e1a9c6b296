/*
 * Prints multiple-choice questions: each public method passes one fixed question and four answers
 * to a shared printer, and none of them reads a reply.
 */
using System;

namespace The_Improbable_Quiz
{
    class Questions
    {
        /// <summary>
        /// Numbers the choices 1 to 4 in argument order and ends with a blank line that separates
        /// the next output.
        /// </summary>
        void Prompt(string question, string choice1, string choice2, string choice3, string choice4)
        {
            Console.WriteLine(question);
            Console.WriteLine("1. " + choice1);
            Console.WriteLine("2. " + choice2);
            Console.WriteLine("3. " + choice3);
            Console.WriteLine("4. " + choice4);
            Console.WriteLine();
        }

        public void Q1()
        {
            Prompt("Do you know the answer?", "Yes", "No", "How would I even know this?", "It literally just began...");
        }

        public void Q2()
        {
            Prompt("Why did the chicken cross the road?", "Because there was food", "It was being chased by a predator", "To get to the other side", "Egg");
        }

        public void Q3()
        {
            Prompt("What is the final digit of PI?", "3", "7", "My dog ate my pie", "1");
        }
    }
}

using System;

namespace The_Improbable_Quiz
{
    public class Narrator
    {

    //Pauses until user presses enter key and then clears the screen
        public void Continue()
        {
            Console.WriteLine();
            Console.WriteLine("Press ENTER to continue");
            Console.ReadLine();
            Console.Clear();
        }

        //Ends game and waits for the enter key before exiting
        public void WrongAnswer()
        {
            Console.WriteLine();
            Console.WriteLine("Press ENTER to exit");
            Console.ReadLine();
            Environment.Exit(0);
        }

        //Only clears screen
        public void ContinueNP()
        {
            Console.Clear();
        }

        //Shown when the player wins
        public void GameOver()
        {
            Console.WriteLine();
            Console.WriteLine("GAME OVER");
            Console.WriteLine(" YOU WIN ");
            WrongAnswer();
        }

       ////Guided Introduction

        public void Intro()
        {
            Console.WriteLine("Welcome traveller!"); 
            Console.WriteLine("Would you like to play a game? I promise it won't take long.");
            Console.WriteLine("If you win I'll even throw in quite a handsome prize.");
            Console.WriteLine();
            Console.WriteLine();
            Console.WriteLine("So... what do you say huh?");
            Console.WriteLine();
            Console.WriteLine("- Y/N");
        }

        public void FirstQuestion()
        {
            Console.WriteLine("Yay! I'm so excited!");
            Console.WriteLine("Let's get right into the first question");
            Console.WriteLine();
        }
    }
}

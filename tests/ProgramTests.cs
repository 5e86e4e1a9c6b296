using System;
using System.Diagnostics;
using System.IO;
using The_Improbable_Quiz;
using Xunit;

namespace The_Improbable_Quiz.Tests
{
    public class ProgramTests
    {
        // The game reads its data files relative to the folder it runs in: src/.
        static readonly string SrcDir = Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", "src");

        // Runs the game with the given standard input. Console.ReadKey can't read a redirected
        // input, so a run that gets to the last prompt ends with an exception there. A run that
        // keeps asking is stopped after 15 seconds.
        static (int ExitCode, string Output) Play(string input)
        {
            var start = new ProcessStartInfo("dotnet")
            {
                WorkingDirectory = SrcDir,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.ArgumentList.Add(typeof(Program).Assembly.Location);
            using var game = Process.Start(start);
            game.StandardInput.Write(input);
            game.StandardInput.Close();
            var output = game.StandardOutput.ReadToEndAsync();
            if (!game.WaitForExit(15000)) game.Kill();
            game.WaitForExit();
            return (game.ExitCode, output.Result.Replace("\r\n", "\n"));
        }

        [Fact]
        public void NoEndsTheGameAtOnce()
        {
            var (exitCode, output) = Play("no\n");

            Assert.Equal(0, exitCode);
            Assert.Contains("HOW TO PLAY:", output);
            Assert.Contains("Do you want to continue?", output);
            Assert.DoesNotContain("Great!", output);
        }

        [Fact]
        public void YesAfterAnEmptyAnswerCountsDownAndTellsTheStory()
        {
            var (_, output) = Play("\nyes\n");

            string[] story = File.ReadAllLines(Path.Combine(SrcDir, "Resources", "script.txt"));
            Assert.Equal(17, story.Length);
            Assert.Equal(2, output.Split("Do you want to continue?").Length - 1);
            Assert.Contains("Great!\nThe game will start in 3..\n2..\n1..\n0..\n"
                + string.Join("\n", story) + "\nYou get to the tavern but the door is locked.\n", output);
            Assert.EndsWith("What do you do?\n >> ", output);
        }
    }
}

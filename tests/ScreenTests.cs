/*
 * Checks what Questions and Narrator write and read by pointing Console.Out and Console.In at
 * in-memory writers and readers, then comparing exact lines or what input is left unread.
 */
using System;
using System.IO;
using The_Improbable_Quiz;
using Xunit;

namespace The_Improbable_Quiz.Tests
{
    public class ScreenTests
    {
        [Fact]
        public void QuestionPrintsItsTextFourNumberedOptionsThenABlankLine()
        {
            var output = new StringWriter();
            Console.SetOut(output);

            new Questions().Q2();

            // Output ending "Egg", newline, newline splits into "Egg", "", "", so the blank line
            // and the final newline each give one empty entry.
            string[] lines = output.ToString().Split(Environment.NewLine);
            Assert.Equal(new[]
            {
                "Why did the chicken cross the road?",
                "1. Because there was food",
                "2. It was being chased by a predator",
                "3. To get to the other side",
                "4. Egg",
                "",
                "",
            }, lines);
        }

        [Fact]
        public void ContinueAsksForEnterReadsOneLineAndReturns()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            var input = new StringReader("first\nsecond\n");
            Console.SetIn(input);

            new Narrator().Continue();

            Assert.Contains("Press ENTER to continue", output.ToString());
            // Getting "second" next shows that Continue consumed exactly one line, "first".
            Assert.Equal("second", input.ReadLine());
        }
    }
}

/*
 * Runs the console programs Boucles and Preliminaires as child processes with scripted standard
 * input and checks what they print. Run feeds the input and captures the output. Section reruns
 * Boucles with the same input for every test that calls it, and cuts out the lines between two
 * headers. Each test then compares those lines with the expected ones.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        // A line for every prompt and pause of Boucles: "no" then "ok" (exo 2), "", "yes", "ok" (exo 3),
        // Enter (exo 4), the message (exo 5), Enter (exo 6) and Enter (exo 7).
        const string BouclesInput = "no\nok\n\nyes\nok\n\nbonjour\n\n\n";

        /// <summary>
        /// Starts "dotnet" with the given dll from the test output directory and returns the
        /// program's whole standard output.
        /// </summary>
        static string Run(string dll, string input)
        {
            var start = new ProcessStartInfo("dotnet", dll)
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using var process = Process.Start(start)!;
            process.StandardInput.Write(input);
            // Closing stdin after writing gives the program end of input, so any read past the
            // scripted lines returns instead of waiting forever.
            process.StandardInput.Close();
            // Reading to the end before WaitForExit keeps the child from blocking on a full output
            // pipe while the test waits for it to exit.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }

        // The lines of Boucles' output after the line "from" and before the line "to".
        static string[] Section(string from, string to)
        {
            string[] lines = Run("Boucles.dll", BouclesInput).Split('\n');
            int first = Array.IndexOf(lines, from) + 1;
            // If "to" is missing, the -1 end index throws, and the test fails with an exception
            // instead of a mismatch.
            return lines[first..Array.IndexOf(lines, to, first)];
        }

        [Fact]
        public void Exo1CountsDownFrom20To1() =>
            Assert.Equal(Enumerable.Range(1, 20).Reverse().Select(n => n.ToString()), Section("Exo 1", "Exo 2"));

        [Fact]
        public void Exo2DrawsOncePerAnswerOtherThanOk() =>
            Assert.Equal(new[] { "Please say ok", "", "", "DICTATURE OF THE PENIS", "", " ___", "/   \\______________",
                "\\   /             _\\", "/   \\______________/", "\\___/", "" }, Section("Exo 2", "Exo 3"));

        /// <summary>
        /// The empty answer shows as "your answer : " with its trailing space, and the loop stops
        /// after echoing "ok".
        /// </summary>
        [Fact]
        public void Exo3EchoesEachAnswerUntilOk() =>
            Assert.Equal(new[] { "Please write 'ok'", "your answer : ", "Please write 'ok'", "your answer : yes",
                "Please write 'ok'", "your answer : ok" }, Section("Exo 3", "Exo 4"));

        [Fact]
        public void Exo4PrintsSixLinesWithWhileThenSixWithFor() =>
            Assert.Equal(Enumerable.Repeat("test with while", 6).Concat(Enumerable.Repeat("test with for", 6))
                .Append("Tapez sur entrée pour continuer"), Section("Exo 4", "Exo 5"));

        /// <summary>
        /// Expects the prompt followed by 43 lines numbered 0 through 42.
        /// </summary>
        [Fact]
        public void Exo5PrintsTheMessage43TimesNumberedFrom0() =>
            Assert.Equal(Enumerable.Range(0, 43).Select(n => n + " : bonjour").Prepend("Veuillez ecrire le message à afficher 43 fois"),
                Section("Exo 5", "Exo 6.1"));

        [Fact]
        public void Exo6ShowsTheMatrixTransposedAnd42OnTheDiagonal() =>
            Assert.Equal(new[] {
                "-----------------", "| 1 | 1 | 1 | 1 |", "| 2 | 2 | 2 | 2 |", "| 3 | 3 | 3 | 3 |", "| 4 | 4 | 4 | 4 |", "-----------------",
                "Exo 6.2",
                "-----------------", "| 1 | 2 | 3 | 4 |", "| 1 | 2 | 3 | 4 |", "| 1 | 2 | 3 | 4 |", "| 1 | 2 | 3 | 4 |", "-----------------",
                "Exo 6.3",
                "---------------------", "| 42 |  1 |  1 |  1 |", "|  2 | 42 |  2 |  2 |", "|  3 |  3 | 42 |  3 |", "|  4 |  4 |  4 | 42 |",
                "---------------------", "Tapez sur la touche entrée pour continuer" }, Section("Exo 6.1", "Exo 7"));

        /// <summary>
        /// Line z is the sum 1..z and its total z(z+1)/2; for example, z = 3 gives "1 + 2 + 3 = 6".
        /// </summary>
        [Fact]
        public void Exo7PrintsTheRunningSums() =>
            Assert.Equal(Enumerable.Range(1, 10).Select(z => string.Join(" + ", Enumerable.Range(1, z)) + " = " + z * (z + 1) / 2),
                Section("Exo 7", "Tapez sur entrée pour finir"));

        /// <summary>
        /// The input "ab" should print 98, the code of 'b', before 97, the code of 'a', with no
        /// newline after the last value.
        /// </summary>
        [Fact]
        public void PreliminairesPrintsTheSecondCodeFirst() =>
            Assert.Equal("98\n97", Run("Preliminaires.dll", "ab\n"));
    }
}

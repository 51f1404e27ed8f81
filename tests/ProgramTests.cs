/*
 * Runs the GroupByInLinq program's entry point with console output captured in memory, then checks
 * the exact printed text.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace GroupByInLinq
{
    public class ProgramTests
    {
        [Fact]
        public void MainPrintsEachGroupInOrderWithSortedNames()
        {
            var output = new StringWriter();
            var original = Console.Out;
            // Redirection is process-wide, so the finally block restores the original writer even
            // if the entry point throws.
            Console.SetOut(output);
            try
            {
                Assembly.Load("GroupByInLinq").EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(original);
            }
            // The two trailing empty strings make the text end with "Sara" and two line breaks, so
            // the last group also ends in a blank line.
            var expected = string.Join(Environment.NewLine,
                "Diploma Students with Gender Female ", "Javid", "",
                "Diploma Students with Gender Male ", "Ali", "Ehsan", "Mahsa", "zahra", "",
                "Graduate Students with Gender Female ", "Daryosh", "Parham", "",
                "Graduate Students with Gender Male ", "kiyan", "Noshin", "Sara", "", "");
            Assert.Equal(expected, output.ToString());
        }
    }
}

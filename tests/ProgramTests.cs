/*
 * Runs PR02's entry point on scripted console input and checks the tail of its output.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace PR02.Tests
{
    public class ProgramTests
    {
        [Theory]
        [InlineData("abcdef", "cabfde")]
        [InlineData("abcd", "cab*d*")]
        [InlineData("", "")]
        public void EncryptsTextByTable(string text, string expected)
        {
            var output = new StringWriter();
            // The text comes first, then fixed numeric lines; the "abcd" case expects the result
            // padded with '*'.
            Console.SetIn(new StringReader(text + "\n3\n3\n1\n2\n\n"));
            Console.SetOut(output);

            Assembly.Load("PR02").EntryPoint.Invoke(null, new object[] { new string[0] });

            // Only the end of the output is checked, so earlier prompts are ignored.
            Assert.EndsWith("3 - " + expected + Environment.NewLine, output.ToString());
        }
    }
}

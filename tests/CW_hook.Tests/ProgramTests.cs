/*
 * Runs Program.Main end to end on redirected Console streams and checks each printed line: a
 * visible letter, a tab, then one mark per tick. Every test goes through Run, and the expected
 * strings show how the options and the flags change the codes and the lengths.
 */
using System;
using System.IO;
using Xunit;

namespace CW_hook.Tests
{
    /// <summary>
    /// Each test runs the program from its start, with the keys as standard input. They share
    /// Console, so they stay in one class and run one at a time.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// Main reads until standard input ends, so the end of the keys string ends the run.
        /// </summary>
        static string[] Run(string keys, params string[] args)
        {
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader(keys));
            Console.SetOut(output);
            Program.Main(args);
            // RemoveEmptyEntries drops the empty piece after the last newline.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void PlaysEachKeyOnItsOwnLine()
        {
            // With the defaults, S gives three one-tick '#' marks with one '_' between them, then
            // three '_' from pause 3.
            Assert.Equal(new[] { "S\t#_#_#___", "O\t###_###_###___", "S\t#_#_#___" }, Run("SOS"));
        }

        [Fact]
        public void LatinKeysSendTheirCodes()
        {
            // Without --shift, '?' plays the same as '/', and a tab plays the same as '.'; the
            // space key plays seven silent ticks from space 7.
            Assert.Equal(new[]
            {
                "E\t#___",
                "5\t#_#_#_#_#___",
                " , \t###_###_#_#_###_###___",
                " . \t#_###_#_###_#_###___",
                " / \t###_#_#_###_#___",
                " / \t###_#_#_###_#___",
                " = \t###_#_#_#_###___",
                "   \t_______",
                " . \t#_###_#_###_#_###___",
            }, Run("E5,./?= \t"));
        }

        [Fact]
        public void RusSendsTheRussianLetterOnTheSameKey()
        {
            Assert.Equal(new[]
            {
                "Ш\t###_###_###_###___",
                "Ч\t###_###_###_#___",
                "Б\t###_#_#_#___",
                "Ф\t#_#_###_#___",
                " . \t#_###_#_###_#_###___",
            }, Run("IX,A?", "--rus"));
        }

        [Fact]
        public void ShiftPicksTheShiftedSymbol()
        {
            Assert.Equal(new[] { "@\t#_###_###_#_###_#___", "?\t#_#_###_###_#_#___", "?\t#_#_###_###_#_#___" },
                Run("27?", "--shift"));
            Assert.Equal(new[] { " , \t###_###_#_#_###_###___" }, Run("?", "--rus", "--shift"));
        }

        [Fact]
        public void LengthsComeFromTheOptions()
        {
            // Worked: dash 5 gives '#####', pause 1 gives a single trailing '_', and space 2 gives
            // '__'.
            Assert.Equal(new[] { "A\t#_#####_", "   \t__" }, Run("A ", "--dash", "5", "--pause", "1", "--space", "2"));
            // A length of 0 makes a pause of zero ticks, which plays no tick.
            Assert.Equal(new[] { "A\t#_" }, Run("A", "--dash", "0", "--pause", "0"));
        }

        [Fact]
        public void KeyWithNoCodeSendsNothing()
        {
            // The keys 'a', newline and '[' have no code, so they print no line.
            Assert.Equal(new[] { "S\t#_#_#___", "E\t#___" }, Run("Sa\n[E"));

            Letter letter = new Letter(false, false, 3, 7, 3);
            letter.bukva = 'S';
            // A key with no code empties CW_code, but VisibleLetter keeps the last letter that had
            // one.
            letter.bukva = 'a';
            Assert.Empty(letter.CW_code);
            Assert.Equal("S", letter.VisibleLetter);
        }
    }
}

using System;
using System.Text;

namespace CW_hook
{
    /// <summary>
    /// The key input and the signal source. Each character read from standard input is one key;
    /// its CW_code is played tick by tick and written as one mark a tick in place of a tone.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Options: --rus, --shift, --dash N, --pause N, --space N. Writes, for each key that has a
        /// code, VisibleLetter, a tab, and '#' for a tick with Sound or '_' for a silent one.
        /// </summary>
        public static void Main(string[] args)
        {
            bool rus = false, shift = false;
            // The lengths that the comments in letter.cs count with.
            int dush = 3, pause = 3, space = 7;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--rus": rus = true; break;
                    case "--shift": shift = true; break;
                    case "--dash": dush = int.Parse(args[++i]); break;
                    case "--pause": pause = int.Parse(args[++i]); break;
                    case "--space": space = int.Parse(args[++i]); break;
                }
            }
            Letter letter = new Letter(rus, shift, dush, space, pause);

            int key;
            while ((key = Console.In.Read()) != -1)
            {
                letter.bukva = (char)key;
                // Assigning a character leaves CW_Index where it was.
                letter.CW_Index = 0;
                letter.Tick = 0;
                if (letter.CW_code.Count == 0) continue;

                StringBuilder marks = new StringBuilder();
                while (letter.CW_Index < letter.CW_code.Count)
                {
                    Signal signal = letter.CW_code[letter.CW_Index];
                    if (letter.Tick < signal.Duration)
                    {
                        marks.Append(signal.Sound ? '#' : '_');
                        letter.Tick++;
                    }
                    else
                    {
                        letter.CW_Index++;
                        letter.Tick = 0;
                    }
                }
                Console.WriteLine(letter.VisibleLetter + "\t" + marks);
            }
        }
    }
}

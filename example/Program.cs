// The host's part, as the script hook does it for one script: loads fire.Fire, then turns the commands read from
// standard input into key presses, ticks, frames and player moves, and prints what the script did.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using GTA;

namespace example
{
    internal static class Program
    {
        private static readonly HashSet<string> seen = new HashSet<string>();
        private static int repeats;

        private static void Main()
        {
            Host.Output = Print;
            Host.Reset();
            Host.Load<fire.Fire>();
            Flush();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words[0].StartsWith("#"))
                {
                    continue;
                }
                Console.WriteLine("> " + line.Trim());
                try
                {
                    if (words[0] == "quit")
                    {
                        break;
                    }
                    Run(words);
                }
                catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is IndexOutOfRangeException)
                {
                    Console.WriteLine("? " + ex.Message + " (commands: key NAME, down NAME, up NAME, tick [N], frame, goto X Y Z, quit)");
                }
                Flush();
            }
            Flush();
        }

        private static void Run(string[] words)
        {
            switch (words[0])
            {
                case "key":
                    Host.Key(KeyOf(words[1]));
                    break;
                case "down":
                    Host.KeyDown(KeyOf(words[1]));
                    break;
                case "up":
                    Host.KeyUp(KeyOf(words[1]));
                    break;
                case "tick":
                    int n = words.Length > 1 ? int.Parse(words[1], CultureInfo.InvariantCulture) : 1;
                    for (int i = 0; i < n; i++)
                    {
                        Host.Tick();
                    }
                    break;
                case "frame":
                    Host.Frame();
                    break;
                case "goto":
                    Host.Goto(Number(words[1]), Number(words[2]), Number(words[3]));
                    break;
                default:
                    throw new ArgumentException("unknown command " + words[0]);
            }
        }

        private static Keys KeyOf(string name)
        {
            return (Keys)Enum.Parse(typeof(Keys), name, true);
        }

        private static float Number(string text)
        {
            return float.Parse(text, CultureInfo.InvariantCulture);
        }

        // A run of ticks repeats the same lines (markers drawn every tick): within one command a line is printed the
        // first time only, and the repeats are counted at the end.
        private static void Print(string line)
        {
            if (seen.Add(line))
            {
                Console.WriteLine(line);
            }
            else
            {
                repeats++;
            }
        }

        private static void Flush()
        {
            if (repeats > 0)
            {
                Console.WriteLine("  (" + repeats + " repeated lines not shown)");
            }
            seen.Clear();
            repeats = 0;
        }
    }
}

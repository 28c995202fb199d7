using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using fire;
using GTA;
using Xunit;

// The stand-in world is shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>
    /// Each test starts a fresh world and loads the script as the host does, then drives it only with keys, ticks,
    /// frames and the player's position; a script error anywhere fails the test.
    /// </summary>
    public abstract class ScriptTest : IDisposable
    {
        protected readonly Fire script;

        protected ScriptTest()
        {
            Host.Reset();
            script = Host.Load<Fire>();
        }

        public void Dispose()
        {
            Assert.Empty(Host.Errors);
        }

        protected static void Key(params Keys[] keys)
        {
            foreach (Keys key in keys)
            {
                Host.Key(key);
            }
        }

        protected static void Tick(int count = 1)
        {
            for (int i = 0; i < count; i++)
            {
                Host.Tick();
            }
        }

        /// <summary>
        /// Ticks until a line containing the text is printed; false if it does not come within the count.
        /// </summary>
        protected static bool TickUntil(string text, int count)
        {
            int mark = Host.Log.Count;
            for (int i = 0; i < count; i++)
            {
                Host.Tick();
                if (Host.Log.Skip(mark).Any(line => line.Contains(text)))
                {
                    return true;
                }
            }
            return false;
        }

        protected static int Mark
        {
            get { return Host.Log.Count; }
        }

        protected static List<string> Since(int mark)
        {
            return Host.Log.Skip(mark).ToList();
        }

        protected static bool Saw(string text, int mark = 0)
        {
            return Host.Log.Skip(mark).Any(line => line.Contains(text));
        }

        /// <summary>
        /// Replaces the script's random source with one that gives these numbers first (then plain random ones),
        /// so a test can pick what the dispatcher rolls.
        /// </summary>
        protected void Roll(params int[] numbers)
        {
            Use(new Rolls(numbers, null));
        }

        /// <summary>
        /// Like Roll, but once the numbers are used up every draw is the highest the bound allows, so a draw shows
        /// whether the top case of a table is in range.
        /// </summary>
        protected void RollTop(params int[] numbers)
        {
            Use(new Rolls(numbers, (min, max) => max - 1));
        }

        /// <summary>
        /// Every draw is the lowest value asked for.
        /// </summary>
        protected void RollLowest()
        {
            Use(new Rolls(new int[0], (min, max) => min));
        }

        /// <summary>
        /// Made available during a call, the call key draws the same call again (the dispatcher's rolls); nothing
        /// new is announced, marked or created.
        /// </summary>
        protected void DrawnAgain(params int[] rolls)
        {
            Key(Keys.B);
            Roll(rolls);
            int mark = Mark;
            Key(Keys.C);
            Assert.False(Saw("speech", mark) || Saw("added at", mark) || Saw(" created ", mark));
        }

        private void Use(Random random)
        {
            FieldInfo field = typeof(Fire).GetField("randomSource", BindingFlags.Instance | BindingFlags.NonPublic);
            field.SetValue(script, random);
        }

        private sealed class Rolls : Random
        {
            private readonly Queue<int> numbers;
            private readonly Func<int, int, int> afterwards;

            public Rolls(int[] numbers, Func<int, int, int> afterwards) : base(0)
            {
                this.numbers = new Queue<int>(numbers);
                this.afterwards = afterwards;
            }

            public override int Next(int maxValue)
            {
                return Next(0, maxValue);
            }

            public override int Next(int minValue, int maxValue)
            {
                if (numbers.Count > 0)
                {
                    return numbers.Dequeue();
                }
                return afterwards == null ? base.Next(minValue, maxValue) : afterwards(minValue, maxValue);
            }
        }
    }
}

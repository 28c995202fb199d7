// Stand-in for the game and its script hook (namespace GTA): the host loop. The host program and the tests drive the
// script through this class (load it, press keys, tick, draw frames) and read back what a player would have seen as
// lines of text in Log.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace GTA
{
    public static class Host
    {
        private static readonly List<Timer> timers = new List<Timer>();
        private static readonly List<object> entities = new List<object>();
        private static int nextHandle = 1;

        /// <summary>
        /// Every line printed so far: one line for each thing a player would have seen or heard.
        /// </summary>
        public static List<string> Log { get; } = new List<string>();

        /// <summary>
        /// Where printed lines are echoed as well (for example Console.WriteLine); null for none.
        /// </summary>
        public static Action<string> Output { get; set; }

        /// <summary>
        /// Exceptions thrown by the script's constructor and handlers, caught by the host.
        /// </summary>
        public static List<Exception> Errors { get; } = new List<Exception>();

        /// <summary>
        /// Game time in milliseconds since Reset.
        /// </summary>
        public static int Time { get; internal set; }

        /// <summary>
        /// The stand-in's random source (Vector3.Around uses it).
        /// </summary>
        public static Random Random { get; private set; } = new Random(0);

        /// <summary>
        /// How many more peds the world has room for; at 0 the pool is full and World.CreatePed gives null, as the
        /// game does. -1 (after Reset) for no limit.
        /// </summary>
        public static int PedRoom { get; set; } = -1;

        /// <summary>
        /// The same for vehicles: at 0 World.CreateVehicle gives null.
        /// </summary>
        public static int VehicleRoom { get; set; } = -1;

        internal static Script Script { get; private set; }

        internal static Player Player { get; private set; }

        static Host()
        {
            Reset();
        }

        public static void Seed(int seed)
        {
            Random = new Random(seed);
        }

        /// <summary>
        /// A fresh world: no entities, no script, no timers, empty log and errors, time 0, the random source back at
        /// seed 0 (call Seed after Reset for another one), room for any number of peds, and the player's ped at
        /// (0, 0, 0). Output is kept.
        /// </summary>
        public static void Reset()
        {
            timers.Clear();
            entities.Clear();
            Log.Clear();
            Errors.Clear();
            Time = 0;
            nextHandle = 1;
            Random = new Random(0);
            PedRoom = -1;
            VehicleRoom = -1;
            Script = null;
            Ped character = new Ped(new Model("player"), new Vector3(0f, 0f, 0f));
            Player = new Player(character);
        }

        /// <summary>
        /// Creates the script as the hook does and keeps it as the running script. If its constructor throws, the
        /// error is recorded and printed like a handler's, and null is returned.
        /// </summary>
        public static T Load<T>() where T : Script, new()
        {
            T script;
            try
            {
                script = new T();
            }
            catch (TargetInvocationException e)
            {
                ReportError(e.InnerException ?? e);
                return null;
            }
            Script = script;
            return script;
        }

        public static void KeyDown(Keys key)
        {
            if (Script != null)
            {
                Script.RaiseKeyDown(key);
            }
        }

        public static void KeyUp(Keys key)
        {
            if (Script != null)
            {
                Script.RaiseKeyUp(key);
            }
        }

        /// <summary>
        /// A key pressed and released.
        /// </summary>
        public static void Key(Keys key)
        {
            KeyDown(key);
            KeyUp(key);
        }

        /// <summary>
        /// One script tick: game time goes on by the script's Interval (an Interval below 1 counts as 1 ms), the
        /// script's Tick handlers run, then every started timer that is due runs once.
        /// </summary>
        public static void Tick()
        {
            int step = Script == null ? 1 : Math.Max(Script.Interval, 1);
            Time += step;
            if (Script != null)
            {
                Script.RaiseTick();
            }
            foreach (Timer timer in timers.ToArray())
            {
                timer.RunIfDue();
            }
        }

        /// <summary>
        /// One drawn frame: the script's PerFrameDrawing handlers run once.
        /// </summary>
        public static void Frame()
        {
            if (Script != null)
            {
                Script.RaisePerFrameDrawing();
            }
        }

        /// <summary>
        /// Moves the player's ped (out of any vehicle) without printing anything.
        /// </summary>
        public static void Goto(float x, float y, float z)
        {
            Player.Character.Position = new Vector3(x, y, z);
        }

        internal static void Print(string line)
        {
            Log.Add(line);
            Output?.Invoke(line);
        }

        internal static void ReportError(Exception error)
        {
            Errors.Add(error);
            string message = error.Message.Replace("\r", " ").Replace("\n", " ");
            Print("script error: " + error.GetType().Name + ": " + message);
        }

        internal static int NewHandle()
        {
            return nextHandle++;
        }

        internal static void Register(object entity)
        {
            entities.Add(entity);
        }

        internal static void Unregister(object entity)
        {
            entities.Remove(entity);
        }

        internal static List<T> Registered<T>()
        {
            List<T> found = new List<T>();
            foreach (object entity in entities)
            {
                if (entity is T)
                {
                    found.Add((T)entity);
                }
            }
            return found;
        }

        internal static void StartTimer(Timer timer)
        {
            if (!timers.Contains(timer))
            {
                timers.Add(timer);
            }
        }

        /// <summary>
        /// A number as the log shows it: at most one decimal, e.g. "20" or "-271.9".
        /// </summary>
        internal static string Format(float value)
        {
            return value.ToString("0.#", CultureInfo.InvariantCulture);
        }

        internal static string Format(float x, float y)
        {
            return "(" + Format(x) + ", " + Format(y) + ")";
        }

        /// <summary>
        /// A colour by its name, or as #AARRGGBB when it has none.
        /// </summary>
        internal static string Format(Color color)
        {
            return color.IsNamedColor ? color.Name : "#" + color.ToArgb().ToString("X8");
        }
    }
}

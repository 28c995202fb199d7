// Stand-in for the game and its script hook (namespace GTA): the script base class with its events, settings file,
// resources, timer and the per-frame drawing surface.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace GTA
{
    public class KeyEventArgs : EventArgs
    {
        internal KeyEventArgs(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }

    public delegate void KeyEventHandler(object sender, KeyEventArgs e);

    public class GraphicsEventArgs : EventArgs
    {
        internal GraphicsEventArgs(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; }
    }

    public delegate void GraphicsEventHandler(object sender, GraphicsEventArgs e);

    /// <summary>
    /// What a script draws in a frame; each call prints one line.
    /// </summary>
    public class Graphics
    {
        internal Graphics()
        {
        }

        public void DrawText(string text, float x, float y, Color color)
        {
            Host.Print("text \"" + text + "\" at " + Host.Format(x, y));
        }

        public void DrawRectangle(float x, float y, float width, float height, Color color)
        {
            Host.Print("rectangle at " + Host.Format(x, y) + " size " + Host.Format(width, height) + " " + Host.Format(color));
        }

        public void DrawLine(float x1, float y1, float x2, float y2, float width, Color color)
        {
            Host.Print("line " + Host.Format(x1, y1) + " to " + Host.Format(x2, y2) + " width " + Host.Format(width) + " " + Host.Format(color));
        }

        public void DrawSprite(Texture texture, float x, float y, float width, float height, float rotation)
        {
            string name = texture == null ? "null" : "\"" + texture.Name + "\"";
            Host.Print("sprite " + name + " at " + Host.Format(x, y) + " size " + Host.Format(width, height));
        }
    }

    /// <summary>
    /// An image; the stand-in's are blank and only keep their name.
    /// </summary>
    public class Texture
    {
        internal Texture(string name)
        {
            Name = name;
        }

        internal string Name { get; }
    }

    public class ScriptResources
    {
        internal ScriptResources()
        {
        }

        public Texture GetTexture(string name)
        {
            return new Texture(name);
        }
    }

    /// <summary>
    /// An INI file: "[Section]" lines, then "key=value" lines; lines starting with ';' are comments. Names are
    /// looked up without regard to case. Reads give the default for a missing or unreadable value.
    /// </summary>
    public class SettingsFile
    {
        private readonly string path;
        private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        internal SettingsFile(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// The file at path (relative to the current directory), read at once.
        /// </summary>
        public static SettingsFile Open(string path)
        {
            SettingsFile file = new SettingsFile(path);
            file.Load();
            return file;
        }

        /// <summary>
        /// Reads the file again; a missing file leaves no values.
        /// </summary>
        public void Load()
        {
            values.Clear();
            if (!File.Exists(path))
            {
                return;
            }
            string section = "";
            foreach (string rawLine in File.ReadAllLines(path))
            {
                string line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith(";"))
                {
                    continue;
                }
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                int equals = line.IndexOf('=');
                if (equals > 0)
                {
                    string key = line.Substring(0, equals).Trim();
                    values[section + "\n" + key] = line.Substring(equals + 1).Trim();
                }
            }
        }

        public string GetValueString(string name, string category, string defaultValue)
        {
            string value;
            return values.TryGetValue(category + "\n" + name, out value) ? value : defaultValue;
        }

        public int GetValueInteger(string name, string category, int defaultValue)
        {
            int value;
            string text = GetValueString(name, category, null);
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public bool GetValueBool(string name, string category, bool defaultValue)
        {
            bool value;
            return bool.TryParse(GetValueString(name, category, null), out value) ? value : defaultValue;
        }

        public Keys GetValueKey(string name, string category, Keys defaultValue)
        {
            Keys value;
            return Enum.TryParse(GetValueString(name, category, null), true, out value) ? value : defaultValue;
        }
    }

    /// <summary>
    /// Runs its Tick handlers every Interval ms of game time once started; the host checks it after each script tick.
    /// </summary>
    public class Timer
    {
        private int dueTime;
        private bool started;

        public int Interval { get; set; }

        public event EventHandler Tick;

        public void Start()
        {
            started = true;
            dueTime = Host.Time + Interval;
            Host.StartTimer(this);
        }

        internal void RunIfDue()
        {
            if (!started || Host.Time < dueTime)
            {
                return;
            }
            dueTime = Host.Time + Interval;
            Script.Raise(Tick, this);
        }
    }

    /// <summary>
    /// Base class of a script. The host raises its events; handlers run in the order they were added.
    /// </summary>
    public class Script
    {
        private readonly Graphics graphics = new Graphics();

        public Script()
        {
            string folder = Path.GetDirectoryName(GetType().Assembly.Location);
            Settings = new SettingsFile(Path.Combine(folder, "fire.ini"));
            Resources = new ScriptResources();
        }

        public event EventHandler Tick;

        public event KeyEventHandler KeyDown;

        public event KeyEventHandler KeyUp;

        public event GraphicsEventHandler PerFrameDrawing;

        /// <summary>
        /// Milliseconds of game time between two ticks.
        /// </summary>
        public int Interval { get; set; }

        public Player Player
        {
            get { return Host.Player; }
        }

        /// <summary>
        /// The INI file fire.ini beside the script assembly; read when the script calls Settings.Load().
        /// </summary>
        public SettingsFile Settings { get; }

        public ScriptResources Resources { get; }

        /// <summary>
        /// Lets game time go on by ms milliseconds; no other handler runs meanwhile.
        /// </summary>
        public void Wait(int ms)
        {
            if (ms > 0)
            {
                Host.Time += ms;
            }
        }

        internal void RaiseTick()
        {
            Raise(Tick, this);
        }

        internal void RaiseKeyDown(Keys key)
        {
            RaiseKey(KeyDown, key);
        }

        internal void RaiseKeyUp(Keys key)
        {
            RaiseKey(KeyUp, key);
        }

        internal void RaisePerFrameDrawing()
        {
            GraphicsEventArgs args = new GraphicsEventArgs(graphics);
            Run(PerFrameDrawing, handler => ((GraphicsEventHandler)handler)(this, args));
        }

        internal static void Raise(EventHandler handlers, object sender)
        {
            Run(handlers, handler => ((EventHandler)handler)(sender, EventArgs.Empty));
        }

        private void RaiseKey(KeyEventHandler handlers, Keys key)
        {
            KeyEventArgs args = new KeyEventArgs(key);
            Run(handlers, handler => ((KeyEventHandler)handler)(this, args));
        }

        /// <summary>
        /// Runs each handler of the list as it was when raising began; one that throws is reported and the rest
        /// still run.
        /// </summary>
        private static void Run(Delegate handlers, Action<Delegate> call)
        {
            if (handlers == null)
            {
                return;
            }
            foreach (Delegate handler in handlers.GetInvocationList())
            {
                try
                {
                    call(handler);
                }
                catch (Exception e)
                {
                    Host.ReportError(e);
                }
            }
        }
    }
}

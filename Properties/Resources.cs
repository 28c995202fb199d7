// Stand-in for the script's resource file: the eleven sounds are blank WAV files (Properties/*.wav) embedded in the
// assembly; each property hands out a fresh stream of one of them, as SoundPlayer takes it.
using System.IO;

namespace fire.Properties
{
    internal static class Resources
    {
        private static Stream Sound(string name)
        {
            return typeof(Resources).Assembly.GetManifestResourceStream(name + ".wav");
        }

        internal static Stream bip { get { return Sound("bip"); } }
        internal static Stream bat_audio { get { return Sound("bat_audio"); } }
        internal static Stream engine_audio { get { return Sound("engine_audio"); } }
        internal static Stream ladder_dispatch { get { return Sound("ladder_dispatch"); } }
        internal static Stream rescue_sound { get { return Sound("rescue_sound"); } }
        internal static Stream start { get { return Sound("start"); } }
        internal static Stream ladder1 { get { return Sound("ladder1"); } }
        internal static Stream ladder_end { get { return Sound("ladder_end"); } }
        internal static Stream AED { get { return Sound("AED"); } }
        internal static Stream jawsloop { get { return Sound("jawsloop"); } }
        internal static Stream jawsend { get { return Sound("jawsend"); } }
    }
}

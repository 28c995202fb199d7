// Stand-in for Windows speech (namespace System.Speech.Synthesis), which the script uses to read out dispatch
// messages: nothing is spoken, each text is printed as one line through the host log.
using GTA;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer
    {
        /// <summary>
        /// Speaking rate, -10 (slowest) to 10; kept only.
        /// </summary>
        public int Rate { get; set; }

        /// <summary>
        /// Prints speech "TEXT" and gives back the prompt at once (nothing is queued).
        /// </summary>
        public Prompt SpeakAsync(string text)
        {
            Host.Print("speech \"" + text + "\"");
            return new Prompt(text);
        }

        public void SpeakAsyncCancelAll()
        {
        }
    }

    public class Prompt
    {
        internal Prompt(string text)
        {
        }
    }
}

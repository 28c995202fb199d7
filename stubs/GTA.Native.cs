// Stand-in for the game and its script hook (namespace GTA.Native): calling the game's native functions by name.
// There is no game to run them: each call is printed as one line and gives back nothing.
using System.Collections.Generic;
using System.Globalization;

namespace GTA.Native
{
    /// <summary>
    /// One argument of a native call, made from whatever the script passes.
    /// </summary>
    public class Parameter
    {
        private readonly string text;

        private Parameter(string text)
        {
            this.text = text;
        }

        public static implicit operator Parameter(int value)
        {
            return new Parameter(value.ToString(CultureInfo.InvariantCulture));
        }

        public static implicit operator Parameter(float value)
        {
            return new Parameter(value.ToString(CultureInfo.InvariantCulture));
        }

        public static implicit operator Parameter(double value)
        {
            return new Parameter(value.ToString(CultureInfo.InvariantCulture));
        }

        public static implicit operator Parameter(bool value)
        {
            return new Parameter(value ? "true" : "false");
        }

        public static implicit operator Parameter(string value)
        {
            return new Parameter(value ?? "null");
        }

        public static implicit operator Parameter(Ped value)
        {
            return Of(value);
        }

        public static implicit operator Parameter(Object value)
        {
            return Of(value);
        }

        public static implicit operator Parameter(Camera value)
        {
            return Of(value);
        }

        public override string ToString()
        {
            return text;
        }

        private static Parameter Of(HandleObject value)
        {
            return new Parameter(value == null ? "null" : value.ToString());
        }
    }

    public static class Function
    {
        /// <summary>
        /// Prints "native NAME(ARG, ARG, ...)".
        /// </summary>
        public static void Call(string name, params Parameter[] arguments)
        {
            List<string> texts = new List<string>();
            foreach (Parameter argument in arguments)
            {
                texts.Add(argument == null ? "null" : argument.ToString());
            }
            Host.Print("native " + name + "(" + string.Join(", ", texts) + ")");
        }

        /// <summary>
        /// Prints the call as Call does and gives back default(T).
        /// </summary>
        public static T Call<T>(string name, params Parameter[] arguments)
        {
            Call(name, arguments);
            return default(T);
        }
    }
}

using System;
using GTA;

namespace fire
{
    internal static class Helper
    {
        /// <summary>
        /// Turns a rotation in degrees (pitch in X, heading in Z) into the unit vector it points along.
        /// </summary>
        public static Vector3 RotationToDirection(Vector3 rotation)
        {
            double pitch = rotation.X * Math.PI / 180.0;
            double heading = rotation.Z * Math.PI / 180.0;
            double flat = Math.Abs(Math.Cos(pitch));
            return new Vector3((float)(-Math.Sin(heading) * flat), (float)(Math.Cos(heading) * flat), (float)Math.Sin(pitch));
        }
    }
}

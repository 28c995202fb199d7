// Stand-in for the game and its script hook (namespace GTA): the world (creating and finding entities, fires,
// explosions, streets), the game (screen, local player), positions, models and the named values scripts pass.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace GTA
{
    public struct Vector3
    {
        public float X;
        public float Y;
        public float Z;

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }

        public static Vector3 operator *(Vector3 a, float scale)
        {
            return new Vector3(a.X * scale, a.Y * scale, a.Z * scale);
        }

        public float DistanceTo(Vector3 other)
        {
            float dx = X - other.X;
            float dy = Y - other.Y;
            float dz = Z - other.Z;
            return (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        /// <summary>
        /// A point at distance radius in a random direction on the ground plane (from Host.Random).
        /// </summary>
        public Vector3 Around(float radius)
        {
            double angle = Host.Random.NextDouble() * 2.0 * Math.PI;
            return new Vector3(X + radius * (float)Math.Cos(angle), Y + radius * (float)Math.Sin(angle), Z);
        }

        /// <summary>
        /// There is no ground to drop to: the point itself.
        /// </summary>
        public Vector3 ToGround()
        {
            return this;
        }

        public override string ToString()
        {
            return "(" + Host.Format(X) + ", " + Host.Format(Y) + ", " + Host.Format(Z) + ")";
        }
    }

    /// <summary>
    /// A model, by name or by hash. Two models are equal when both name (ignoring case) and hash are.
    /// </summary>
    public struct Model
    {
        private readonly string name;
        private readonly uint hash;

        public Model(string name)
        {
            this.name = name;
            hash = 0;
        }

        public Model(uint hash)
        {
            name = null;
            this.hash = hash;
        }

        public static implicit operator Model(string name)
        {
            return new Model(name);
        }

        public static bool operator ==(Model a, Model b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(Model a, Model b)
        {
            return !a.Equals(b);
        }

        public override bool Equals(object other)
        {
            if (!(other is Model))
            {
                return false;
            }
            Model model = (Model)other;
            return hash == model.hash && string.Equals(name, model.name, StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return name == null ? (int)hash : StringComparer.OrdinalIgnoreCase.GetHashCode(name);
        }

        /// <summary>
        /// The name, the hash in decimal, or "random" for a model the world chose.
        /// </summary>
        public override string ToString()
        {
            if (name != null)
            {
                return name;
            }
            return hash == 0 ? "random" : hash.ToString(CultureInfo.InvariantCulture);
        }
    }

    public class AnimationSet
    {
        public AnimationSet(string name)
        {
            Name = name;
        }

        internal string Name { get; }
    }

    [Flags]
    public enum AnimationFlags
    {
        Loop = 1,
        StayInEndFrame = 2,
        Unknown05 = 16,
        Unknown09 = 256,
        Unknown11 = 1024
    }

    public enum Bone
    {
        Root = 0,
        RightHand = 1
    }

    public enum PedComponent
    {
        UpperBody = 1,
        Jacket = 2,
        Suse2 = 3
    }

    public enum PedProp
    {
    }

    public enum VehicleDoor
    {
        LeftFront = 0,
        RightFront = 1,
        LeftRear = 2,
        RightRear = 3,
        Hood = 4,
        Trunk = 5
    }

    public enum VehicleSeat
    {
        Driver = 0,
        RightFront = 1,
        LeftRear = 2,
        RightRear = 3
    }

    public enum VehicleWheel
    {
        FrontLeft = 0
    }

    public enum ExplosionType
    {
        Default = 0
    }

    public enum BlipIcon
    {
        Building_Garage = 1,
        Building_Hospital = 2,
        Building_Ambulance_Station = 4,
        Medical_Hospital = 5,
        Health_Heart_Box = 6,
        Misc_Objective = 7
    }

    public enum BlipColor
    {
        White = 0,
        Red = 1,
        Blue = 2,
        Cyan = 3,
        Orange = 4
    }

    public static class World
    {
        public static Ped CreatePed(Vector3 position)
        {
            return CreatePed(new Model(), position);
        }

        public static Ped CreatePed(Model model, Vector3 position)
        {
            if (Host.PedRoom == 0)
            {
                Host.Print("no room for ped " + model + " at " + position);
                return null;
            }
            if (Host.PedRoom > 0)
            {
                Host.PedRoom--;
            }
            Ped ped = new Ped(model, position);
            Host.Print(ped + " created " + model + " at " + position);
            return ped;
        }

        public static Vehicle CreateVehicle(Vector3 position)
        {
            return CreateVehicle(new Model(), position);
        }

        public static Vehicle CreateVehicle(Model model, Vector3 position)
        {
            if (Host.VehicleRoom == 0)
            {
                Host.Print("no room for vehicle " + model + " at " + position);
                return null;
            }
            if (Host.VehicleRoom > 0)
            {
                Host.VehicleRoom--;
            }
            Vehicle vehicle = new Vehicle(model, position);
            Host.Print(vehicle + " created " + model + " at " + position);
            return vehicle;
        }

        public static Object CreateObject(Model model, Vector3 position)
        {
            Object created = new Object(model, position);
            Host.Print(created + " created " + model + " at " + position);
            return created;
        }

        /// <summary>
        /// The nearest ped within radius other than the player's own, or null.
        /// </summary>
        public static Ped GetClosestPed(Vector3 position, float radius)
        {
            return Closest(Array.FindAll(GetPeds(position, radius), ped => ped != Host.Player.Character), position);
        }

        /// <summary>
        /// Every ped within radius, the player's own included.
        /// </summary>
        public static Ped[] GetPeds(Vector3 position, float radius)
        {
            return Host.Registered<Ped>().FindAll(ped => ped.Position.DistanceTo(position) <= radius).ToArray();
        }

        public static Vehicle GetClosestVehicle(Vector3 position, float radius)
        {
            return Closest(GetVehicles(position, radius), position);
        }

        public static Vehicle GetClosestVehicle(Vector3 position, float radius, Model model)
        {
            return Closest(Array.FindAll(GetVehicles(position, radius), vehicle => vehicle.Model == model), position);
        }

        private static T Closest<T>(T[] candidates, Vector3 position) where T : Entity
        {
            T closest = null;
            foreach (T candidate in candidates)
            {
                if (closest == null || candidate.Position.DistanceTo(position) < closest.Position.DistanceTo(position))
                {
                    closest = candidate;
                }
            }
            return closest;
        }

        public static Vehicle[] GetVehicles(Vector3 position, float radius)
        {
            return Host.Registered<Vehicle>().FindAll(vehicle => vehicle.Position.DistanceTo(position) <= radius).ToArray();
        }

        public static Object[] GetAllObjects()
        {
            return Host.Registered<Object>().ToArray();
        }

        /// <summary>
        /// There are no streets: the position itself.
        /// </summary>
        public static Vector3 GetNextPositionOnStreet(Vector3 position)
        {
            return position;
        }

        /// <summary>
        /// There are no pavements: the position itself.
        /// </summary>
        public static Vector3 GetNextPositionOnPavement(Vector3 position)
        {
            return position;
        }

        /// <summary>
        /// A made-up name from the rounded position, the same for the same place.
        /// </summary>
        public static string GetStreetName(Vector3 position)
        {
            return "street " + Host.Format((float)Math.Round(position.X), (float)Math.Round(position.Y));
        }

        public static ScriptedFire StartFire(Vector3 position)
        {
            Host.Print("fire started at " + position);
            return new ScriptedFire();
        }

        /// <summary>
        /// The fire's size arguments change nothing here.
        /// </summary>
        public static ScriptedFire StartFire(Vector3 position, int maxChildren, float gasPower)
        {
            return StartFire(position);
        }

        public static void ExtinguishFire(Vector3 position, float radius)
        {
            // Only prints: fires from StartFire are not tracked, so none is put out, unlike the
            // game.
            Host.Print("fires out within " + Host.Format(radius) + " of " + position);
        }

        public static void AddExplosion(Vector3 position, ExplosionType type, float power)
        {
            // Only prints: no entity's Health changes and nothing burns, unlike an explosion in
            // the game.
            Host.Print("explosion " + type + " at " + position + " power " + Host.Format(power));
        }
    }

    public static class Game
    {
        public static Size Resolution
        {
            // Always 1280 by 720, whatever the screen, while the game reports the real resolution.
            get { return new Size(1280, 720); }
        }

        public static Player LocalPlayer
        {
            get { return Host.Player; }
        }

        public static bool Exists(HandleObject thing)
        {
            return thing != null && thing.Exists();
        }

        public static void DisplayText(string text)
        {
            Host.Print("display text \"" + text + "\"");
        }

        public static void FadeScreenIn(int ms, bool wait)
        {
            // Only prints: the screen does not fade and wait is ignored, so the call returns at
            // once.
            Host.Print("fade in " + ms + " ms");
        }
    }
}

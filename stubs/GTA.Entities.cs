// Stand-in for the game and its script hook (namespace GTA): the things in the world a script handles (peds,
// vehicles, objects, the player, blips, cameras, lights, fires). There is no engine: tasks finish at once, and what a
// player would see is printed as one line through the host log.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace GTA
{
    /// <summary>
    /// Anything the game knows by a handle: it exists until deleted. Handles are small numbers, one counter for all.
    /// </summary>
    public abstract class HandleObject
    {
        private readonly string kind;
        private bool deleted;

        internal HandleObject(string kind)
        {
            this.kind = kind;
            Handle = Host.NewHandle();
        }

        internal int Handle { get; }

        /// <summary>
        /// Sets an on/off state a player would see, printing it when it changes.
        /// </summary>
        protected void Switch(ref bool state, bool value, string on, string off)
        {
            if (state != value)
            {
                state = value;
                Host.Print(this + " " + (value ? on : off));
            }
        }

        internal virtual string DeletedText
        {
            get { return "deleted"; }
        }

        public bool Exists()
        {
            return !deleted;
        }

        public void Delete()
        {
            if (deleted)
            {
                return;
            }
            deleted = true;
            Host.Unregister(this);
            OnDelete();
            Host.Print(this + " " + DeletedText);
        }

        internal virtual void OnDelete()
        {
        }

        /// <summary>
        /// How the log names it, e.g. "ped 5".
        /// </summary>
        public override string ToString()
        {
            return kind + " " + Handle;
        }
    }

    /// <summary>
    /// A ped, vehicle or object: it has a place, a heading in degrees (0 faces +Y, turning left as it grows) and a
    /// model, and is found by the world's searches until deleted.
    /// </summary>
    public abstract class Entity : HandleObject
    {
        private Vector3 position;
        private bool onFire;

        internal Entity(string kind, Model model, Vector3 position) : base(kind)
        {
            Model = model;
            this.position = position;
            Host.Register(this);
        }

        public virtual Vector3 Position
        {
            get { return position; }
            set { position = value; }
        }

        public float Heading { get; set; }

        public Model Model { get; internal set; }

        /// <summary>
        /// The unit vector the entity faces.
        /// </summary>
        public Vector3 Direction
        {
            get
            {
                double angle = Heading * Math.PI / 180.0;
                return new Vector3((float)-Math.Sin(angle), (float)Math.Cos(angle), 0f);
            }
        }

        public bool FreezePosition { get; set; }

        public int Health { get; set; }

        public bool isRequiredForMission { get; set; }

        public bool isOnFire
        {
            get { return onFire; }
            set { Switch(ref onFire, value, "on fire", "fire out"); }
        }

        /// <summary>
        /// The script gives the entity back to the world: it is no longer kept for the mission.
        /// </summary>
        public void NoLongerNeeded()
        {
            isRequiredForMission = false;
        }

        /// <summary>
        /// The point at offset from the entity: X to its right, Y ahead, Z up.
        /// </summary>
        public Vector3 GetOffsetPosition(Vector3 offset)
        {
            Vector3 ahead = Direction;
            Vector3 right = new Vector3(ahead.Y, -ahead.X, 0f);
            return Position + right * offset.X + ahead * offset.Y + new Vector3(0f, 0f, offset.Z);
        }
    }

    public class Ped : Entity
    {
        private bool visible = true;
        private bool helmet;

        internal Ped(Model model, Vector3 position) : base("ped", model, position)
        {
            Task = new PedTasks(this);
            Skin = new PedSkin(this);
            Weapons = new WeaponCollection(this);
            Health = 100;
        }

        /// <summary>
        /// A ped in a vehicle is where the vehicle is; putting it somewhere takes it out of the vehicle.
        /// </summary>
        public override Vector3 Position
        {
            get { return CurrentVehicle != null ? CurrentVehicle.Position : base.Position; }
            set
            {
                LeaveCurrentVehicle();
                base.Position = value;
            }
        }

        public PedTasks Task { get; }

        public PedSkin Skin { get; }

        public WeaponCollection Weapons { get; }

        public Vehicle CurrentVehicle { get; private set; }

        public int CurrentRoom { get; set; }

        public bool BlockPermanentEvents { get; set; }

        /// <summary>
        /// Entering a vehicle finishes at once, so a ped is never on its way in.
        /// </summary>
        public bool isGettingIntoAVehicle
        {
            get { return false; }
        }

        public bool BlockGestures { get; set; }

        public bool BlockWeaponSwitching { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { Switch(ref visible, value, "shown", "hidden"); }
        }

        public bool isInVehicle()
        {
            return CurrentVehicle != null;
        }

        public bool isInVehicle(Vehicle vehicle)
        {
            return vehicle != null && CurrentVehicle == vehicle;
        }

        public void LeaveVehicle()
        {
            if (CurrentVehicle != null)
            {
                Host.Print(this + " leaves " + CurrentVehicle);
                LeaveCurrentVehicle();
            }
        }

        public void WarpIntoVehicle(Vehicle vehicle, VehicleSeat seat)
        {
            EnterVehicle(vehicle, seat);
            Host.Print(this + " warped into " + vehicle + " seat " + seat);
        }

        public Vector3 GetBonePosition(Bone bone)
        {
            // The bone is ignored and every bone gives the ped's own position, whereas in the game
            // each bone has its own place on the body.
            return Position;
        }

        public void ForceHelmet(bool on)
        {
            if (helmet != on)
            {
                helmet = on;
                Host.Print(this + (on ? " helmet on" : " helmet off"));
            }
        }

        public void DropCurrentWeapon()
        {
            Host.Print(this + " drops " + Weapons.Current);
            Weapons.Current = Weapons.Unarmed;
        }

        /// <summary>
        /// Empty here, so nothing is detached; in the game this frees the ped from whatever it is
        /// attached to.
        /// </summary>
        public void Detach()
        {
        }

        internal void EnterVehicle(Vehicle vehicle, VehicleSeat seat)
        {
            LeaveCurrentVehicle();
            Ped previous = vehicle.GetPedOnSeat(seat);
            if (previous != null)
            {
                previous.LeaveCurrentVehicle();
            }
            vehicle.Seats[seat] = this;
            CurrentVehicle = vehicle;
        }

        internal void LeaveCurrentVehicle()
        {
            if (CurrentVehicle == null)
            {
                return;
            }
            Vehicle vehicle = CurrentVehicle;
            base.Position = vehicle.Position;
            foreach (VehicleSeat seat in new List<VehicleSeat>(vehicle.Seats.Keys))
            {
                if (vehicle.Seats[seat] == this)
                {
                    vehicle.Seats.Remove(seat);
                }
            }
            CurrentVehicle = null;
            if (this == Host.Player.Character)
            {
                Host.Player.LastVehicle = vehicle;
            }
        }

        internal override void OnDelete()
        {
            LeaveCurrentVehicle();
        }
    }

    /// <summary>
    /// What a ped is told to do. Moving tasks put the ped (or its vehicle) at the target at once.
    /// </summary>
    public class PedTasks
    {
        private readonly Ped ped;

        internal PedTasks(Ped ped)
        {
            this.ped = ped;
        }

        public bool AlwaysKeepTask { get; set; }

        /// <summary>
        /// Empty here, since every task has already finished when it was given; in the game this
        /// stops the ped's current tasks.
        /// </summary>
        public void ClearAll()
        {
        }

        public void ClearAllImmediately()
        {
        }

        public void GoTo(Vector3 position)
        {
            // The ped is placed at the target in the same call, whereas in the game it walks there
            // over time, so a script that waits for arrival finds it there at once.
            ped.Position = position;
            Host.Print(ped + " walks to " + position);
        }

        /// <summary>
        /// Goes next to target: offsetRight to its right and offsetFront ahead of it.
        /// </summary>
        public void GoTo(Ped target, float offsetRight, float offsetFront)
        {
            ped.Position = target.GetOffsetPosition(new Vector3(offsetRight, offsetFront, 0f));
            Host.Print(ped + " walks to " + target + " at " + ped.Position);
        }

        public void RunTo(Vector3 position, bool noSprint)
        {
            // noSprint is ignored, and the ped is at the target at once instead of running there.
            ped.Position = position;
            Host.Print(ped + " runs to " + position);
        }

        public void TurnTo(Vector3 position)
        {
            Vector3 way = position - ped.Position;
            if (way.X != 0f || way.Y != 0f)
            {
                ped.Heading = (float)(Math.Atan2(-way.X, way.Y) * 180.0 / Math.PI);
            }
            Host.Print(ped + " turns to " + position);
        }

        public void TurnTo(Ped target)
        {
            TurnTo(target.Position);
        }

        public void EnterVehicle(Vehicle vehicle, VehicleSeat seat)
        {
            ped.EnterVehicle(vehicle, seat);
            Host.Print(ped + " enters " + vehicle + " seat " + seat);
        }

        public void LeaveVehicle()
        {
            ped.LeaveVehicle();
        }

        public void LeaveVehicleImmediately(Vehicle vehicle)
        {
            if (ped.CurrentVehicle != null && ped.CurrentVehicle == vehicle)
            {
                Host.Print(ped + " leaves " + vehicle);
                ped.LeaveCurrentVehicle();
            }
        }

        /// <summary>
        /// The ped's vehicle (or the ped, when on foot) is at position at once.
        /// </summary>
        public void DriveTo(Vector3 position, float speed, bool obeyTrafficLaws)
        {
            // speed and obeyTrafficLaws are ignored, and the vehicle is put at the target instead
            // of being driven along streets as in the game.
            if (ped.CurrentVehicle != null)
            {
                ped.CurrentVehicle.Position = position;
            }
            else
            {
                ped.Position = position;
            }
            Host.Print(ped + " drives to " + position);
        }

        public void DriveTo(Vector3 position, float speed, bool obeyTrafficLaws, bool allowOvertaking)
        {
            DriveTo(position, speed, obeyTrafficLaws);
        }

        public void PlayAnimation(AnimationSet set, string name, float speed)
        {
            // speed is ignored and nothing plays; only the line is printed.
            Host.Print(ped + " plays " + set.Name + "/" + name);
        }

        public void PlayAnimation(AnimationSet set, string name, float speed, AnimationFlags flags)
        {
            Host.Print(ped + " plays " + set.Name + "/" + name + " " + flags);
        }
    }

    public class PedSkin
    {
        private readonly Ped ped;
        private SkinTemplate template = new SkinTemplate();

        internal PedSkin(Ped ped)
        {
            this.ped = ped;
        }

        public SkinTemplate Template
        {
            get { return template; }
            set
            {
                template = value;
                Host.Print(ped + " skin changed");
            }
        }
    }

    public class SkinTemplate
    {
        /// <summary>
        /// Empty: the component and texture are neither kept nor applied, while in the game the
        /// ped's clothing changes.
        /// </summary>
        public void SetComponent(PedComponent component, int model, int texture)
        {
        }

        public void SetPropIndex(PedProp prop, int index)
        {
        }
    }

    public class WeaponCollection
    {
        private readonly Ped ped;

        internal WeaponCollection(Ped ped)
        {
            this.ped = ped;
            Unarmed = new Weapon(ped, "Unarmed");
            BaseballBat = new Weapon(ped, "BaseballBat");
            Current = Unarmed;
        }

        public Weapon Current { get; internal set; }

        public Weapon BaseballBat { get; }

        internal Weapon Unarmed { get; }

        public void RemoveAll()
        {
            Current = Unarmed;
            Host.Print(ped + " weapons removed");
        }
    }

    public class Weapon
    {
        private readonly Ped ped;
        private readonly string name;

        internal Weapon(Ped ped, string name)
        {
            this.ped = ped;
            this.name = name;
        }

        public void Select()
        {
            ped.Weapons.Current = this;
            Host.Print(ped + " selects " + name);
        }

        public override string ToString()
        {
            return name;
        }
    }

    public class Vehicle : Entity
    {
        private readonly Dictionary<VehicleDoor, VehicleDoorPart> doors = new Dictionary<VehicleDoor, VehicleDoorPart>();
        private bool hazardLights;
        private bool siren;

        internal Vehicle(Model model, Vector3 position) : base("vehicle", model, position)
        {
            Health = 1000;
            EngineHealth = 1000f;
        }

        internal Dictionary<VehicleSeat, Ped> Seats { get; } = new Dictionary<VehicleSeat, Ped>();

        public float Speed { get; set; }

        public float EngineHealth { get; set; }

        public bool SirenActive
        {
            get { return siren; }
            set { Switch(ref siren, value, "siren on", "siren off"); }
        }

        public bool HazardLightsOn
        {
            get { return hazardLights; }
            set { Switch(ref hazardLights, value, "hazard lights on", "hazard lights off"); }
        }

        public VehicleDoorPart Door(VehicleDoor door)
        {
            VehicleDoorPart part;
            if (!doors.TryGetValue(door, out part))
            {
                part = new VehicleDoorPart(this, door);
                doors[door] = part;
            }
            return part;
        }

        public void CloseAllDoors()
        {
            foreach (VehicleDoorPart part in doors.Values)
            {
                part.Angle = 0f;
            }
            Host.Print(this + " doors closed");
        }

        public void BurstTire(VehicleWheel wheel)
        {
            // Only prints; no burst state is kept and the vehicle drives as before, unlike the
            // game.
            Host.Print(this + " tyre " + wheel + " burst");
        }

        /// <summary>
        /// There is no ground: the vehicle stays where it is.
        /// </summary>
        public void PlaceOnGroundProperly()
        {
        }

        /// <summary>
        /// There are no streets: the vehicle stays where it is.
        /// </summary>
        public void PlaceOnNextStreetProperly()
        {
        }

        public Ped GetPedOnSeat(VehicleSeat seat)
        {
            Ped ped;
            return Seats.TryGetValue(seat, out ped) ? ped : null;
        }

        internal override void OnDelete()
        {
            foreach (Ped ped in new List<Ped>(Seats.Values))
            {
                ped.LeaveCurrentVehicle();
            }
        }
    }

    /// <summary>
    /// One door (or the hood or trunk) of a vehicle; its Angle is 0 when shut, and a new angle is printed.
    /// </summary>
    public class VehicleDoorPart
    {
        private readonly Vehicle vehicle;
        private readonly VehicleDoor door;
        private float angle;

        internal VehicleDoorPart(Vehicle vehicle, VehicleDoor door)
        {
            this.vehicle = vehicle;
            this.door = door;
        }

        public float Angle
        {
            get { return angle; }
            set
            {
                if (angle != value)
                {
                    angle = value;
                    Host.Print(vehicle + " door " + door + " angle " + value.ToString("0.##", CultureInfo.InvariantCulture));
                }
            }
        }

        public void Open()
        {
            // Only prints: Angle stays as it was (0 for a shut door), while in the game the door
            // swings open.
            Host.Print(vehicle + " door " + door + " opened");
        }
    }

    public class Object : Entity
    {
        private Ped attachedTo;
        private Vector3 attachOffset;

        internal Object(Model model, Vector3 position) : base("object", model, position)
        {
        }

        /// <summary>
        /// An object attached to a ped stays at its offset from the ped.
        /// </summary>
        public override Vector3 Position
        {
            get { return attachedTo != null ? attachedTo.GetOffsetPosition(attachOffset) : base.Position; }
            set { base.Position = value; }
        }

        public Vector3 Rotation { get; set; }

        public bool Collision { get; set; }

        public void AttachToPed(Ped ped, Bone bone, Vector3 offset, Vector3 rotation)
        {
            // bone and rotation are ignored, so the object follows the ped's position plus offset
            // rather than the bone, and Rotation is unchanged.
            attachedTo = ped;
            attachOffset = offset;
            Host.Print(this + " attached to " + ped + " " + bone);
        }

        public void Detach()
        {
            if (attachedTo != null)
            {
                base.Position = Position;
                attachedTo = null;
                Host.Print(this + " detached");
            }
        }
    }

    public class Player
    {
        private bool canControl = true;
        private Vehicle lastVehicle;

        internal Player(Ped character)
        {
            Character = character;
        }

        public Ped Character { get; }

        /// <summary>
        /// The vehicle the player's ped last left (or is in), or null.
        /// </summary>
        public Vehicle LastVehicle
        {
            get { return Character.CurrentVehicle ?? lastVehicle; }
            internal set { lastVehicle = value; }
        }

        /// <summary>
        /// Setting it gives the player's ped that model.
        /// </summary>
        public Model Model
        {
            get { return Character.Model; }
            set
            {
                Character.Model = value;
                Host.Print("player model " + value);
            }
        }

        public bool CanControlCharacter
        {
            get { return canControl; }
            set
            {
                if (canControl != value)
                {
                    canControl = value;
                    Host.Print(value ? "player control on" : "player control off");
                }
            }
        }

        public void TeleportTo(Vector3 position)
        {
            Character.Position = position;
            Host.Print("player teleported to " + position);
        }
    }

    public class Blip : HandleObject
    {
        private BlipIcon icon;
        private BlipColor color;
        private string name;
        private bool friendly;
        private bool routeActive;

        private Blip() : base("blip")
        {
        }

        internal override string DeletedText
        {
            get { return "removed"; }
        }

        public static Blip AddBlip(Vector3 position)
        {
            Blip blip = new Blip();
            Host.Print(blip + " added at " + position);
            return blip;
        }

        public static Blip AddBlip(Entity entity)
        {
            Blip blip = new Blip();
            Host.Print(blip + " added on " + entity);
            return blip;
        }

        public BlipIcon Icon
        {
            get { return icon; }
            set
            {
                icon = value;
                Host.Print(this + " icon " + value);
            }
        }

        public BlipColor Color
        {
            get { return color; }
            set
            {
                color = value;
                Host.Print(this + " colour " + value);
            }
        }

        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                Host.Print(this + " name \"" + value + "\"");
            }
        }

        public bool Friendly
        {
            get { return friendly; }
            set { Switch(ref friendly, value, "friendly", "not friendly"); }
        }

        public bool RouteActive
        {
            get { return routeActive; }
            set { Switch(ref routeActive, value, "route on", "route off"); }
        }
    }

    /// <summary>
    /// A scripted camera; the game view only changes while one is active.
    /// </summary>
    public class Camera : HandleObject
    {
        private Vector3 position;
        private bool active;

        public Camera() : base("camera")
        {
        }

        public Vector3 Position
        {
            get { return position; }
            set
            {
                position = value;
                Host.Print(this + " moved to " + value);
            }
        }

        public Vector3 Rotation { get; set; }

        public float Heading { get; set; }

        public Vector3 Direction { get; set; }

        public bool isActive
        {
            get { return active; }
        }

        public void Activate()
        {
            if (!active)
            {
                active = true;
                Host.Print(this + " activated");
            }
        }

        public void Deactivate()
        {
            if (active)
            {
                active = false;
                Host.Print(this + " deactivated");
            }
        }

        public void LookAt(Vector3 target)
        {
            // Only prints; Rotation, Heading and Direction keep their values, while in the game
            // the camera turns to the target.
            Host.Print(this + " looks at " + target);
        }

        public void LookAt(Entity target)
        {
            Host.Print(this + " looks at " + target);
        }
    }

    public class Light : HandleObject
    {
        private bool enabled;
        private Vector3 position;

        /// <summary>
        /// color, range and intensity are not kept; only Position and Enabled have any effect.
        /// </summary>
        public Light(Color color, float range, float intensity) : base("light")
        {
        }

        public Vector3 Position
        {
            get { return position; }
            set
            {
                if (enabled && !value.Equals(position))
                {
                    Host.Print(this + " moved to " + value);
                }
                position = value;
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled != value)
                {
                    enabled = value;
                    Host.Print(this + (value ? " on at " + Position : " off"));
                }
            }
        }

        public void Disable()
        {
            Enabled = false;
        }
    }

    /// <summary>
    /// A fire started by a script; it burns until put out (nothing here puts it out).
    /// </summary>
    public class ScriptedFire
    {
        internal ScriptedFire()
        {
        }
    }
}

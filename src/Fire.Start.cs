/*
 * Sets up the fire and rescue script when it loads: it builds cameras, a speech synthesizer and
 * sound players from embedded resources, then reads textures, vehicle model names, a timer
 * interval, a work light flag and key bindings from settings. Key presses are then routed to
 * OnKeyDown, and a repeating timer drives OnDispatchTimerTick. Every field here is filled before
 * the timer starts, so the timer handler can rely on the loaded state.
 */
using System;
using System.Media;
using System.Runtime.CompilerServices;
using System.Speech;
using System.Speech.Synthesis;
using System.Windows.Forms;
using GTA;

namespace fire
{
    public partial class Fire : GTA.Script
    {
        private bool canStart = true;
        private Random randomSource = new Random();
        /// <summary>
        /// Three vehicle slots, paired by count with the three camera positions below. Each vehicle
        /// entry starts empty until code assigns it.
        /// </summary>
        private GTA.Vehicle[] stationVehicles = new GTA.Vehicle[3];
        private GTA.Vector3[] paramedicCameraPositions = new GTA.Vector3[3];
        /// <summary>
        /// Each camera is created once with the script instance. Later code reuses these objects
        /// instead of creating new ones.
        /// </summary>
        private GTA.Camera vehicleMenuCamera = new GTA.Camera();
        private GTA.Camera stationMenuCamera = new GTA.Camera();
        private GTA.Camera paramedicMenuCamera = new GTA.Camera();
        private GTA.Camera cutsceneCamera = new GTA.Camera();
        private GTA.Camera ladderControlCam = new GTA.Camera();
        private GTA.Camera workLight = new GTA.Camera();
        private GTA.Camera ladderRescueLight = new GTA.Camera();
        public SpeechSynthesizer TTS_call = new SpeechSynthesizer();
        /// <summary>
        /// Field initializers run before the constructor body. Each sound player is therefore built
        /// from its embedded resource before any settings are read.
        /// </summary>
        private SoundPlayer beepSound = new SoundPlayer(Properties.Resources.bip);
        private SoundPlayer batDispatchSound = new SoundPlayer(Properties.Resources.bat_audio);
        private SoundPlayer engineDispatchSound = new SoundPlayer(Properties.Resources.engine_audio);
        private SoundPlayer ladderDispatchSound = new SoundPlayer(Properties.Resources.ladder_dispatch);
        private SoundPlayer rescueDispatchSound = new SoundPlayer(Properties.Resources.rescue_sound);
        private SoundPlayer dispatchStartSound = new SoundPlayer(Properties.Resources.start);
        private SoundPlayer ladderLoopSound = new SoundPlayer(Properties.Resources.ladder1);
        private SoundPlayer ladderEndSound = new SoundPlayer(Properties.Resources.ladder_end);
        private SoundPlayer aedSound = new SoundPlayer(Properties.Resources.AED);
        private SoundPlayer jawsLoopSound = new SoundPlayer(Properties.Resources.jawsloop);
        private SoundPlayer jawsEndSound = new SoundPlayer(Properties.Resources.jawsend);
        /// <summary>
        /// Starts as true. The constructor overwrites it from settings, using true as the default,
        /// so the value is true unless an entry sets it otherwise.
        /// </summary>
        private bool workLightEnabled = true;

        /// <summary>
        /// Runs once when the script loads. It opens and loads settings, fills textures, then
        /// models, then the interval and flags, then key bindings, and only then wires the key
        /// handler and the timer.
        /// </summary>
        public Fire()
        {
            // This settings file is opened and never used again. All later reads go
            // through base.Settings.
            SettingsFile.Open(StringDecryptor.Decrypt(61607));
            // Load is called before any read from base.Settings below, so those reads see the
            // loaded entries.
            this.Settings.Load();
            // Each texture field is filled once here from the script's resources, one lookup per
            // field. Odd field names such as cea1e3810cc098818076f9219a6c4fdbe are used as they
            // stand.
            this.unit1VehiclePicture = base.Resources.GetTexture(StringDecryptor.Decrypt(61624));
            this.unit2VehiclePicture = base.Resources.GetTexture(StringDecryptor.Decrypt(61651));
            this.unit4VehiclePicture = base.Resources.GetTexture(StringDecryptor.Decrypt(61672));
            this.ladderTruckPicture = base.Resources.GetTexture(StringDecryptor.Decrypt(61693));
            this.overlayPicture = base.Resources.GetTexture(StringDecryptor.Decrypt(61714));
            this.cea1e3810cc098818076f9219a6c4fdbe = base.Resources.GetTexture(StringDecryptor.Decrypt(61729));
            this.axeIcon = base.Resources.GetTexture(StringDecryptor.Decrypt(61752));
            this.stretcherIcon = base.Resources.GetTexture(StringDecryptor.Decrypt(61777));
            this.extinguisherIcon = base.Resources.GetTexture(StringDecryptor.Decrypt(61808));
            this.hoseIcon = base.Resources.GetTexture(StringDecryptor.Decrypt(61837));
            this.helmetIcon = base.Resources.GetTexture(StringDecryptor.Decrypt(61854));
            this.oxygenMaskIcon = base.Resources.GetTexture(StringDecryptor.Decrypt(61871));
            this.oxygenIcon = base.Resources.GetTexture(StringDecryptor.Decrypt(61886));
            this.axehazIcon = base.Resources.GetTexture(StringDecryptor.Decrypt(61911));
            this.axeIconSelected = base.Resources.GetTexture(StringDecryptor.Decrypt(61928));
            this.stretcherIconSelected = base.Resources.GetTexture(StringDecryptor.Decrypt(61963));
            this.extinguisherIconSelected = base.Resources.GetTexture(StringDecryptor.Decrypt(62004));
            this.hoseIconSelected = base.Resources.GetTexture(StringDecryptor.Decrypt(62043));
            this.helmetIconSelected = base.Resources.GetTexture(StringDecryptor.Decrypt(62070));
            this.oxygenMaskIconSelected = base.Resources.GetTexture(StringDecryptor.Decrypt(62097));
            this.oxygenIconSelected = base.Resources.GetTexture(StringDecryptor.Decrypt(62122));
            this.axehazIconSelected = base.Resources.GetTexture(StringDecryptor.Decrypt(62157));
            this.cf44764a98f285ecd7b96440aaeb3ef36 = base.Resources.GetTexture(StringDecryptor.Decrypt(62184));
            this.c2f88eb738d1dd534942976712b28b6f6 = base.Resources.GetTexture(StringDecryptor.Decrypt(62205));
            this.stretcherPullPicture = base.Resources.GetTexture(StringDecryptor.Decrypt(62242));
            this.stretcherPullPictureSelected = base.Resources.GetTexture(StringDecryptor.Decrypt(62263));
            this.stretcherPushPicture = base.Resources.GetTexture(StringDecryptor.Decrypt(62300));
            this.stretcherPushPictureSelected = base.Resources.GetTexture(StringDecryptor.Decrypt(62327));
            this.patientPanelBackground = base.Resources.GetTexture(StringDecryptor.Decrypt(62370));
            this.spawnOverlayPicture = base.Resources.GetTexture(StringDecryptor.Decrypt(62383));
            // Each model name takes a settings entry name, the shared section argument 62421, and
            // a default string. When an entry is absent, the default is returned.
            this.unit1VehicleModel = base.Settings.GetValueString(StringDecryptor.Decrypt(62402), StringDecryptor.Decrypt(62421), StringDecryptor.Decrypt(62434));
            this.unit2VehicleModel = base.Settings.GetValueString(StringDecryptor.Decrypt(62455), StringDecryptor.Decrypt(62421), StringDecryptor.Decrypt(62468));
            // The ladder truck passes the same default argument as unit2 (62468). With neither
            // entry set, both units resolve to the same model string.
            this.ladderTruckModel = base.Settings.GetValueString(StringDecryptor.Decrypt(62485), StringDecryptor.Decrypt(62421), StringDecryptor.Decrypt(62468));
            this.unit4VehicleModel = base.Settings.GetValueString(StringDecryptor.Decrypt(62498), StringDecryptor.Decrypt(62421), StringDecryptor.Decrypt(62511));
            // The result becomes the timer interval at the end of the constructor. With no entry,
            // the interval is 9000.
            this.encounterTimerInterval = base.Settings.GetValueInteger(StringDecryptor.Decrypt(62530), StringDecryptor.Decrypt(62591), 9000);
            this.workLightEnabled = base.Settings.GetValueBool(StringDecryptor.Decrypt(62608), StringDecryptor.Decrypt(62643), true);
            // Every key binding below uses the same section argument, 62669, with its own entry
            // name and a default key. For example, with no flashlight entry, flashlightKey becomes
            // Keys.F.
            this.flashlightKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(62658), StringDecryptor.Decrypt(62669), Keys.F);
            this.calloutKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(62678), StringDecryptor.Decrypt(62669), Keys.C);
            this.equipmentKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(62701), StringDecryptor.Decrypt(62669), Keys.E);
            this.clearPedsKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(62710), StringDecryptor.Decrypt(62669), Keys.Divide);
            this.infoKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(62727), StringDecryptor.Decrypt(62669), Keys.I);
            this.availabilityKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(62744), StringDecryptor.Decrypt(62669), Keys.B);
            // The entry name is the same one used for ladderTruckModel, but the section argument
            // differs (62669 instead of 62421). The model and the key are therefore read from
            // separate entries.
            this.ladderKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(62485), StringDecryptor.Decrypt(62669), Keys.L);
            this.reportKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(62765), StringDecryptor.Decrypt(62669), Keys.NumPad1);
            this.actionKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(62780), StringDecryptor.Decrypt(62669), Keys.NumPad0);
            this.continueKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(62821), StringDecryptor.Decrypt(62669), Keys.NumPad3);
            this.cancelKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(62850), StringDecryptor.Decrypt(62669), Keys.NumPad2);
            this.hoodKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(62867), StringDecryptor.Decrypt(62669), Keys.H);
            this.stationMenuKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(62888), StringDecryptor.Decrypt(62669), Keys.F7);
            this.paramedicMenuKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(62911), StringDecryptor.Decrypt(62669), Keys.F8);
            this.dropEquipmentKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(62936), StringDecryptor.Decrypt(62669), Keys.X);
            this.assessKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(62965), StringDecryptor.Decrypt(62669), Keys.T);
            this.secondCallKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(62976), StringDecryptor.Decrypt(62669), Keys.F6);
            // Keys.ControlKey stands for either Control key, so by default the first call responds
            // to both.
            this.firstCallKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(62997), StringDecryptor.Decrypt(62669), Keys.ControlKey);
            this.missionKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(63012), StringDecryptor.Decrypt(62669), Keys.M);
            this.overlayKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(63037), StringDecryptor.Decrypt(62669), Keys.O);
            this.callEmsKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(63070), StringDecryptor.Decrypt(62669), Keys.NumPad4);
            this.stretcherKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(63089), StringDecryptor.Decrypt(62669), Keys.N);
            this.ladderControlKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(63114), StringDecryptor.Decrypt(62669), Keys.F4);
            // Keys.MButton is the middle mouse button. By default, using equipment is bound to a
            // mouse button rather than a keyboard key.
            this.useEquipmentKey = base.Settings.GetValueKey(StringDecryptor.Decrypt(63157), StringDecryptor.Decrypt(62669), Keys.MButton);
            // Subscribing after every binding is read means OnKeyDown compares presses against
            // loaded keys, never against unset fields.
            base.KeyDown += new GTA.KeyEventHandler(this.OnKeyDown);
            // The timer is local, but subscribing OnDispatchTimerTick and starting it keeps it running for the
            // life of the script.
            GTA.Timer timer = new GTA.Timer();
            // The interval comes from the settings read above, for example 9000 when no entry
            // exists. Changing it in settings changes how often OnDispatchTimerTick runs.
            timer.Interval = this.encounterTimerInterval;
            timer.Tick += this.OnDispatchTimerTick;
            // Starting is the last step, so OnDispatchTimerTick never runs before the settings, images and
            // bindings above are loaded.
            timer.Start();
        }
    }
}

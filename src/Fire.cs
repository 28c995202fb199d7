/*
 * Declares the per-instance state of the Fire script, a Script subclass run by the GTA scripting
 * host: mission and shift flags, callout coordinates, menu indices, held-key flags, key bindings,
 * loaded textures, and references to spawned props, peds, vehicles and blips. No method is
 * declared here, so every instance field starts at its language default (false, zero, null or
 * Keys.None) until other parts of the partial class assign it. The static readonly texts are
 * fetched once, when the type is first initialized, and all instances share them.
 */
using GTA;
using GTA.Native;
using System;
using System.Windows.Forms;
using System.Speech.Synthesis;
namespace fire
{
    public partial class Fire : Script
    {
     /// <summary>
     /// Explicitly set to the zero vector, which equals the struct default, so it reads as the
     /// origin until something writes a position into it.
     /// </summary>
     private Vector3 calloutStreetPosition = new Vector3();

     /// <summary>
     /// Starts false, like every bool in this class, so all flags read as cleared when a script
     /// instance is created.
     /// </summary>
     private bool onMission;

     private bool sceneFireStarted;

     private bool incidentHasFire;

     private bool onShift;

     private bool stationOrParamedicCaptionVisible;

     private bool vehicleMenuCaptionVisible;

     private bool itemInHand;

     /// <summary>
     /// Starts at 0, as do the other int fields, so an unset handle and one that really holds 0
     /// cannot be told apart from this field alone.
     /// </summary>
     private int roomHandle;

     private int entityFireHandle;

     private int encounterPick;

     /// <summary>
     /// Blip references are null until assigned, and a member access on one before then throws
     /// NullReferenceException.
     /// </summary>
     private Blip followUpDestinationBlip;

     private Blip blip2;

     /// <summary>
     /// The six station and hospital blips of the running mission; leaving it deletes them.
     /// </summary>
     private Blip[] dutyBlips;

     /// <summary>
     /// The callout position is kept as three separate floats plus a heading, apart from
     /// calloutStreetPosition. Nothing here ties them together, so updating one does not change the
     /// other.
     /// </summary>
     private float calloutX;

     private float calloutY;

     private float calloutZ;

     private float calloutHeading;

     /// <summary>
     /// Like the callout floats, these three components start at 0.0.
     /// </summary>
     private float ped_pos3d_x;

     private float ped_pos3d_y;

     private float ped_pos3d_z;

     private bool stretcherInUse;

     private bool LadderMode;

     private bool ladderControlActive;

     private int lastEncounterPick;

     private int encounterTimerInterval;

     /// <summary>
     /// Menu indices start at 0, the first position of any zero-based list they index.
     /// </summary>
     private int stationMenuIndex;

     private int vehicleMenuIndex;

     private int paramedicMenuIndex;

     private int assessMenuIndex;

     private int evacuationPercent;

     private int patientReading;

     private bool ladderLeftKeyHeld;

     private int equipmentMenuIndex;

     private int stretcherMenuIndex;

     private int soundId;

     private int ptfxId;

     private int counter16;

     private int counter17;

     private int counter18;

     /// <summary>
     /// Each texture is null at construction, including the selected variants of the equipment
     /// icons.
     /// </summary>
     private Texture unit1VehiclePicture;

     private Texture unit2VehiclePicture;

     private Texture unit4VehiclePicture;

     private Texture ladderTruckPicture;

     private Texture overlayPicture;

     private Texture cea1e3810cc098818076f9219a6c4fdbe;

     private Texture axeIcon;

     private Texture stretcherIcon;

     private Texture extinguisherIcon;

     private Texture hoseIcon;

     private Texture helmetIcon;

     private Texture oxygenMaskIcon;

     private Texture oxygenIcon;

     private Texture axehazIcon;

     private Texture axeIconSelected;

     private Texture stretcherIconSelected;

     private Texture extinguisherIconSelected;

     private Texture hoseIconSelected;

     private Texture helmetIconSelected;

     private Texture oxygenMaskIconSelected;

     private Texture oxygenIconSelected;

     private Texture axehazIconSelected;

     private Texture cf44764a98f285ecd7b96440aaeb3ef36;

     private Texture c2f88eb738d1dd534942976712b28b6f6;

     private Texture stretcherPullPicture;

     private Texture stretcherPullPictureSelected;

     private Texture stretcherPushPicture;

     private Texture stretcherPushPictureSelected;

     private Texture patientPanelBackground;

     private Texture spawnOverlayPicture;

     /// <summary>
     /// World object references start null.
     /// </summary>
     private GTA.Object stretcher;

     private GTA.Object FD_Ladder;

     private GTA.Object ladderProp;

     private GTA.Object streetFireProp;

     private GTA.Object axe;

     private GTA.Object axehaz;

     private GTA.Object extinguisher;

     private GTA.Object hose;

     private bool ladderRightKeyHeld;

     private bool ladderUpKeyHeld;

     private bool ladderDownKeyHeld;

     private Light flashlight;

     private Vehicle calledAmbulance;

     private Ped victimPed;

     private Ped ped_target;

     private Ped ambulanceDriver;

     private Ped ambulancePassenger;

     private Ped cutscenePed;

     private Ped secondCutscenePed;

     private Ped selectedPed;

     private Vehicle cfebda20b9c9137af7776c8699889a25a;

     private Vehicle vehicle3;

     /// <summary>
     /// Each key binding defaults to Keys.None, the zero value of System.Windows.Forms.Keys, until
     /// it is assigned. Two bindings that are still unassigned compare equal.
     /// </summary>
     private Keys flashlightKey;

     private Keys calloutKey;

     private Keys equipmentKey;

     private Keys clearPedsKey;

     private Keys infoKey;

     private Keys availabilityKey;

     private Keys ladderKey;

     private Keys reportKey;

     private Keys actionKey;

     private Keys continueKey;

     private Keys cancelKey;

     private Keys hoodKey;

     private Keys stationMenuKey;

     private Keys paramedicMenuKey;

     private Keys dropEquipmentKey;

     private Keys assessKey;

     private Keys secondCallKey;

     private Keys firstCallKey;

     private Keys missionKey;

     private Keys overlayKey;

     private Keys callEmsKey;

     private Keys stretcherKey;

     private Keys ladderControlKey;

     private Keys useEquipmentKey;

     /// <summary>
     /// These held-key flags start false, matching a state in which no key is pressed.
     /// </summary>
     private bool stretcherPullActive;

     private bool pullLeftKeyHeld;

     private bool pullRightKeyHeld;

     private bool pullUpKeyHeld;

     private bool pullDownKeyHeld;

     private bool doorCuttingActive;

     private bool leftFrontDoorKeyHeld;

     private bool rightFrontDoorKeyHeld;

     private bool pullMovesPlayer;

     private bool ambulanceHandoverDone;

     private bool spraying;

     private bool patientCareBusy;

     private bool assessMenuOpen;

     private bool conditionViewOpen;

     private bool treatmentRunning;

     private bool overlayVisible;

     private bool ladderInPlace;

     private bool ladderRaised;

     private bool attached_oxyg;

     private bool oxygen_mask;

     private bool stretcherMenuOpen;

     private bool equipmentMenuOpen;

     private bool fireax_mode;

     private bool axehaz_mode;

     private bool fireext_mode;

     private bool hose_mode;

     private bool helmetOn;

     private bool flashlightOn;

     private bool patientVitalsRolled;

     private bool cad_mode;

     private bool flag45;

     private bool flag46;

     /// <summary>
     /// Model names and phrase strings start as null rather than empty.
     /// </summary>
     private string unit1VehicleModel;

     private string unit2VehicleModel;

     private string ladderTruckModel;

     private string unit4VehicleModel;

     private string unitPhrase;

     private string calloutDescription;

     private string locationText;

     /// <summary>
     /// Middle piece of the spoken location text that PickFireLocation builds; nothing assigns it, so it joins as empty.
     /// </summary>
     private string locationTextInfix;

     private GTA.Object oxyg;

     /// <summary>
     /// Texts of the breakdown call (Fire.StreetFireSceneAndBreakdown), through the string accessor like the ids elsewhere.
     /// </summary>
     private static readonly string station0Unit1Phrase = A.Texts.Get(780);

     /// <summary>
     /// Each of these static readonly texts is computed once during type initialization, before any
     /// Fire instance exists. An exception thrown by the lookup surfaces as
     /// TypeInitializationException and leaves the type unusable.
     /// </summary>
     private static readonly string station0Unit2Phrase = A.Texts.Get(805);

     private static readonly string paramedicUnitPhrase = A.Texts.Get(824);

     private static readonly string station0OtherUnitPhrase = A.Texts.Get(841);

     private static readonly string station1Unit1Phrase = A.Texts.Get(858);

     private static readonly string station1Unit2Phrase = A.Texts.Get(881);

     private static readonly string station1OtherUnitPhrase = A.Texts.Get(900);

     private static readonly string station2UnitPhrase = A.Texts.Get(919);

     /// <summary>
     /// These ids are only arguments to the lookup and have no other meaning in this class.
     /// </summary>
     private static readonly string streetFireArrivalText = A.Texts.Get(58537);

     private static readonly string awayFromStationDispatchPrefix = A.Texts.Get(54443);

     private static readonly string nearStationParamedicDispatchPrefix = A.Texts.Get(15676);

     private static readonly string breakdownDescriptionBeforeStreet = A.Texts.Get(58169);

     private static readonly string breakdownDescriptionAfterStreet = A.Texts.Get(58232);

     private static readonly string breakdownLocationBeforeStreet = A.Texts.Get(58237);

     /// <summary>
     /// From here on the texts come through a second call that takes a string key instead of a
     /// numeric id. These initializers also run once, in declaration order after the ones above.
     /// </summary>
     private static readonly string breakdownDescriptionPrefix = A._("c_1c256171e05a5429c1ee9cf8eb2c3c2e9671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949");

     private static readonly string breakdownLocationPrefix = A._("c_fe8f2fe95c4d4ee9728fe7ee5a94e0889671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949");

     private static readonly string breakdownBlipName = A._("c_2c7ec651080e2486f5986ce845b22a959671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949");

     private static readonly string breakdownVehicleSpawnFailedText = A._("c_76dbc692e5f72394d7177cc0037abfb29671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949");

     private static readonly string breakdownDriverSpawnFailedText = A._("c_d2edd906f6c26c6f6a8e3d75e88ea9969671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949");

     /// <summary>
     /// Last of the breakdown texts. Because it is static, every Fire instance shares it.
     /// </summary>
     private static readonly string breakdownArrivalText = A._("c_d175edb77392958fae9bf9c2cb30b88f9671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949");
    }
}

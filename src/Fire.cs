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
     /// Built with the parameterless struct constructor, so every component starts at zero until
     /// code assigns a real location.
     /// </summary>
     private Vector3 c86a4479f32ff6dbff10b73add21994b0 = new Vector3();

     /// <summary>
     /// Like every bool field below, this starts false, so any check on it is false until code sets
     /// it.
     /// </summary>
     private bool onMission;

     private bool cc76842652505d017b2325055878cc22f;

     private bool ca55da40b7ab41a22c27936cc309b55d9;

     private bool onShift;

     private bool c01cb3720db9c0a76c939b1edf1cfa8f7;

     private bool c398e58c30fed2f4d1e574770a1860186;

     private bool ladderPlaced;

     /// <summary>
     /// Like every int field below, this starts at zero, so a count or timer read before its first
     /// assignment yields 0.
     /// </summary>
     private int c6b004b6a3d0117e782aa819fe269489b;

     private int c2410dcbd1c5762b429402d6c2e312af5;

     private int c65e2cdf70ab261f479c3e3243955acd1;

     /// <summary>
     /// Blip fields start null; dereferencing one before it is assigned throws
     /// NullReferenceException.
     /// </summary>
     private Blip c3b815e081a55c659a5bcc437028ef433;

     private Blip blip2;

     /// <summary>
     /// The six station and hospital blips of the running mission; leaving it deletes them.
     /// </summary>
     private Blip[] dutyBlips;

     private float x;

     private float y;

     private float z;

     private float calloutHeading;

     private float ped_pos3d_x;

     private float ped_pos3d_y;

     private float ped_pos3d_z;

     private bool attached_FL;

     private bool LadderMode;

     private bool AntiRageFallActive;

     private int c093f11231ce36943a7c2385fd30ac048;

     private int c76188b437fc238e17c858165c21b13e9;

     private int stationMenuIndex;

     private int vehicleMenuIndex;

     private int ccc3cd6ea5255acf1090b790a767e1510;

     private int LMenuSelection;

     private int c34895ef9c37d0dd2badfaa11a837c06e;

     private int patientReading;

     private bool c81f41ad8342a46d24a5f63c0d1f06015;

     private int c76fc1fd668288b18d4e52f5e8f9c28c0;

     private int stretcherMenuIndex;

     private int soundId;

     private int ptfxId;

     private int counter16;

     private int counter17;

     private int counter18;

     /// <summary>
     /// Texture fields start null, so code that draws one before it is assigned works on a null
     /// reference.
     /// </summary>
     private Texture c2e192442bc2db77f8c3f222fa8e2bf00;

     private Texture c22f0c9951bf81559c93a15cbef1982b3;

     private Texture cf003c1302380da6c52bf5b1a9bf9d60a;

     private Texture c586bd3414861549cdf335fbdd691414f;

     private Texture c3b04a1b3235013c3c03bd1033cc5cd8e;

     private Texture cea1e3810cc098818076f9219a6c4fdbe;

     private Texture c58e481e4f96b5d9d64b29fb99f33cade;

     private Texture c1e7cc9804a91479644e51e2045bcc165;

     private Texture cf05dbcf5530ea72837e55d23e5f12684;

     private Texture c4112b239a7784c458015811afd01ed67;

     private Texture c143e3ff701f00a75ce22b2e6a548b15c;

     private Texture c7c8862a12f0fad10737fddfd9a779046;

     private Texture c6e3b7e8545a1f1cfc34a501b617962e7;

     private Texture ce798def3cbab75a240fe90cb157f0ea7;

     private Texture c258921d230c4c0f7885036c50163ebb6;

     private Texture cdd4f7229f68c7773dda5f7b0ba46ad15;

     private Texture c5666b2b7a429d05fe02b18b40f46810d;

     private Texture c9be43f46d0a11770c96741ce45e139ad;

     private Texture c092e381b8380f082365f306a2843c938;

     private Texture ccfb6d6ccd6d72142015fec69e918062f;

     private Texture cf426d11ee978bdb75c15fdcfc539bf69;

     private Texture cca3fd3add140b66fe410ad8d61ff8da2;

     private Texture cf44764a98f285ecd7b96440aaeb3ef36;

     private Texture c2f88eb738d1dd534942976712b28b6f6;

     private Texture cbbb97317f50c85b34c05ba5923bbf90d;

     private Texture c4f65b60edaf2baca68ae1adf697de5d3;

     private Texture c417b9ed8977adab5689c3328afa426f2;

     private Texture ce3fd6ab47bdf1e10bb69cf847c09500e;

     private Texture c7c2522c27e734cf05797db508802352c;

     private Texture cea284f036ef5bc492c2f5856f423ae43;

     /// <summary>
     /// GTA.Object is written in full so it is not read as System.Object, which the using System
     /// directive also brings in.
     /// </summary>
     private GTA.Object fl;

     private GTA.Object FD_Ladder;

     private GTA.Object c1fef18d5d2e845727b0e08b3f1dacb16;

     private GTA.Object cf0381fb7ebe163038802f37fb5dadc3c;

     private GTA.Object axe;

     private GTA.Object axehaz;

     private GTA.Object extinguisher;

     private GTA.Object hose;

     private bool ca1d57105f3647fae3e72801a3fbf02ea;

     private bool ce257181209a07e3a919e8824f04bbb1c;

     private bool cbd181aefae31052e0dccd9d5c3900b7a;

     /// <summary>
     /// Light, Vehicle and Ped fields start null, so calls on them need a prior assignment.
     /// </summary>
     private Light flashlight;

     private Vehicle c90d839e4e26a5bb79b67de332aa6bb3b;

     private Ped c69dda65c0f23b017ac5893dde93ac3c0;

     private Ped ped_target;

     private Ped cb73f8370fa27a4cae6aa3abb9bfaaf3a;

     private Ped c0065b1f91176147aa229085b943d8ef8;

     private Ped c5d56faf7741891ac361f02fe01dabb58;

     private Ped c6655054ed590d29cb122d7fede0f433b;

     private Ped c45591950a2e21f19b1ff08c29b4d5f75;

     private Vehicle cfebda20b9c9137af7776c8699889a25a;

     private Vehicle vehicle3;

     /// <summary>
     /// Keys fields start at Keys.None (0), so a hotkey never assigned cannot equal any real key a
     /// handler compares it with.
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

     private Keys c45346b8a60cede71e16f5b4fd4a22bca;

     private Keys c82f34651f4a3b8f3950094f9670e5b91;

     private Keys missionKey;

     private Keys overlayKey;

     private Keys callEmsKey;

     private Keys stretcherKey;

     private Keys fallbackCamKey;

     private Keys useEquipmentKey;

     private bool StrangePullMenuActive;

     private bool c83451f4b1f57f8380eddbd25bc738037;

     private bool c93e5839f9d96bdb6eb00f957014acdd8;

     private bool c46b59ceb3b2f5c22ab9565eba1fa80f0;

     private bool cd5277206fa096d41160c5b9f7ffb3f21;

     private bool SpeedTrapMenuActive;

     private bool c76f9074674ecbf499c608928969893a8;

     private bool cffaa54a57685cb761163073942d78f38;

     private bool cb2e64d1288180bb0132908a5026d1d71;

     private bool cfd295100c0c936524bcaf52c1d53576d;

     private bool spraying;

     private bool LadderSafeMode;

     private bool LadderMenuActive;

     private bool LeaveHatchOpen;

     private bool LaddyOpenedHisBox;

     private bool overlayVisible;

     private bool ladderInPlace;

     private bool ladderRaised;

     private bool attached_oxyg;

     private bool oxygen_mask;

     private bool stretcherMenuOpen;

     private bool MRSMenuOpen;

     private bool fireax_mode;

     private bool axehaz_mode;

     private bool fireext_mode;

     private bool hose_mode;

     private bool helmetOn;

     private bool flashlightOn;

     private bool ped_too;

     private bool cad_mode;

     private bool flag45;

     private bool flag46;

     /// <summary>
     /// String fields start null rather than empty, so calling instance methods on them before
     /// assignment throws.
     /// </summary>
     private string c78bdb877e5bae9ee42ceb3085a1ccabb;

     private string c35f3e74c34d9be15962e0fdc5c25a080;

     private string cb7ea325572d04deb6ba9ed128d71f807;

     private string c6ef38b504c112f6193ae17d05cc43986;

     private string c1a2301d5d267d95f12d85729a87a4bf9;

     private string calloutDescription;

     private string locationText;

     /// <summary>
     /// Middle piece of the spoken location text that PickFireLocation builds; nothing assigns it, so it joins as empty.
     /// </summary>
     private string Afire;

     private GTA.Object oxyg;

     /// <summary>
     /// Texts of the breakdown call (fire.29), through the string accessor like the ids elsewhere.
     /// </summary>
     private static readonly string c_bb5f36b315cdaef9466d6e44e0f15d1b9671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A.c484ed6af7d72d0ecfe972ed35b74b106.c8b6d0b5a80e0ec2a60ac3a2956aaf1f0(780);

     private static readonly string c_bb07fdc2df06f6d9c9bf49a859331cb49671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A.c484ed6af7d72d0ecfe972ed35b74b106.c8b6d0b5a80e0ec2a60ac3a2956aaf1f0(805);

     private static readonly string c_cf91a06175f09c027c6489b6bf5e7dbe9671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A.c484ed6af7d72d0ecfe972ed35b74b106.c8b6d0b5a80e0ec2a60ac3a2956aaf1f0(824);

     private static readonly string c_35b8ddf31ebb1f2a3ba786cfc7c8a22f9671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A.c484ed6af7d72d0ecfe972ed35b74b106.c8b6d0b5a80e0ec2a60ac3a2956aaf1f0(841);

     private static readonly string c_f073bc8abe53a8434fb639053cfbb8909671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A.c484ed6af7d72d0ecfe972ed35b74b106.c8b6d0b5a80e0ec2a60ac3a2956aaf1f0(858);

     private static readonly string c_60c7b908f36f06f1a3fca65f2e19a3e69671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A.c484ed6af7d72d0ecfe972ed35b74b106.c8b6d0b5a80e0ec2a60ac3a2956aaf1f0(881);

     private static readonly string c_e892a081b2d48edab266ec31c6ea7ac29671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A.c484ed6af7d72d0ecfe972ed35b74b106.c8b6d0b5a80e0ec2a60ac3a2956aaf1f0(900);

     private static readonly string c_ecf2affef719436cfa942eb06c0e264d9671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A.c484ed6af7d72d0ecfe972ed35b74b106.c8b6d0b5a80e0ec2a60ac3a2956aaf1f0(919);

     private static readonly string c_e6cc5d30406e8de1ac73d2eaf5179f364671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A.c484ed6af7d72d0ecfe972ed35b74b106.c8b6d0b5a80e0ec2a60ac3a2956aaf1f0(58537);

     private static readonly string c_2b9497b98ddc28ed72be67525fa3e2a49671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A.c484ed6af7d72d0ecfe972ed35b74b106.c8b6d0b5a80e0ec2a60ac3a2956aaf1f0(54443);

     private static readonly string c_424c1af16c6520f9c227761a020225699671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A.c484ed6af7d72d0ecfe972ed35b74b106.c8b6d0b5a80e0ec2a60ac3a2956aaf1f0(15676);

     private static readonly string c_d32140efdd03c5c0b021c082fa5c31939671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A.c484ed6af7d72d0ecfe972ed35b74b106.c8b6d0b5a80e0ec2a60ac3a2956aaf1f0(58169);

     private static readonly string c_98fc11f7f07e63d787a8ab6c95c956209671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A.c484ed6af7d72d0ecfe972ed35b74b106.c8b6d0b5a80e0ec2a60ac3a2956aaf1f0(58232);

     private static readonly string c_1de29e2201be3662ce78185d7be8279d9671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A.c484ed6af7d72d0ecfe972ed35b74b106.c8b6d0b5a80e0ec2a60ac3a2956aaf1f0(58237);

     private static readonly string c_1c256171e05a5429c1ee9cf8eb2c3c2e9671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A._("c_1c256171e05a5429c1ee9cf8eb2c3c2e9671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949");

     private static readonly string c_fe8f2fe95c4d4ee9728fe7ee5a94e0889671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A._("c_fe8f2fe95c4d4ee9728fe7ee5a94e0889671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949");

     private static readonly string c_2c7ec651080e2486f5986ce845b22a959671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A._("c_2c7ec651080e2486f5986ce845b22a959671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949");

     private static readonly string c_76dbc692e5f72394d7177cc0037abfb29671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A._("c_76dbc692e5f72394d7177cc0037abfb29671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949");

     private static readonly string c_d2edd906f6c26c6f6a8e3d75e88ea9969671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A._("c_d2edd906f6c26c6f6a8e3d75e88ea9969671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949");

     private static readonly string c_d175edb77392958fae9bf9c2cb30b88f9671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949 = A._("c_d175edb77392958fae9bf9c2cb30b88f9671d28a8d0cca6f06a2312c2b2179a1e4d8a0a9a18bf1c92c8949");
    }
}

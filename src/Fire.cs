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
     private Vector3 position = new Vector3();

     /// <summary>
     /// Like every bool field below, this starts false, so any check on it is false until code sets
     /// it.
     /// </summary>
     private bool flag1;

     private bool flag2;

     private bool flag3;

     private bool flag4;

     private bool flag5;

     private bool flag6;

     private bool flag7;

     /// <summary>
     /// Like every int field below, this starts at zero, so a count or timer read before its first
     /// assignment yields 0.
     /// </summary>
     private int counter1;

     private int counter2;

     private int counter3;

     /// <summary>
     /// Blip fields start null; dereferencing one before it is assigned throws
     /// NullReferenceException.
     /// </summary>
     private Blip blip1;

     private Blip blip2;

     private float value1;

     private float value2;

     private float value3;

     private float value4;

     private float value5;

     private float value6;

     private float value7;

     private bool flag8;

     private bool flag9;

     private bool flag10;

     private int counter4;

     private int counter5;

     private int counter6;

     private int counter7;

     private int counter8;

     private int counter9;

     private int counter10;

     private int counter11;

     private bool flag11;

     private int counter12;

     private int counter13;

     private int counter14;

     private int counter15;

     private int counter16;

     private int counter17;

     private int counter18;

     /// <summary>
     /// Texture fields start null, so code that draws one before it is assigned works on a null
     /// reference.
     /// </summary>
     private Texture texture1;

     private Texture texture2;

     private Texture texture3;

     private Texture texture4;

     private Texture texture5;

     private Texture texture6;

     private Texture texture7;

     private Texture texture8;

     private Texture texture9;

     private Texture texture10;

     private Texture texture11;

     private Texture texture12;

     private Texture texture13;

     private Texture texture14;

     private Texture texture15;

     private Texture texture16;

     private Texture texture17;

     private Texture texture18;

     private Texture texture19;

     private Texture texture20;

     private Texture texture21;

     private Texture texture22;

     private Texture texture23;

     private Texture texture24;

     private Texture texture25;

     private Texture texture26;

     private Texture texture27;

     private Texture texture28;

     private Texture texture29;

     private Texture texture30;

     /// <summary>
     /// GTA.Object is written in full so it is not read as System.Object, which the using System
     /// directive also brings in.
     /// </summary>
     private GTA.Object object1;

     private GTA.Object object2;

     private GTA.Object object3;

     private GTA.Object object4;

     private GTA.Object object5;

     private GTA.Object object6;

     private GTA.Object object7;

     private GTA.Object object8;

     private bool flag12;

     private bool flag13;

     private bool flag14;

     /// <summary>
     /// Light, Vehicle and Ped fields start null, so calls on them need a prior assignment.
     /// </summary>
     private Light light;

     private Vehicle vehicle1;

     private Ped ped1;

     private Ped ped2;

     private Ped ped3;

     private Ped ped4;

     private Ped ped5;

     private Ped ped6;

     private Ped ped7;

     private Vehicle vehicle2;

     private Vehicle vehicle3;

     /// <summary>
     /// Keys fields start at Keys.None (0), so a hotkey never assigned cannot equal any real key a
     /// handler compares it with.
     /// </summary>
     private Keys key1;

     private Keys key2;

     private Keys key3;

     private Keys key4;

     private Keys key5;

     private Keys key6;

     private Keys key7;

     private Keys key8;

     private Keys key9;

     private Keys key10;

     private Keys key11;

     private Keys key12;

     private Keys key13;

     private Keys key14;

     private Keys key15;

     private Keys key16;

     private Keys key17;

     private Keys key18;

     private Keys key19;

     private Keys key20;

     private Keys key21;

     private Keys key22;

     private Keys key23;

     private Keys key24;

     private bool flag15;

     private bool flag16;

     private bool flag17;

     private bool flag18;

     private bool flag19;

     private bool flag20;

     private bool flag21;

     private bool flag22;

     private bool flag23;

     private bool flag24;

     private bool flag25;

     private bool flag26;

     private bool flag27;

     private bool flag28;

     private bool flag29;

     private bool flag30;

     private bool flag31;

     private bool flag32;

     private bool flag33;

     private bool flag34;

     private bool flag35;

     private bool flag36;

     private bool flag37;

     private bool flag38;

     private bool flag39;

     private bool flag40;

     private bool flag41;

     private bool flag42;

     private bool flag43;

     private bool flag44;

     private bool flag45;

     private bool flag46;

     /// <summary>
     /// String fields start null rather than empty, so calling instance methods on them before
     /// assignment throws.
     /// </summary>
     private string text1;

     private string text2;

     private string text3;

     private string text4;

     private string text5;

     private string text6;

     private string text7;
    }
}

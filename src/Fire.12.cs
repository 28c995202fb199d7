using System;
using System.Drawing;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using System.Speech.Synthesis;

namespace fire
{
    public partial class Fire : GTA.Script
    {
        /// <summary>
        /// Starts a callout only when the player is on duty and callouts are enabled. If no callout
        /// is running, it picks a random site for calloutType, announces it by radio tones and
        /// speech, marks it on the map with a route, and spawns a burning vehicle there. The tick
        /// handler is attached in every case where both checks pass.
        /// </summary>
        private void cc43fb0d2805d8fe8f00df950559abb20()
        {
            if (onMission)
            {
                if (calloutAssigned)
                {


  
                    // This handler is attached before the calloutActive check. Key handling is
                    // therefore wired up even when a callout is already running; removing it first
                    // keeps one copy, so a key press is handled once.
                    KeyDown -= new GTA.KeyEventHandler(OnCalloutKeyDown);
                    KeyDown += new GTA.KeyEventHandler(OnCalloutKeyDown);
                    // text5 is the sentence spoken by speech synthesis. It stays empty unless one
                    // of the site cases below assigns it.
                    string text5 = "";
                    // text6 is a fragment chosen by radioStyle. It is inserted into both the
                    // on-screen description and the spoken text for every site.
                    string text6 = "";
                    // Styles 1 and 2 have their own fragment for fire and accident callouts. Style
                    // 5 uses the same fragment for every callout type. Any other style falls back
                    // to the per-type default.
                    if (stationIndex == 0)
                    {
                        if (unitType == 1)
                        {
                            text6 = Strings.Get(780);
                        }
                        else if (unitType == 2)
                        {
                            text6 = Strings.Get(805);
                        }
                        else if (unitType == 5)
                        {
                            text6 = Strings.Get(9509);
                        }
                        else
                        {
                            text6 = Strings.Get(841);
                        }

                    }
                    else if (stationIndex == 1)
                    {
                        if (unitType == 1)
                        {
                            text6 = Strings.Get(858);
                        }
                        else if (unitType == 2)
                        {
                            text6 = Strings.Get(881);
                        }
                        else if (unitType == 5)
                        {
                            text6 = Strings.Get(9509);
                        }
                        else
                        {
                            text6 = Strings.Get(900);
                        }
                    }
                    else
                    {
                        // For calloutType values other than 0 and 1, only style 5 differs. Styles
                        // 1 and 2 get the default fragment here.
                        if (unitType == 5)
                        {
                            text6 = Strings.Get(9509);
                        }
                        else
                        {
                            text6 = Strings.Get(919);
                        }
                    }
                    // Site selection, the announcement, the blip and the vehicle happen only when
                    // no callout is active. This stops a second call from overwriting the running
                    // callout's coordinates and blip.
                    if (calloutActive == false)
                    {


                        #region "Random Fires"
                        // If calloutType is not 0, 1 or 2, none of the three regions match.
                        // calloutX, calloutY, calloutZ, calloutHeading and calloutDescription then
                        // keep whatever values they held before. text5 stays empty.
                        if (stationIndex == 0)
                        {
                            // Next(1, 50) returns 1 to 49, with the upper bound excluded. That
                            // range maps one-to-one onto cases 1 to 49 below, so this switch never
                            // falls through with no match.
                            int choice =
                            randomSource.Next(1, 50);
                            switch (choice)
                            {
                                // Each case sets the site position, the vehicle heading in
                                // degrees, and two strings. Both strings follow the pattern prefix
                                // + text6 + site-specific suffix. The on-screen description uses
                                // one prefix and the spoken text uses another. A new site needs
                                // all six assignments, or it inherits stale values from an earlier
                                // callout.
                                case 1:
                                    {
                                        x = (-625.4088f);
                                        y = 1211.695f;
                                        z = 5.68571f;
                                        calloutHeading = 88.96365f;
                                        calloutDescription = Strings.Get(16520) + text6 + Strings.Get(16700);
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(16858);
                                        break;
                                    }
                                case 2:
                                    {
                                        x = (-641.0946f);
                                        y = 1201.709f;
                                        z = 5.663806f;
                                        calloutHeading = 173.9209f;
                                        calloutDescription = (Strings.Get(16520) + text6) +
                                        Strings.Get(16977);
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(17100);
                                        break;
                                    }
                                case 3:
                                    {
                                        x = (-604.8038f);
                                        y = 1153.877f;
                                        z = 9.686693f;
                                        calloutHeading = 173.8581f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(17215));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(17336);
                                        break;
                                    }
                                case 4:
                                    {
                                        x = (-521.7896f);
                                        y = 1139.817f;
                                        z = 9.693656f;
                                        calloutHeading = 268.7586f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(17449));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(17534);
                                        break;
                                    }
                                case 5:
                                    {
                                        x = (-526.6691f);
                                        y = 1126.614f;
                                        z = 9.828388f;
                                        calloutHeading = 182.4117f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(17611));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(17730);
                                        break;
                                    }
                                case 6:
                                    {
                                        x = (-624.3237f);
                                        y = 1088.371f;
                                        z = 9.730211f;
                                        calloutHeading = 1.317873f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(17841));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(17971);
                                        break;
                                    }
                                case 7:
                                    {
                                        x = (-533.8155f);
                                        y = 1008.642f;
                                        z = 9.505724f;
                                        calloutHeading = 268.842f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(18092));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(18175);
                                        break;
                                    }
                                case 8:
                                    {
                                        x = (-409.1174f);
                                        y = 763.1725f;
                                        z = 10.55024f;
                                        calloutHeading = 269.6733f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(18250));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(18343);
                                        break;
                                    }
                                case 9:
                                    {
                                        x = (-490.7638f);
                                        y = 775.0298f;
                                        z = 9.716063f;
                                        calloutHeading = 183.7923f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(18428));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(18558);
                                        break;
                                    }
                                case 10:
                                    {
                                        x = (-499.0873f);
                                        y = 787.8519f;
                                        z = 9.901192f;
                                        calloutHeading = 90.75832f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(18679));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(18770);
                                        break;
                                    }
                                case 11:
                                    {
                                        x = (-489.5009f);
                                        y = 807.4177f;
                                        z = 9.683141f;
                                        calloutHeading = 2.184849f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(18853));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(18946);
                                        break;
                                    }
                                case 12:
                                    {
                                        x = (-505.1409f);
                                        y = 893.3011f;
                                        z = 9.713743f;
                                        calloutHeading = 87.03805f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(19031));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(19118);
                                        break;
                                    }
                                case 13:
                                    {
                                        x = (-437.2456f);
                                        y = 1119.496f;
                                        z = 10.77771f;
                                        calloutHeading = 86.50049f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(19197));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(19324);
                                        break;
                                    }
                                case 14:
                                    {
                                        x = (-496.6024f);
                                        y = 1498.958f;
                                        z = 18.47248f;
                                        calloutHeading = 67.96215f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(18250));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(18343);
                                        break;
                                    }
                                case 15:
                                    {
                                        x = (-483.1472f);
                                        y = 1537.662f;
                                        z = 18.48764f;
                                        calloutHeading = 336.1854f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(19443));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(19566);
                                        break;
                                    }
                                case 16:
                                    {
                                        x = (-484.1546f);
                                        y = 1519.039f;
                                        z = 18.47109f;
                                        calloutHeading = 338.8343f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(19681));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(19774);
                                        break;
                                    }
                                case 17:
                                    {
                                        x = (-428.186f);
                                        y = 1557.916f;
                                        z = 18.5856f;
                                        calloutHeading = 267.353f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(19443));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(19566);
                                        break;
                                    }
                                case 18:
                                    {
                                        x = (-323.5242f);
                                        y = 1609.894f;
                                        z = 20.03555f;
                                        calloutHeading = 301.398f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(19859));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(19952);
                                        break;
                                    }
                                case 19:
                                    {
                                        x = (-335.6492f);
                                        y = 1544.569f;
                                        z = 19.76342f;
                                        calloutHeading = 164.1008f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(20037));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(19952);
                                        break;
                                    }
                                case 20:
                                    {
                                        x = (-233.8848f);
                                        y = 1658.54f;
                                        z = 18.47003f;
                                        calloutHeading = 266.3332f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(20128));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(20213);
                                        break;
                                    }
                                case 21:
                                    {
                                        x = (-230.4277f);
                                        y = 1635.176f;
                                        z = 18.46822f;
                                        calloutHeading = 176.8219f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(20128));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(20213);
                                        break;
                                    }
                                case 22:
                                    {
                                        x = (-175.8732f);
                                        y = 1631.377f;
                                        z = 20.17118f;
                                        calloutHeading = 270.6067f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(20292));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(20383);
                                        break;
                                    }
                                case 23:
                                    {
                                        x = (-150.4058f);
                                        y = 1608.885f;
                                        z = 20.17059f;
                                        calloutHeading = 186.4543f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(20292));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(20383);
                                        break;
                                    }
                                case 24:
                                    {
                                        x = (-122.1392f);
                                        y = 1603.592f;
                                        z = 20.1755f;
                                        calloutHeading = 192.9425f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(20292));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(20383);
                                        break;
                                    }case 25:
                                    {
                                        x = (-70.92586f);
                                        y = 1674.449f;
                                        z = 18.40371f;
                                        calloutHeading = 339.8828f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(20466));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(20577);
                                        break;
                                    }case 26:
                                    {
                                        x = (-360.6823f);
                                        y = 1458.298f;
                                        z = 14.85342f;
                                        calloutHeading = 265.7704f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(19859));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(19952);
                                        break;
                                    }case 27:
                                    {
                                        x = (-363.205f);
                                        y = 1360.686f;
                                        z = 15.6904f;
                                        calloutHeading = 272.1833f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(20680));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(20807);
                                        break;
                                    }case 28:
                                    {
                                        x = (-402.308f);
                                        y = 1241.184f;
                                        z = 22.75184f;
                                        calloutHeading = 179.387f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(20926));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(21053);
                                        break;
                                    }case 29:
                                    {
                                        x = (-417.3546f);
                                        y = 1213.428f;
                                        z = 22.65764f;
                                        calloutHeading = 89.1744f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(18250));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(18343);
                                        break;
                                    }case 30:
                                    {
                                        x = (77.50258f);
                                        y = 1114.979f;
                                        z = 2.669864f;
                                        calloutHeading = 179.1577f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(21172));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(21297);
                                        break;
                                    }case 31:
                                    {
                                        x = 78.133f;
                                        y = 1142.598f;
                                        z = 2.66972f;
                                        calloutHeading = 178.769f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(21414));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(21533);
                                        break;
                                    }case 32:
                                    {
                                        x = 98.6014f;
                                        y = 1142.464f;
                                        z = 2.669094f;
                                        calloutHeading = 357.0045f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(21414));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(21533);
                                        break;
                                    }
                                case 33:
                                    {
                                        x = 98.56754f;
                                        y = 1164.269f;
                                        z = 2.664413f;
                                        calloutHeading = 358.831f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(21414));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(21533);
                                        break;
                                    }
                                case 34:
                                    {
                                        x = 13.63328f;
                                        y = 1128.082f;
                                        z = 10.44124f;
                                        calloutHeading = 0.4249861f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(21644));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(21765);
                                        break;
                                    }
                                case 35:
                                    {
                                        x = 15.71925f;
                                        y = 968.946f;
                                        z = 14.29711f;
                                        calloutHeading = 91.43275f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(21878));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(22001);
                                        break;
                                    }
                                case 36:
                                    {
                                        x = 26.54184f;
                                        y = 902.2176f;
                                        z = 13.80617f;
                                        calloutHeading = 92.37182f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(21878));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(22001);
                                        break;
                                    }
                                case 37:
                                    {
                                        x = 6.2218f;
                                        y = 867.398f;
                                        z = 12.93454f;
                                        calloutHeading = 87.30119f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(22116));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(22207);
                                        break;
                                    }
                                case 38:
                                    {
                                        x = 10.37997f;
                                        y = 772.8771f;
                                        z = 14.31628f;
                                        calloutHeading = 182.6014f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(22116));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(22207);
                                        break;
                                    }
                                case 39:
                                    {
                                        x = 141.6536f;
                                        y = 965.0702f;
                                        z = 14.31552f;
                                        calloutHeading = 268.7958f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(22290));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(22415);
                                        break;
                                    }
                                case 40:
                                    {
                                        x = 141.3293f;
                                        y = 979.6935f;
                                        z = 14.32447f;
                                        calloutHeading = 270.3438f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(22532));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(22649);
                                        break;
                                    }
                                case 41:
                                    {
                                        x = 89.51667f;
                                        y = 1051.085f;
                                        z = 14.38852f;
                                        calloutHeading = 177.1801f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(22758));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(22649);
                                        break;
                                    }
                                case 42:
                                    {
                                        x = 102.1177f;
                                        y = 1141.796f;
                                        z = 14.31177f;
                                        calloutHeading = 179.4281f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(22873));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(22990);
                                        break;
                                    }
                                case 43:
                                    {
                                        x = 110.7648f;
                                        y = 1131.127f;
                                        z = 14.31281f;
                                        calloutHeading = 177.541f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(23101));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(23218);
                                        break;
                                    }
                                case 44:
                                    {
                                        x = (-105.2904f);
                                        y = 1212.784f;
                                        z = 19.49729f;
                                        calloutHeading = 87.97637f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(23327));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(23412);
                                        break;
                                    }
                                case 45:
                                    {
                                        x = (-211.4263f);
                                        y = 1197.011f;
                                        z = 14.22655f;
                                        calloutHeading = 92.75377f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(23327));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(23412);
                                        break;
                                    }
                                case 46:
                                    {
                                        x = (-318.6953f);
                                        y = 1192.068f;
                                        z = 14.91562f;
                                        calloutHeading = 89.51795f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(23489));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(23612);
                                        break;
                                    }
                                case 47:
                                    {
                                        x = (-185.4136f);
                                        y = 1361.266f;
                                        z = 20.06529f;
                                        calloutHeading = 0.727575f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(23727));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(23848);
                                        break;
                                    }
                                case 48:
                                    {
                                        x = (-30.63095f);
                                        y = 1311.553f;
                                        z = 20.01204f;
                                        calloutHeading = 181.0761f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(23961));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(24070);
                                        break;
                                    }
                                case 49:
                                    {
                                        x = (-23.4291f);
                                        y = 1284.116f;
                                        z = 20.11271f;
                                        calloutHeading = 180.121f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(24171));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(24278);
                                        break;
                                    }
                            }
                        }
                        #endregion
                        #region "Random Accidents"
                        if (stationIndex == 1)
                        {
                            // Next(47) returns 0 to 46, which matches cases 0 to 46 of this switch
                            // exactly. Adding a case means raising this bound by one.
                            int choice =
                            randomSource.Next(47);
                            switch (choice)
                            {
                                case 0:
                                    {
                                        x = -459.0812f;
                                        y = -191.3916f;
                                        z = 8.952709f;
                                        calloutHeading = 180.1815f;
                                        // Accident sites use the same description and spoken
                                        // prefixes as fire sites. Only the suffix tells them
                                        // apart.
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(24379));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(24509);
                                        break;
                                    }

                                case 1:
                                    {
                                        x = -481.9185f;
                                        y = -213.4941f;
                                        z = 7.501777f;
                                        calloutHeading = 356.2427f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(24630));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(24760);
                                        break;
                                    }

                                case 2:
                                    {
                                        x = (-472.4991f);
                                        y = (-205.0645f);
                                        z = 7.512281f;
                                        calloutHeading = 357.5513f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(24873));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(25003);
                                        break;
                                    }

                                case 3:
                                    {
                                        x = (-426.9706f);
                                        y = (-197.5849f);
                                        z = 9.648861f;
                                        calloutHeading = 357.9305f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(25124));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(25249);
                                        break;
                                    }

                                case 4:
                                    {
                                        x = (-299.5854f);
                                        y = (-199.1634f);
                                        z = 14.27651f;
                                        calloutHeading = 178.2732f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(25366));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(25483);
                                        break;
                                    }

                                case 5:
                                    {
                                        x = (-199.7823f);
                                        y = (-266.2465f);
                                        z = 14.33332f;
                                        calloutHeading = 179.8596f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(25592));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(25711);
                                        break;
                                    }

                                case 6:
                                    {
                                        x = (-126.6444f);
                                        y = (-262.573f);
                                        z = 12.29628f;
                                        calloutHeading = 359.5046f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(25822));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(25945);
                                        break;
                                    }

                                case 7:
                                    {
                                        x = -93.2f;
                                        y = (-267.0347f);
                                        z = 13.45044f;
                                        calloutHeading = 179.347f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(26060));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(26183);
                                        break;
                                    }

                                case 8:
                                    {
                                        x = (-8.570253f);
                                        y = (-194.1004f);
                                        z = 14.27818f;
                                        calloutHeading = 176.455f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(26298));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(26421);
                                        break;
                                    }

                                case 9:
                                    {
                                        x = 23.05713f;
                                        y = (-265.5417f);
                                        z = 14.59798f;
                                        calloutHeading = 184.6248f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(26536));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(26663);
                                        break;
                                    }

                                case 10:
                                    {
                                        x = 79.17655f;
                                        y = (-270.1692f);
                                        z = 14.80853f;
                                        calloutHeading = 178.8123f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(26782));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(26901);
                                        break;
                                    }

                                case 11:
                                    {
                                        x = 80.2196f;
                                        y = (-198.2587f);
                                        z = 14.49372f;
                                        calloutHeading = 181.5611f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(27012));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(27127);
                                        break;
                                    }

                                case 12:
                                    {
                                        x = 143.6852f;
                                        y = (-403.3301f);
                                        z = 14.55541f;
                                        calloutHeading = 234.2144f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(27234));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(27353);
                                        break;
                                    }

                                case 13:
                                    {
                                        x = 86.08887f;
                                        y = (-408.3049f);
                                        z = 14.55254f;
                                        calloutHeading = 89.01766f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(27464));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(27589);
                                        break;
                                    }

                                case 14:
                                    {
                                        x = 12.09671f;
                                        y = (-439.7622f);
                                        z = 14.3987f;
                                        calloutHeading = 181.9977f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(27706));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(27829);
                                        break;
                                    }

                                case 15:
                                    {
                                        x = 16.28966f;
                                        y = (-460.6811f);
                                        z = 14.37706f;
                                        calloutHeading = 179.7334f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(27944));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(28067);
                                        break;
                                    }

                                case 16:
                                    {
                                        x = 0.1679285f;
                                        y = (-369.1306f);
                                        z = 14.4616f;
                                        calloutHeading = 178.7609f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(28182));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(28287);
                                        break;
                                    }

                                case 17:
                                    {
                                        x = 23.44434f;
                                        y = (-345.7203f);
                                        z = 14.4672f;
                                        calloutHeading = 117.3015f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(28384));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(28489);
                                        break;
                                    }

                                case 18:
                                    {
                                        x = 7.802248f;
                                        y = (-531.3224f);
                                        z = 14.34589f;
                                        calloutHeading = 156.0774f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(27944));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(28067);
                                        break;
                                    }

                                case 19:
                                    {
                                        x = 12.63547f;
                                        y = (-590.0057f);
                                        z = 14.35723f;
                                        calloutHeading = 177.0595f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(28586));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(28707);
                                        break;
                                    }

                                case 20:
                                    {
                                        x = 31.39155f;
                                        y = (-601.4113f);
                                        z = 14.45818f;
                                        calloutHeading = 268.55f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(28820));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(28945);
                                        break;
                                    }

                                case 21:
                                    {
                                        x = (-51.97487f);
                                        y = (-696.6974f);
                                        z = 10.95932f;
                                        calloutHeading = 180.0077f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(29062));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(29153);
                                        break;
                                    }

                                case 22:
                                    {
                                        x = (-129.309f);
                                        y = (-572.1832f);
                                        z = 14.53024f;
                                        calloutHeading = 357.5114f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(29236));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(29355);
                                        break;
                                    }

                                case 23:
                                    {
                                        x = (-176.1965f);
                                        y = (-445.52f);
                                        z = 14.15152f;
                                        calloutHeading = 29.28791f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(29466));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(29585);
                                        break;
                                    }

                                case 24:
                                    {
                                        x = (-179.4664f);
                                        y = (-368.0583f);
                                        z = 14.33823f;
                                        calloutHeading = 269.2061f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(29696));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(29781);
                                        break;
                                    }

                                case 25:
                                    {
                                        x = (-137.6531f);
                                        y = (-739.9348f);
                                        z = 7.273072f;
                                        calloutHeading = 163.518f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(29858));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(29977);
                                        break;
                                    }

                                case 26:
                                    {
                                        x = 18.25848f;
                                        y = (-783.2579f);
                                        z = 4.801487f;
                                        calloutHeading = 303.4258f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(30088));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(30211);
                                        break;
                                    }

                                case 27:
                                    {
                                        x = 60.97901f;
                                        y = (-844.815f);
                                        z = 4.574548f;
                                        calloutHeading = 118.8369f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(30326));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(30449);
                                        break;
                                    }

                                case 28:
                                    {
                                        x = 116.8951f;
                                        y = (-801.9427f);
                                        z = 4.481018f;
                                        calloutHeading = 299.6687f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(30564));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(30689);
                                        break;
                                    }

                                case 29:
                                    {
                                        x = 174.4617f;
                                        y = (-671.2144f);
                                        z = 4.685916f;
                                        calloutHeading = 118.9014f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(30806));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(30925);
                                        break;
                                    }

                                case 30:
                                    {
                                        x = 157.3622f;
                                        y = (-668.8278f);
                                        z = 4.566629f;
                                        calloutHeading = 177.6906f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(30806));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(30925);
                                        break;
                                    }

                                case 31:
                                    {
                                        x = 230.2111f;
                                        y = (-760.2802f);
                                        z = 4.581699f;
                                        calloutHeading = 318.8418f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(31036));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(31166);
                                        break;
                                    }

                                case 32:
                                    {
                                        x = 296.5233f;
                                        y = (-689.4662f);
                                        z = 4.32393f;
                                        calloutHeading = 238.6213f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(31287));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(31400);
                                        break;
                                    }

                                case 33:
                                    {
                                        x = 299.6319f;
                                        y = (-670.7006f);
                                        z = 4.354568f;
                                        calloutHeading = 327.7845f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(31287));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(31400);
                                        break;
                                    }
                                case 34:
                                    {
                                        x = 262.4779f;
                                        y = (-280.1002f);
                                        z = 4.56671f;
                                        calloutHeading = 0.8436144f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(31505));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(31628);
                                        break;
                                    }
                                case 35:
                                    {
                                        x = 262.1164f;
                                        y = (-263.99f);
                                        z = 4.585056f;
                                        calloutHeading = 358.3604f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(31743));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(31873);
                                        break;
                                    }
                                case 36:
                                    {
                                        x = 210.1538f;
                                        y = (-530.8362f);
                                        z = 8.709073f;
                                        calloutHeading = 270.5878f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(31994));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(32113);
                                        break;
                                    }
                                case 37:
                                    {
                                        x = 198.5636f;
                                        y = (-370.9149f);
                                        z = 4.767103f;
                                        calloutHeading = 87.46918f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(32224));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(32349);
                                        break;
                                    }
                                case 38:
                                    {
                                        x = 206.6881f;
                                        y = (-362.274f);
                                        z = 4.919739f;
                                        calloutHeading = 268.6533f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(32466));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(32591);
                                        break;
                                    }
                                case 39:
                                    {
                                        x = 198.1287f;
                                        y = (-380.2341f);
                                        z = 5.77531f;
                                        calloutHeading = 71.4947f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(32708));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(32835);
                                        break;
                                    }
                                case 40:
                                    {
                                        x = 155.833f;
                                        y = (-363.4318f);
                                        z = 14.45736f;
                                        calloutHeading = 92.2087f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(32954));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(33081);
                                        break;
                                    }
                                case 41:
                                    {
                                        x = 205.2088f;
                                        y = (-413.5724f);
                                        z = 14.71126f;
                                        calloutHeading = 270.2438f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(33200));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(33317);
                                        break;
                                    }
                                case 42:
                                    {
                                        x = 305.7037f;
                                        y = (-414.3286f);
                                        z = 27.61087f;
                                        calloutHeading = 268.6506f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(33426));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(33551);
                                        break;
                                    }
                                case 43:
                                    {
                                        x = 415.7825f;
                                        y = (-417.4833f);
                                        z = 36.58955f;
                                        calloutHeading = 270.9558f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(33668));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(33755);
                                        break;
                                    }
                                case 44:
                                    {
                                        x = 188.8885f;
                                        y = (-402.5702f);
                                        z = 14.51107f;
                                        calloutHeading = 87.12315f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(33834));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(33961);
                                        break;
                                    }
                                case 45:
                                    {
                                        x = 157.1847f;
                                        y = (-451.3707f);
                                        z = 14.45343f;
                                        calloutHeading = 268.8666f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(34080));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(34207);
                                        break;
                                    }
                                case 46:
                                    {
                                        x = 205.8092f;
                                        y = (-433.2499f);
                                        z = 4.835494f;
                                        calloutHeading = 285.1574f;
                                        calloutDescription = ((Strings.Get(16520) + text6) +
                                        Strings.Get(34326));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(34453);
                                        break;
                                    }
                            }
                        }
                        #endregion
                        #region "Random Bank Robbery"
                        if (stationIndex == 2)
                        {
                            // Next(36) returns 0 to 35, which matches cases 0 to 35 of this
                            // switch. Adding a case means raising this bound by one.
                            int choice =
                            randomSource.Next(36);
                            switch (choice)
                            {
                                case 0:
                                    {
                                        x = (-491.6979f);
                                        y = 224.2965f;
                                        z = 9.614062f;
                                        calloutHeading = 93.19431f;
                                        // Robbery descriptions use their own prefix. The spoken
                                        // text still starts with the same prefix used for fires
                                        // and accidents.
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(34746));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(34878);
                                        break;
                                    }

                                case 1:
                                    {
                                        x = (-472.2202f);
                                        y = 226.7142f;
                                        z = 9.617352f;
                                        calloutHeading = 269.0287f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(35001));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(35128);
                                        break;
                                    }

                                case 2:
                                    {
                                        x = (-472.6387f);
                                        y = 179.1921f;
                                        z = 9.61376f;
                                        calloutHeading = 179.5161f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(35247));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(35368);
                                        break;
                                    }

                                case 3:
                                    {
                                        x = (-427.7325f);
                                        y = 74.6227f;
                                        z = 9.61499f;
                                        calloutHeading = 269.3755f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(35481));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(35574);
                                        break;
                                    }

                                case 4:
                                    {
                                        x = (-437.0667f);
                                        y = (-24.39047f);
                                        z = 9.618217f;
                                        calloutHeading = 354.8541f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(35659));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(35789);
                                        break;
                                    }

                                case 5:
                                    {
                                        x = (-428.1789f);
                                        y = (-13.21132f);
                                        z = 9.614172f;
                                        calloutHeading = 354.6072f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(35659));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(35789);
                                        break;
                                    }

                                case 6:
                                    {
                                        x = (-423.4131f);
                                        y = (-5.892569f);
                                        z = 9.617301f;
                                        calloutHeading = 92.03641f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(35910));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(36031);
                                        break;
                                    }

                                case 7:
                                    {
                                        x = (-410.0319f);
                                        y = (-65.79139f);
                                        z = 12.00051f;
                                        calloutHeading = 2.223896f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(36144));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(15488);
                                        break;
                                    }

                                case 8:
                                    {
                                        x = 142.1065f;
                                        y = 57.29456f;
                                        z = 14.4567f;
                                        calloutHeading = 357.7057f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(36235));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(36322);
                                        break;
                                    }

                                case 9:
                                    {
                                        x = 169.3551f;
                                        y = 158.2802f;
                                        z = 14.51363f;
                                        calloutHeading = 86.26442f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(36401));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(36484);
                                        break;
                                    }

                                case 10:
                                    {
                                        x = 145.783f;
                                        y = 341.5283f;
                                        z = 14.75253f;
                                        calloutHeading = 183.8194f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(36559));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(36646);
                                        break;
                                    }

                                case 11:
                                    {
                                        x = 162.3345f;
                                        y = 362.6935f;
                                        z = 14.78194f;
                                        calloutHeading = 358.703f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(36559));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(36646);
                                        break;
                                    }

                                case 12:
                                    {
                                        x = 142.1332f;
                                        y = 579.3557f;
                                        z = 14.3173f;
                                        calloutHeading = 269.7331f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(36725));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(36850);
                                        break;
                                    }

                                case 13:
                                    {
                                        x = (-73.1879f);
                                        y = 204.1933f;
                                        z = 14.50633f;
                                        calloutHeading = 267.8911f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(36967));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(37058);
                                        break;
                                    }

                                case 14:
                                    {
                                        x = (-403.4253f);
                                        y = 521.3604f;
                                        z = 13.17882f;
                                        calloutHeading = 359.2695f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(37141));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(37273);
                                        break;
                                    }

                                case 15:
                                    {
                                        x = (-303.3661f);
                                        y = 523.7184f;
                                        z = 14.37929f;
                                        calloutHeading = 178.773f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(37396));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(37513);
                                        break;
                                    }

                                case 16:
                                    {
                                        x = (-297.9302f);
                                        y = 492.5897f;
                                        z = 14.35837f;
                                        calloutHeading = 177.4147f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(37622));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(37701);
                                        break;
                                    }

                                case 17:
                                    {
                                        x = (-319.0786f);
                                        y = 455.1832f;
                                        z = 14.74422f;
                                        calloutHeading = 89.91187f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(37772));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(37861);
                                        break;
                                    }

                                case 18:
                                    {
                                        x = (-298.5887f);
                                        y = 416.3292f;
                                        z = 14.38645f;
                                        calloutHeading = 181.1018f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(37772));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(37861);
                                        break;
                                    }

                                case 19:
                                    {
                                        x = (-294.7034f);
                                        y = 344.8467f;
                                        z = 14.42438f;
                                        calloutHeading = 181.0259f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(37942));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(38065);
                                        break;
                                    }

                                case 20:
                                    {
                                        x = (-277.9862f);
                                        y = 345.4291f;
                                        z = 14.44064f;
                                        calloutHeading = 180.2451f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(37942));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(38065);
                                        break;
                                    }

                                case 21:
                                    {
                                        x = (-280.5783f);
                                        y = 296.5551f;
                                        z = 14.52417f;
                                        calloutHeading = 178.723f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(38180));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(38269);
                                        break;
                                    }

                                case 22:
                                    {
                                        x = (-299.3722f);
                                        y = 221.4408f;
                                        z = 14.42831f;
                                        calloutHeading = 179.5178f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(38180));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(38269);
                                        break;
                                    }

                                case 23:
                                    {
                                        x = (-267.1416f);
                                        y = 184.8264f;
                                        z = 14.46615f;
                                        calloutHeading = 269.0068f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(38350));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(38433);
                                        break;
                                    }

                                case 24:
                                    {
                                        x = (-267.0167f);
                                        y = 475.3679f;
                                        z = 14.45456f;
                                        calloutHeading = 196.0668f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(38508));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(38587);
                                        break;
                                    }

                                case 25:
                                    {
                                        x = (-280.9565f);
                                        y = 458.9271f;
                                        z = 14.44616f;
                                        calloutHeading = 89.30218f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(38658));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(38771);
                                        break;
                                    }

                                case 26:
                                    {
                                        x = (-232.0095f);
                                        y = 429.3393f;
                                        z = 14.46296f;
                                        calloutHeading = 194.3189f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(38876));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(39001);
                                        break;
                                    }

                                case 27:
                                    {
                                        x = (-231.2119f);
                                        y = 385.5136f;
                                        z = 14.62114f;
                                        calloutHeading = 187.0742f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(38658));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(38771);
                                        break;
                                    }

                                case 28:
                                    {
                                        x = (-230.4119f);
                                        y = 340.497f;
                                        z = 14.46744f;
                                        calloutHeading = 193.3297f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(38876));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(39001);
                                        break;
                                    }

                                case 29:
                                    {
                                        x = (-213.5273f);
                                        y = 314.0879f;
                                        z = 14.62447f;
                                        calloutHeading = 191.0669f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(38876));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(39001);
                                        break;
                                    }

                                case 30:
                                    {
                                        x = (-209.1371f);
                                        y = 204.4634f;
                                        z = 14.6264f;
                                        calloutHeading = 177.5395f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(39118));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(39243);
                                        break;
                                    }

                                case 31:
                                    {
                                        x = (-214.5775f);
                                        y = 80.77576f;
                                        z = 14.39618f;
                                        calloutHeading = 177.8219f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(39360));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(39461);
                                        break;
                                    }

                                case 32:
                                    {
                                        x = (-192.6602f);
                                        y = 406.845f;
                                        z = 14.46379f;
                                        calloutHeading = 178.5738f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(39554));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(39690);
                                        break;
                                    }

                                case 33:
                                    {
                                        x = (-196.4054f);
                                        y = 310.4636f;
                                        z = 14.6377f;
                                        calloutHeading = 180.8175f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(39817));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(39942);
                                        break;
                                    }

                                case 34:
                                    {
                                        x = (-192.8488f);
                                        y = 286.0909f;
                                        z = 14.49001f;
                                        calloutHeading = 179.4697f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(39817));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(39942);
                                        break;
                                    }

                                case 35:
                                    {
                                        x = (-180.7844f);
                                        y = 197.5396f;
                                        z = 14.42198f;
                                        calloutHeading = 196.4916f;
                                        calloutDescription = ((Strings.Get(34572) + text6) +
                                        Strings.Get(40059));
                                        text5 = Strings.Get(16827) + text6 + Strings.Get(40178);
                                        break;
                                    }
                            }
                        }
                        #endregion
                        // The player's position is read once the site has been chosen. It decides
                        // which announcement sequence plays.
                        Vector3 position5 = Player.Character.Position;
                            // The player counts as near if within 45 units of any of these three
                            // fixed points. The single | is the non-short-circuit OR, so all three
                            // distances are always computed. The last two checks read
                            // Player.Character.Position again instead of using position5.
                            if (position5.DistanceTo(new Vector3(-271.885f, 1542.18f, 20.4199f)) < 45f | Player.Character.Position.DistanceTo(new Vector3(286.831f, -335.313f, 4.95749f)) < 45f | Player.Character.Position.DistanceTo(new Vector3(-380.26f, 224.97f, 14.7691f)) < 45f)
                            {
                                // Near the fixed points, style 5 plays the same tone-then-speech
                                // sequence as the far branch. Every other style plays an alert,
                                // then a station sound, then the speech.
                                if (unitType == 5)
                                {
                                    beepSound.Play();
                                    // Wait blocks this script for about 1 second so the tone plays
                                    // before speech starts. Without it, the voice would talk over
                                    // the tone.
                                    Wait(1005);
                                    // SpeakAsync queues the speech and returns immediately. The
                                    // code below therefore runs while the call is still being read
                                    // out.
                                    TTS_call.SpeakAsync(Strings.Get(15676) + text5);
                                    // Rate is assigned after the prompt has already been queued.
                                    TTS_call.Rate = -3;
                                }
                                else
                                {
                                    dispatchStartSound.Play();
                                    // The pause of about 2 seconds lets the alert finish before
                                    // the station sound starts.
                                    Wait(2020);
                                    // Styles 1, 2 and 3 each have their own station sound. Every
                                    // other value, including 5 (which is handled above), uses the
                                    // default.
                                    if (unitType == 1)
                                    {
                                        batDispatchSound.Play();
                                    }
                                    else if (unitType == 2)
                                    {
                                        engineDispatchSound.Play();
                                    }
                                    else if (unitType == 3)
                                    {
                                        ladderDispatchSound.Play();
                                    }
                                    else
                                    {
                                        rescueDispatchSound.Play();
                                    }
                                    // The pause of about 1 second separates the station sound from
                                    // the speech. Unlike the tone path, the spoken text here has
                                    // no extra prefix.
                                    Wait(1080);
                                    // The returned Prompt is kept in a local variable and not used
                                    // afterwards.
                                    Prompt prompt = TTS_call.SpeakAsync(text5);
                                    TTS_call.Rate = -3;
                                }
                            }
                            else
                            {
                                // Away from the three points, the tone-and-prefix sequence plays
                                // no matter what radioStyle is set to.
                                beepSound.Play();
                                Wait(1005);
                                Prompt prompt2 = TTS_call.SpeakAsync(Strings.Get(15676) + text5);
                                TTS_call.Rate = -3;
                            }
                            // The blip marks the site chosen above. RouteActive draws the route
                            // from the player to it.
                            calloutBlip = Blip.AddBlip(new Vector3(x, y, z));
                            calloutBlip.Icon = BlipIcon.Building_Garage;
                            calloutBlip.Color = BlipColor.Red;
                            calloutBlip.Name = Strings.Get(40295);
                            calloutBlip.Friendly = true;
                            calloutBlip.RouteActive = true;
                            // calloutActive is set before the vehicle is created. If spawning
                            // fails, the callout still counts as running and the blip stays.
                            calloutActive = true;
                        // The vehicle is created at the site's coordinates. Its heading is applied
                        // later, once it exists.
                        calloutVehicle = World.CreateVehicle(new Vector3(x, y,
                            z));
                            // This loop polls up to 600 times, waiting 5 ms each time, so the
                            // waits add up to about 600 × 5 = 3000 ms at most. It stops as soon as
                            // the vehicle exists.
                            for (int i = 0; i < 600; i++)
                            {
                                if (Game.Exists(calloutVehicle))
                                {
                                    break;
                                }
                                Wait(5);
                            }
                            // This check runs after the loop whether it stopped early or ran all
                            // 600 times. Only a vehicle that never appeared takes this branch.
                            if (!Game.Exists(calloutVehicle))
                            {
                                Function.Call(Strings.Get(167), new Parameter[]
                                {
                        Strings.Get(240),
                        Strings.Get(40326),
                        3000,
                        1
                                });
                            }
                            else
                            {
                                // This flag marks the vehicle as needed by the script, so the game
                                // does not remove it while the callout is running.
                                calloutVehicle.isRequiredForMission = true;
                                // The heading must be set before PlaceOnGroundProperly and before
                                // the offset fires below, which are placed in the vehicle's own
                                // frame.
                                calloutVehicle.Heading = calloutHeading;
                                calloutVehicle.PlaceOnGroundProperly();
                                // The engine health value is set right before the vehicle is set
                                // on fire.
                                calloutVehicle.EngineHealth = 1000f;
                                calloutVehicle.isOnFire = true;
                                // The first fire starts exactly at the vehicle's position, using
                                // default arguments. The calls that follow scatter more fires at
                                // growing radii, from 0.01 to 1 unit, so the flames cover the
                                // whole body instead of one point.
                                ScriptedFire scriptedFire = World.StartFire(calloutVehicle.Position);
                                World.StartFire(calloutVehicle.Position.Around(0.01f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.02f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.03f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.08f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.03f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.04f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.05f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.06f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.07f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.1f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.2f), 20, 25.0f);
                                // Only this fire and two others (the first one and the one at
                                // radius 1) keep a handle. The rest are started and never
                                // referenced.
                                ScriptedFire scriptedFire2 = World.StartFire(calloutVehicle.Position.Around(0.25f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.5f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.6f), 20, 25.0f);
                                ScriptedFire scriptedFire3 = World.StartFire(calloutVehicle.Position.Around(1f), 20, 25.0f);
                                // These three offsets are given relative to the vehicle, so they
                                // rotate with its heading. The last two use larger arguments (35)
                                // than the scattered fires (20 and 25.0).
                                World.StartFire(calloutVehicle.GetOffsetPosition(new Vector3(0f, 0.5f, 0.2f)), 20, 25.0f);
                                World.StartFire(calloutVehicle.GetOffsetPosition(new Vector3(0f, 0.3f, 0.3f)), 35, 35.0f);
                                World.StartFire(calloutVehicle.GetOffsetPosition(new Vector3(0f, 0.1f, 0.2f)), 35, 35.0f);
                            }
                        // The info overlay is drawn every frame from here on. The handler is
                        // attached only when a new callout was started in this call.
                        PerFrameDrawing += new GraphicsEventHandler(OnPerFrameDrawingCalloutInfo);
                        calloutInfoVisible = true;
                    }
                    // The script ticks every 10 ms. This and the Tick subscription run whenever
                    // both checks passed, even if a callout was already active; as with the key
                    // handler, one copy is kept.
                    Interval = 10;
                    Tick -= new EventHandler(onTick);
                    Tick += new EventHandler(onTick);
                }
            }
        }
    }
}

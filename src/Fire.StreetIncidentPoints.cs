using GTA;
using GTA.Native;
using System.Speech.Synthesis;
namespace fire
{
    // Entry point for our script
    public partial class Fire : GTA.Script
    {
        /// <summary>
        /// Moves the incident spot to one of ten fixed points inside the area chosen by stationIndex,
        /// writing the point into the fields calloutX, calloutY and calloutZ. If stationIndex is anything other than 0, 1 or
        /// 2, none of the blocks run and calloutX, calloutY and calloutZ keep whatever values they held before the call.
        /// </summary>
        void PickCalloutPoint(string playerspoke, string playertospeaking)
        {
                // The three area checks are separate ifs, not an else chain. This is harmless
                // because nothing inside them changes stationIndex, so at most one block runs per call.
                // The areas are tested in the order 0, 2, 1, but each block only reads stationIndex, so
                // the order has no effect on the result.
                if (stationIndex == 0) // airport
                {
                    // Next(10) returns 0 to 9 inclusive, so every roll hits one of the ten cases
                    // below and the switch needs no default. Adding a point means raising this
                    // bound together with a new case, or the new case is never picked.
                    int location = randomSource.Next(10);
                    switch (location)
                    {
                        // Each case sets all three coordinates together. calloutZ is the height of that
                        // point, so a case that set only calloutX and calloutY would leave the height from the
                        // previous spot.
                        case 0:
                            calloutX = -372.588f;
                            calloutY = 1509.3f;
                            calloutZ = 18.27037f;
                            break;
                        case 1:
                            calloutX = -376.77f;
                            calloutY = 1344.33f;
                            calloutZ = 15.718f;
                            break;
                        case 2:
                            calloutX = -453.7159f;
                            calloutY = 1337.6481f;
                            calloutZ = 16.9339f;
                            break;
                        case 3:
                            calloutX = -85.2151f;
                            calloutY = 1340.848f;
                            calloutZ = 19.87223f;
                            break;
                        case 4:
                            calloutX = 39.08923f;
                            calloutY = 1090.452f;
                            calloutZ = 14.1718f;
                            break;
                        case 5:
                            calloutX = 39.55836f;
                            calloutY = 823.0192f;
                            calloutZ = 14.12212f;
                            break;
                        case 6:
                            calloutX = 39.31847f;
                            calloutY = 627.1106f;
                            calloutZ = 14.12764f;
                            break;
                        case 7:
                            calloutX = -452.5203f;
                            calloutY = 743.5103f;
                            calloutZ = 9.40487f;
                            break;
                        case 8:
                            calloutX = -454.0934f;
                            calloutY = 925.516f;
                            calloutZ = 9.418438f;
                            break;
                        case 9:
                            calloutX = -505.5771f;
                            calloutY = 1090.58f;
                            calloutZ = 9.415367f;
                            break;
                    }
                }
                // This uses the same shared randomSource as the other areas. Each area rolls its
                // own index, so the point picked here does not depend on which point another area
                // would have picked.
                if (stationIndex == 2) // heliport
                {
                    // The bound of 10 must match the ten cases below (0 to 9). A larger bound
                    // would leave calloutX, calloutY and calloutZ unchanged on the extra values.
                    int location = randomSource.Next(10);
                    switch (location)
                    {
                        case 0:
                            calloutX = -96.86921f;
                            calloutY = 384.0848f;
                            calloutZ = 14.33194f;
                            break;
                        case 1:
                            calloutX = -221.622f;
                            calloutY = 426.1441f;
                            calloutZ = 14.4382f;
                            break;
                        case 2:
                            calloutX = -455.6738f;
                            calloutY = 265.6955f;
                            calloutZ = 10.0352f;
                            break;
                        case 3:
                            calloutX = -455.8942f;
                            calloutY = -45.68694f;
                            calloutZ = 10.01307f;
                            break;
                        case 4:
                            calloutX = -204.257f;
                            calloutY = -50.33951f;
                            calloutZ = 14.43894f;
                            break;
                        case 5:
                            calloutX = -118.8547f;
                            calloutY = -49.28358f;
                            calloutZ = 14.42457f;
                            break;
                        case 6:
                            calloutX = 111.5241f;
                            calloutY = -52.01993f;
                            calloutZ = 14.41452f;
                            break;
                        case 7:
                            calloutX = -186.1912f;
                            calloutY = 138.0922f;
                            calloutZ = 14.4282f;
                            break;
                        case 8:
                            calloutX = -200.6694f;
                            calloutY = 255.3471f;
                            calloutZ = 14.49811f;
                            break;
                        case 9:
                            calloutX = 30.20924f;
                            calloutY = 261.5831f;
                            calloutZ = 14.37493f;
                            break;
                    }
                }
                // Several points here have heights near 4.5, well below the other areas' values of
                // about 14. The heights are per-point values and are not shared within an area.
                if (stationIndex == 1) // la puerta
                {
                    // The bound of 10 matches cases 0 to 9 below, giving each point a one-in-ten
                    // chance.
                    int location = randomSource.Next(10);
                    switch (location)
                    {
                        case 0:
                            calloutX = -351.2391f;
                            calloutY = -365.006f;
                            calloutZ = 4.526381f;
                            break;
                        case 1:
                            calloutX = -355.3975f;
                            calloutY = -235.5538f;
                            calloutZ = 12.43081f;
                            break;
                        case 2:
                            calloutX = -195.896f;
                            calloutY = -293.466f;
                            calloutZ = 14.32717f;
                            break;
                        case 3:
                            calloutX = -55.96044f;
                            calloutY = -310.718f;
                            calloutZ = 14.3745f;
                            break;
                        case 4:
                            calloutX = 70.64737f;
                            calloutY = -310.104f;
                            calloutZ = 14.3607f;
                            break;
                        case 5:
                            calloutX = 213.9343f;
                            calloutY = -313.3907f;
                            calloutZ = 8.6239f;
                            break;
                        case 6:
                            calloutX = 222.0185f;
                            calloutY = -494.47f;
                            calloutZ = 8.669823f;
                            break;
                        case 7:
                            calloutX = 259.0861f;
                            calloutY = -678.2109f;
                            calloutZ = 4.552407f;
                            break;
                        case 8:
                            calloutX = -39.41338f;
                            calloutY = -779.0777f;
                            calloutZ = 4.787369f;
                            break;
                        case 9:
                            calloutX = -218.759f;
                            calloutY = -657.58f;
                            calloutZ = 4.568305f;
                            break;
                    }
                }
            }
    }
}

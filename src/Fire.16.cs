using GTA;
using GTA.Native;
using System.Speech.Synthesis;
namespace fire
{
    // Entry point for our script
    public partial class Fire : GTA.Script
    {
        /// <summary>
        /// Moves the incident spot to one of ten fixed points inside the area chosen by random,
        /// writing the point into the fields x, y and z. If random is anything other than 0, 1 or
        /// 2, none of the blocks run and x, y and z keep whatever values they held before the call.
        /// </summary>
        void PickCalloutPoint(string playerspoke, string playertospeaking)
        {
                // The three area checks are separate ifs, not an else chain. This is harmless
                // because nothing inside them changes random, so at most one block runs per call.
                // The areas are tested in the order 0, 2, 1, but each block only reads random, so
                // the order has no effect on the result.
                if (stationIndex == 0) // airport
                {
                    // Next(10) returns 0 to 9 inclusive, so every roll hits one of the ten cases
                    // below and the switch needs no default. Adding a point means raising this
                    // bound together with a new case, or the new case is never picked.
                    int location = randomSource.Next(10);
                    switch (location)
                    {
                        // Each case sets all three coordinates together. z is the height of that
                        // point, so a case that set only x and y would leave the height from the
                        // previous spot.
                        case 0:
                            x = -372.588f;
                            y = 1509.3f;
                            z = 18.27037f;
                            break;
                        case 1:
                            x = -376.77f;
                            y = 1344.33f;
                            z = 15.718f;
                            break;
                        case 2:
                            x = -453.7159f;
                            y = 1337.6481f;
                            z = 16.9339f;
                            break;
                        case 3:
                            x = -85.2151f;
                            y = 1340.848f;
                            z = 19.87223f;
                            break;
                        case 4:
                            x = 39.08923f;
                            y = 1090.452f;
                            z = 14.1718f;
                            break;
                        case 5:
                            x = 39.55836f;
                            y = 823.0192f;
                            z = 14.12212f;
                            break;
                        case 6:
                            x = 39.31847f;
                            y = 627.1106f;
                            z = 14.12764f;
                            break;
                        case 7:
                            x = -452.5203f;
                            y = 743.5103f;
                            z = 9.40487f;
                            break;
                        case 8:
                            x = -454.0934f;
                            y = 925.516f;
                            z = 9.418438f;
                            break;
                        case 9:
                            x = -505.5771f;
                            y = 1090.58f;
                            z = 9.415367f;
                            break;
                    }
                }
                // This uses the same shared random_object as the other areas. Each area rolls its
                // own index, so the point picked here does not depend on which point another area
                // would have picked.
                if (stationIndex == 2) // heliport
                {
                    // The bound of 10 must match the ten cases below (0 to 9). A larger bound
                    // would leave x, y and z unchanged on the extra values.
                    int location = randomSource.Next(10);
                    switch (location)
                    {
                        case 0:
                            x = -96.86921f;
                            y = 384.0848f;
                            z = 14.33194f;
                            break;
                        case 1:
                            x = -221.622f;
                            y = 426.1441f;
                            z = 14.4382f;
                            break;
                        case 2:
                            x = -455.6738f;
                            y = 265.6955f;
                            z = 10.0352f;
                            break;
                        case 3:
                            x = -455.8942f;
                            y = -45.68694f;
                            z = 10.01307f;
                            break;
                        case 4:
                            x = -204.257f;
                            y = -50.33951f;
                            z = 14.43894f;
                            break;
                        case 5:
                            x = -118.8547f;
                            y = -49.28358f;
                            z = 14.42457f;
                            break;
                        case 6:
                            x = 111.5241f;
                            y = -52.01993f;
                            z = 14.41452f;
                            break;
                        case 7:
                            x = -186.1912f;
                            y = 138.0922f;
                            z = 14.4282f;
                            break;
                        case 8:
                            x = -200.6694f;
                            y = 255.3471f;
                            z = 14.49811f;
                            break;
                        case 9:
                            x = 30.20924f;
                            y = 261.5831f;
                            z = 14.37493f;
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
                            x = -351.2391f;
                            y = -365.006f;
                            z = 4.526381f;
                            break;
                        case 1:
                            x = -355.3975f;
                            y = -235.5538f;
                            z = 12.43081f;
                            break;
                        case 2:
                            x = -195.896f;
                            y = -293.466f;
                            z = 14.32717f;
                            break;
                        case 3:
                            x = -55.96044f;
                            y = -310.718f;
                            z = 14.3745f;
                            break;
                        case 4:
                            x = 70.64737f;
                            y = -310.104f;
                            z = 14.3607f;
                            break;
                        case 5:
                            x = 213.9343f;
                            y = -313.3907f;
                            z = 8.6239f;
                            break;
                        case 6:
                            x = 222.0185f;
                            y = -494.47f;
                            z = 8.669823f;
                            break;
                        case 7:
                            x = 259.0861f;
                            y = -678.2109f;
                            z = 4.552407f;
                            break;
                        case 8:
                            x = -39.41338f;
                            y = -779.0777f;
                            z = 4.787369f;
                            break;
                        case 9:
                            x = -218.759f;
                            y = -657.58f;
                            z = 4.568305f;
                            break;
                    }
                }
            }
    }
}

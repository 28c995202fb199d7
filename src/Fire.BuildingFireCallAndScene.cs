/*
 * Runs a building fire callout in two stages. StartBuildingFireCall, when onMission and
 * calloutAssigned both hold, picks unitPhrase from stationIndex and unitType. On the first pass,
 * while calloutActive is false, it also plays the radio sequence, adds a routed blip at
 * calloutX/Y/Z and starts the callout info overlay. It then makes a native call with the callout
 * coordinates, sets a 10 ms interval and subscribes OnBuildingFireSceneTick. That handler lights
 * the fires once the player is within 50 units of the callout point; within 15 units it removes
 * the blip, speaks the arrival text and unsubscribes itself.
 */
using System;
using GTA;
using GTA.Native;
using System.Windows.Forms;
using System.Drawing;
using System.Speech.Synthesis;

namespace fire
{
    public partial class Fire : GTA.Script
    {
		/// <summary>
		/// Both stages are checked on every tick: the fire stage is latched by sceneFireStarted and
		/// the arrival stage by arrivedOnScene. Because 15 lies inside 50 and the fire stage runs
		/// first, a player who reaches the 15-unit radius in a single step gets both stages on the
		/// same tick, fires first.
		/// </summary>
		private void OnBuildingFireSceneTick(object sender, EventArgs e)
		{
			Vector3 position;
			if (!sceneFireStarted)
			{
				position = Player.Character.Position;
				if (position.DistanceTo(new GTA.Vector3(calloutX, calloutY, calloutZ)) < 50.0f)
				{
					// Set before the loops, so the fire burst happens once per subscription;
					// leaving and re-entering the 50-unit radius does not light it again.
					sceneFireStarted = true;
					// Scans every object in the world on this one tick and ignites those within 15
					// units of fireX/fireY/fireZ. That point can differ from the callout point
					// used for the distance checks.
					foreach (GTA.Object obj in World.GetAllObjects())
					{
						if (obj.Position.DistanceTo(new GTA.Vector3(fireX, fireY, fireZ)) <= 15.0f)
						{
							obj.isOnFire = true;
							Vector3 objPosition = obj.Position;
							// Each matching object gets 18 fires with radii shrinking from 10.5 to
							// 0.1, so the flames land both spread out and close to it. The first
							// and last calls use different integer arguments from the rest, and
							// every call reads obj.Position again.
							World.StartFire(objPosition.Around(10.5f), 20, 40);
							Vector3 objPosition1 = obj.Position;
							World.StartFire(objPosition1.Around(5.0f), 35, 50);
							Vector3 objPosition2 = obj.Position;
							World.StartFire(objPosition2.Around(4.5f), 20, 50);
							Vector3 objPosition3 = obj.Position;
							World.StartFire(objPosition3.Around(4.0f), 20, 50);
							Vector3 objPosition4 = obj.Position;
							World.StartFire(objPosition4.Around(3.5f), 20, 50);
							Vector3 objPosition5 = obj.Position;
							World.StartFire(objPosition5.Around(3.0f), 20, 40);
							Vector3 objPosition6 = obj.Position;
							World.StartFire(objPosition6.Around(2.5f), 20, 40);
							Vector3 objPosition7 = obj.Position;
							World.StartFire(objPosition7.Around(2.0f), 20, 40);
							Vector3 objPosition8 = obj.Position;
							World.StartFire(objPosition8.Around(1.5f), 20, 40);
							Vector3 objPosition9 = obj.Position;
							World.StartFire(objPosition9.Around(1.3f), 20, 40);
							Vector3 objPosition10 = obj.Position;
							World.StartFire(objPosition10.Around(1.0f), 20, 40);
							Vector3 objPosition11 = obj.Position;
							World.StartFire(objPosition11.Around(0.8f), 20, 40);
							Vector3 objPosition12 = obj.Position;
							World.StartFire(objPosition12.Around(0.7f), 20, 40);
							Vector3 objPosition13 = obj.Position;
							World.StartFire(objPosition13.Around(0.5f), 20, 40);
							Vector3 objPosition14 = obj.Position;
							World.StartFire(objPosition14.Around(0.3f), 20, 40);
							Vector3 objPosition15 = obj.Position;
							World.StartFire(objPosition15.Around(0.2f), 20, 40);
							Vector3 objPosition16 = obj.Position;
							World.StartFire(objPosition16.Around(0.15f), 20, 40);
							Vector3 objPosition17 = obj.Position;
							World.StartFire(objPosition17.Around(0.1f), 35, 40);
						}
					}
					// These 54 fires, with radii from 5.0 down to 0.05, are started whether or not
					// any object matched, so the fire point burns even when no object lies within
					// 15 units.
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(5.0f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(4.0f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(3.9f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(3.8f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(3.7f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(3.6f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(3.5f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(3.4f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(3.3f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(3.1f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(3.0f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.9f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.8f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.7f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.6f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.5f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.4f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.3f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.2f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.1f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.0f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.9f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.8f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.7f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.6f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.5f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.4f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.3f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.2f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.1f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.0f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.9f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.85f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.8f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.75f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.7f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.65f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.6f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.55f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.5f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.45f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.43f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.4f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.38f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.35f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.33f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.3f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.25f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.22f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.2f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.15f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.13f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.1f), 35, 40);
					World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.05f), 35, 40);
				}
			}
			// position is assigned only inside the fire stage, so it must be read again here. Once
			// sceneFireStarted is true, this is the only read on each tick.
			position = Player.Character.Position;
			// The arrivedOnScene flag keeps this block from repeating on the same tick sequence if the
			// handler is not removed in time.
			if (position.DistanceTo(new GTA.Vector3(calloutX, calloutY, calloutZ)) < 15.0f && !arrivedOnScene)
			{
				// Deleting the blip on arrival also ends the route that StartBuildingFireCall
				// turned on.
				calloutBlip.Delete();
				arrivedOnScene = true;
				beepSound.Play();
				// Wait pauses this script for about a second so the beep finishes before the
				// speech starts; the script's other tick work stalls meanwhile.
				Wait(1005);
				// The same stationIndex/unitType selection as in StartBuildingFireCall; unitType 5 yields the same text for every
				// stationIndex value, and any stationIndex other than 0 or 1 has only the unitType 5 case and a default.
				if (stationIndex == 0)
				{
					if (unitType == 1)
					{
						unitPhrase = LangArray.lang(780);
					}
					else if (unitType == 2)
					{
						unitPhrase = LangArray.lang(805);
					}
					else if (unitType == 5)
					{
						unitPhrase = LangArray.lang(824);
					}
					else
					{
						unitPhrase = LangArray.lang(841);
					}
				}
				else if (stationIndex == 1)
				{
					if (unitType == 1)
					{
						unitPhrase = LangArray.lang(858);
					}
					else if (unitType == 2)
					{
						unitPhrase = LangArray.lang(881);
					}
					else if (unitType == 5)
					{
						unitPhrase = LangArray.lang(824);
					}
					else
					{
						unitPhrase = LangArray.lang(900);
					}
				}
				else
				{
					if (unitType == 5)
					{
						unitPhrase = LangArray.lang(824);
					}
					else
					{
						unitPhrase = LangArray.lang(919);
					}
				}
				// Speech is queued asynchronously, and Rate is set to -3 right after, the same
				// order as in the dispatch speech.
				TTS_call.SpeakAsync(unitPhrase + LangArray.lang(58537));
				TTS_call.Rate = -3;
				Function.Call(LangArray.lang(167), new Parameter[]
				{
					LangArray.lang(240),
					LangArray.lang(58600),
					4000,
					1
				});
				// Unsubscribing here ends the scene loop after arrival. sceneFireStarted and
				// arrivedOnScene stay true, and the handler runs again only after
				// StartBuildingFireCall subscribes it anew.
				this.Tick -= new System.EventHandler(this.OnBuildingFireSceneTick);
			}
		}
		
		/// <summary>
		/// Announces an active call: picks the spoken text, plays the radio sequence, puts a routed
		/// orange blip on the target and then hands over to OnBuildingFireSceneTick.
		/// </summary>
		private void StartBuildingFireCall()
		{
			// Only the key handler, the phrase and the announcement depend on onMission and
			// calloutAssigned. The native room call, the interval and the tick subscription below
			// run on every call.
			if (onMission)
			{
				if (calloutAssigned)
				{
					// Adds the key handler on every run where calloutAssigned holds; removing it first
					// keeps one copy.
					KeyDown -= OnFireCallKeyDown;
					KeyDown += OnFireCallKeyDown;
					// unitType 3 has no phrase of its own and gets the default text for its
					// stationIndex, although it does get its own dispatch sound further down.
					if (stationIndex == 0)
					{
						if (unitType == 1)
						{
							unitPhrase = LangArray.lang(780);
						}
						else if (unitType == 2)
						{
							unitPhrase = LangArray.lang(805);
						}
						else if (unitType == 5)
						{
							unitPhrase = LangArray.lang(824);
						}
						else
						{
							unitPhrase = LangArray.lang(841);
						}
					}
					else if (stationIndex == 1)
					{
						if (unitType == 1)
						{
							unitPhrase = LangArray.lang(858);
						}
						else if (unitType == 2)
						{
							unitPhrase = LangArray.lang(881);
						}
						else if (unitType == 5)
						{
							unitPhrase = LangArray.lang(824);
						}
						else
						{
							unitPhrase = LangArray.lang(900);
						}
					}
					else
					{
						if (unitType == 5)
						{
							unitPhrase = LangArray.lang(824);
						}
						else
						{
							unitPhrase = LangArray.lang(919);
						}
					}
					// The call text, announcement and blip come only the first time; calloutActive is set
					// true below.
					if (!calloutActive)
					{
						// locationText and calloutX/Y/Z are read after this call, by the speech
						// and by the blip.
						ChooseFireLocation(unitPhrase, LangArray.lang(58926));
						Vector3 position = Player.Character.Position;
						// Three fixed points are each tested at 45 units. Being near any one of
						// them selects the dispatch-tone branches, and being near none selects the
						// short beep.
						bool nearFirstStation = position.DistanceTo(new GTA.Vector3(-271.885f, 1542.18f, 20.4199f)) < 45.0f;
						position = Player.Character.Position;
						bool nearFirstTwoStations = nearFirstStation || position.DistanceTo(new GTA.Vector3(286.831f, -335.313f, 4.95749f)) < 45.0f;
						position = Player.Character.Position;
						// For example, a player 50 units from all three points gets the beep and
						// the first prefix whatever unitType is. A player 30 units from the second
						// point gets the full tone sequence, unless unitType is 5.
						if (!(nearFirstTwoStations || position.DistanceTo(new GTA.Vector3(-380.26f, 224.97f, 14.7691f)) < 45.0f))
						{
							beepSound.Play();
							Wait(1005);
							TTS_call.SpeakAsync(LangArray.lang(54443) + locationText);
							TTS_call.Rate = -3;
						}
						else if (unitType == 5)
						{
							beepSound.Play();
							Wait(1005);
							TTS_call.SpeakAsync(LangArray.lang(15676) + locationText);
							TTS_call.Rate = -3;
						}
						else
						{
							// Full sequence: a start tone, about two seconds, a unit tone (any
							// unitType other than 1, 2 or 3 gets the rescue tone), about one more
							// second, then locationText spoken with no prefix.
							dispatchStartSound.Play();
							Wait(2020);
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
							Wait(1080);
							TTS_call.SpeakAsync(locationText);
							TTS_call.Rate = -3;
						}
						// The blip is added only after the waits above, so it appears once the
						// announcement has begun. RouteActive draws a route to it, which the scene
						// tick ends by deleting the blip.
						calloutBlip = GTA.Blip.AddBlip(new GTA.Vector3(calloutX, calloutY, calloutZ));
						calloutBlip.Icon = BlipIcon.Misc_Objective;
						calloutBlip.Color = GTA.BlipColor.Orange;
						calloutBlip.Name = LangArray.lang(58926);
						calloutBlip.Friendly = true;
						calloutBlip.RouteActive = true;
						calloutActive = true;
						// This sits inside the calloutActive guard, so the overlay handler is
						// added once per active callout rather than on every call.
						PerFrameDrawing += OnPerFrameDrawingCalloutInfo;
						calloutInfoVisible = true;
					}
				}
			}
			// The handle from the first native call is stored in roomHandle and passed straight
			// into the second one together with the callout coordinates, so the two calls must
			// stay in this order.
			roomHandle = Function.Call<int>(LangArray.lang(5084), new Parameter[0]);
			Function.Call(LangArray.lang(15760), new Parameter[]
			{
				roomHandle,
				LangArray.lang(15809),
				calloutX,
				calloutY,
				calloutZ
			});
			// A 10 ms interval makes OnBuildingFireSceneTick and the other tick handlers run nearly every
			// frame. One copy of OnBuildingFireSceneTick is kept.
			Interval = 10;
			Tick -= new System.EventHandler(this.OnBuildingFireSceneTick);
			Tick += new System.EventHandler(this.OnBuildingFireSceneTick);
		}
	}
}

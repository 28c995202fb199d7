/*
 * Runs a victim-in-building callout for the fire script. StartVictimInBuildingCall needs both
 * onMission and calloutAssigned before it announces the call through PickBuildingVictimLocation,
 * sounds and speech, and sets a route blip at calloutX/Y/Z; either way it attaches
 * OnVictimInBuildingTick. When the player comes within 15 units of that point, the tick spawns an
 * injured, frozen victim at fireX/Y/Z and moves calloutBlip onto it. If the ped never appears, the
 * tick clears the call flags and marks the unit available instead. The arrivedOnScene flag makes
 * the arrival sequence run once per call.
 */
using System;
using GTA;
using GTA.Native;
using System.Drawing;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Media;


namespace fire
{
	public partial class Fire : Script
	{
		/// <summary>
		/// Runs the arrival sequence once the player comes within 15 units of the scene point. It
		/// is the same sequence OnVictimInBuildingTick runs, except that the call sign stays in a local here
		/// instead of the shared field.
		/// </summary>
		private void OnNavigationPointTick(object sender, EventArgs e)
		{
			string callSign;
			int i;
			// arrivedOnScene is set right after the blip is deleted and before any Wait, so the
			// sequence below cannot start a second time for the same arrival.
			if (base.Player.Character.Position.DistanceTo(new global::GTA.Vector3(calloutX, calloutY, calloutZ)) < 15f && !arrivedOnScene)
			{
				calloutBlip.Delete();
				arrivedOnScene = true;
				beepSound.Play();
				Wait(1005);
				callSign = "";
				// The call sign depends on station and unit type. Stations 0 and 1 each have four
				// outcomes, and any other station has two. Unit types 1 and 5 give the same
				// entries at both stations. For example, stationIndex 1 with unitType 3 falls to
				// the last branch and reads entry 900.
				if (stationIndex == 0)
				{
					if (unitType == 1)
					{
						callSign = StringTable.Get(54282);
					}
					else if (unitType == 2)
					{
						callSign = StringTable.Get(805);
					}
					else if (unitType == 5)
					{
						callSign = StringTable.Get(824);
					}
					else
					{
						callSign = StringTable.Get(841);
					}
				}
				else if (stationIndex == 1)
				{
					if (unitType == 1)
					{
						callSign = StringTable.Get(54282);
					}
					else if (unitType == 2)
					{
						callSign = StringTable.Get(881);
					}
					else if (unitType == 5)
					{
						callSign = StringTable.Get(824);
					}
					else
					{
						callSign = StringTable.Get(900);
					}
				}
				else if (unitType == 5)
				{
					callSign = StringTable.Get(824);
				}
				else
				{
					callSign = StringTable.Get(919);
				}
				TTS_call.SpeakAsync(callSign + StringTable.Get(40551));
				TTS_call.Rate = -3;
				// The same native call runs on the failure path, with a different second string
				// and 3000 in place of 4000.
				string nativeName = StringTable.Get(167);
				global::GTA.Native.Parameter[] nativeArgs = new global::GTA.Native.Parameter[4]
				{
					StringTable.Get(240),
					StringTable.Get(57640),
					4000,
					1
				};
				global::GTA.Native.Function.Call(nativeName, nativeArgs);
				// The victim goes to the fire point dropped to ground height, not to the callout
				// point the player just reached.
				victimPed = World.CreatePed(new global::GTA.Vector3(fireX, fireY, fireZ).ToGround());
				// Polls up to 600 times with a 5 ms wait between checks, about 3 seconds of
				// waiting in all, and stops as soon as the ped exists.
				for (i = 0; i < 600; i++)
				{
					if (global::GTA.Game.Exists(victimPed))
					{
						break;
					}
					Wait(5);
				}
				// On failure the progress flags, including arrivedOnScene, are cleared and
				// unitAvailable is restored. The return skips the victim setup, which needs a live
				// ped.
				if (!global::GTA.Game.Exists(victimPed))
				{
					string failNativeName = StringTable.Get(167);
					global::GTA.Native.Parameter[] failNativeArgs = new global::GTA.Native.Parameter[4]
					{
						StringTable.Get(240),
						StringTable.Get(55392),
						3000,
						1
					};
					global::GTA.Native.Function.Call(failNativeName, failNativeArgs);
					calloutAssigned = false;
					sceneFireStarted = false;
					calloutActive = false;
					arrivedOnScene = false;
					unitAvailable = true;
					Prompt prompt = TTS_call.SpeakAsync(callSign + StringTable.Get(54967));
					TTS_call.Rate = -2;
					return;
				}
				// The ped is made mission-required and visible, and calloutBlip, deleted at the
				// scene above, now holds a new blip on the victim with a route to it.
				victimPed.isRequiredForMission = true;
				victimPed.Visible = true;
				calloutBlip = Blip.AddBlip(victimPed);
				calloutBlip.Icon = BlipIcon.Medical_Hospital;
				calloutBlip.Color = BlipColor.White;
				calloutBlip.Name = StringTable.Get(55447);
				calloutBlip.Friendly = true;
				calloutBlip.RouteActive = true;
				// Health 25, an animation held on its end frame, a kept task and a frozen position
				// leave the victim lying in place until something else changes these settings.
				victimPed.Health = 25;
				victimPed.Task.PlayAnimation(new global::GTA.AnimationSet(StringTable.Get(1588)), StringTable.Get(1603), 5f, global::GTA.AnimationFlags.StayInEndFrame);
				victimPed.Task.AlwaysKeepTask = true;
				victimPed.FreezePosition = true;
			}
		}

		/// <summary>
		/// Announces the callout, places a route blip on the scene, and hooks the drawing and tick
		/// handlers. Calling it again during the call keeps one copy of its key and tick handlers
		/// and announces nothing more.
		/// </summary>
		private void StartVictimInBuildingCall()
		{
			if (onMission)
			{
				if (calloutAssigned)
				{
					// Removing the key handler first keeps one copy when the call is drawn again.
					base.KeyDown -= OnCallKeyDown;
					base.KeyDown += OnCallKeyDown;
					// Same station and unit mapping as the arrival sequence. Here it is written to
					// the shared unitPhrase field, which OnVictimInBuildingTick overwrites on
					// arrival.
					if (stationIndex == 0)
					{
						if (unitType == 1)
						{
							unitPhrase = StringTable.Get(54282);
						}
						else if (unitType == 2)
						{
							unitPhrase = StringTable.Get(805);
						}
						else if (unitType == 5)
						{
							unitPhrase = StringTable.Get(824);
						}
						else
						{
							unitPhrase = StringTable.Get(841);
						}
					}
					else if (stationIndex == 1)
					{
						if (unitType == 1)
						{
							unitPhrase = StringTable.Get(54282);
						}
						else if (unitType == 2)
						{
							unitPhrase = StringTable.Get(881);
						}
						else if (unitType == 5)
						{
							unitPhrase = StringTable.Get(824);
						}
						else
						{
							unitPhrase = StringTable.Get(900);
						}
					}
					else if (unitType == 5)
					{
						unitPhrase = StringTable.Get(824);
					}
					else
					{
						unitPhrase = StringTable.Get(919);
					}
					// The message, text, announcement, blip and drawing come only while this flag
					// is false. The flag is set below, so a repeated start does not show them again.
					if (!calloutActive)
					{
						// The speech and blip below read locationText and calloutX/Y/Z after this
						// call returns, so it must run first.
						PickBuildingVictimLocation(unitPhrase, StringTable.Get(54323));
						// Appends to the field rather than replacing it.
						calloutDescription += StringTable.Get(57804);
						// Within 45 units of any of these three fixed points, most unit types get
						// the dispatch tones, and elsewhere a beep with a spoken prefix. Unit type
						// 5 always gets the beep form, with a different prefix near the points.
						if (base.Player.Character.Position.DistanceTo(new global::GTA.Vector3(-271.885f, 1542.18f, 20.4199f)) < 45f || base.Player.Character.Position.DistanceTo(new global::GTA.Vector3(286.831f, -335.313f, 4.95749f)) < 45f || base.Player.Character.Position.DistanceTo(new global::GTA.Vector3(-380.26f, 224.97f, 14.7691f)) < 45f)
						{
							if (unitType == 5)
							{
								beepSound.Play();
								Wait(1005);
								Prompt prompt = TTS_call.SpeakAsync(StringTable.Get(15676) + locationText);
								TTS_call.Rate = -3;
							}
							else
							{
								// The start tone plays, then after 2020 ms a unit tone: type 1
								// batDispatchSound, 2 engine, 3 ladder, and any other type rescue.
								// The waits space the sounds before the location is spoken.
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
						}
						else
						{
							beepSound.Play();
							Wait(1005);
							Prompt prompt = TTS_call.SpeakAsync(StringTable.Get(54443) + locationText);
							TTS_call.Rate = -3;
						}
						// This scene blip is deleted by the tick handler on arrival, and the same
						// field then holds the victim blip.
						calloutBlip = Blip.AddBlip(new global::GTA.Vector3(calloutX, calloutY, calloutZ));
						calloutBlip.Icon = BlipIcon.Building_Garage;
						calloutBlip.Color = BlipColor.White;
						calloutBlip.Name = StringTable.Get(57905);
						calloutBlip.Friendly = true;
						calloutBlip.RouteActive = true;
						// calloutActive is set only after the announcement and blip exist, so a
						// repeated start within the call skips all of them. The failure path in
						// the tick clears it again.
						calloutActive = true;
						base.PerFrameDrawing += OnPerFrameDrawingCalloutInfo;
						calloutInfoVisible = true;
					}
				}
			}

			// The interval and the tick hook sit outside both flag checks, so the tick handler is
			// always attached when this method runs, one copy.
			base.Interval = 10;
			base.Tick -= OnVictimInBuildingTick;
			base.Tick += OnVictimInBuildingTick;
		}

		private void OnVictimInBuildingTick(object sender, EventArgs e)
		{
			int i;
			// Same arrival sequence as OnNavigationPointTick, except that the call sign goes into
			// unitPhrase and the failure case uses else instead of return. The room check below is
			// still reached, but it does nothing then because the ped does not exist.
			if (base.Player.Character.Position.DistanceTo(new global::GTA.Vector3(calloutX, calloutY, calloutZ)) < 15f && !arrivedOnScene)
			{
				calloutBlip.Delete();
				arrivedOnScene = true;
				beepSound.Play();
				Wait(1005);
				if (stationIndex == 0)
				{
					if (unitType == 1)
					{
						unitPhrase = StringTable.Get(54282);
					}
					else if (unitType == 2)
					{
						unitPhrase = StringTable.Get(805);
					}
					else if (unitType == 5)
					{
						unitPhrase = StringTable.Get(824);
					}
					else
					{
						unitPhrase = StringTable.Get(841);
					}
				}
				else if (stationIndex == 1)
				{
					if (unitType == 1)
					{
						unitPhrase = StringTable.Get(54282);
					}
					else if (unitType == 2)
					{
						unitPhrase = StringTable.Get(881);
					}
					else if (unitType == 5)
					{
						unitPhrase = StringTable.Get(824);
					}
					else
					{
						unitPhrase = StringTable.Get(900);
					}
				}
				else if (unitType == 5)
				{
					unitPhrase = StringTable.Get(824);
				}
				else
				{
					unitPhrase = StringTable.Get(919);
				}
				Prompt arrivalPrompt = TTS_call.SpeakAsync(unitPhrase + StringTable.Get(40551));
				TTS_call.Rate = -3;
				string nativeName = StringTable.Get(167);
				global::GTA.Native.Parameter[] nativeArgs = new global::GTA.Native.Parameter[4]
				{
					StringTable.Get(240),
					StringTable.Get(57640),
					4000,
					1
				};
				global::GTA.Native.Function.Call(nativeName, nativeArgs);
				victimPed = World.CreatePed(new global::GTA.Vector3(fireX, fireY, fireZ).ToGround());
				for (i = 0; i < 600; i++)
				{
					if (global::GTA.Game.Exists(victimPed))
					{
						break;
					}
					Wait(5);
				}
				if (!global::GTA.Game.Exists(victimPed))
				{
					string failNativeName = StringTable.Get(167);
					global::GTA.Native.Parameter[] failNativeArgs = new global::GTA.Native.Parameter[4]
					{
						StringTable.Get(240),
						StringTable.Get(55392),
						3000,
						1
					};
					global::GTA.Native.Function.Call(failNativeName, failNativeArgs);
					calloutAssigned = false;
					sceneFireStarted = false;
					calloutActive = false;
					arrivedOnScene = false;
					unitAvailable = true;
					Prompt failPrompt = TTS_call.SpeakAsync(unitPhrase + StringTable.Get(54967));
					TTS_call.Rate = -2;
				}
				else
				{
					victimPed.isRequiredForMission = true;
					victimPed.Visible = true;
					calloutBlip = Blip.AddBlip(victimPed);
					calloutBlip.Icon = BlipIcon.Medical_Hospital;
					calloutBlip.Color = BlipColor.White;
					calloutBlip.Name = StringTable.Get(55447);
					calloutBlip.Friendly = true;
					calloutBlip.RouteActive = true;
					victimPed.Health = 25;
					victimPed.Task.PlayAnimation(new global::GTA.AnimationSet(StringTable.Get(1588)), StringTable.Get(1603), 5f, global::GTA.AnimationFlags.StayInEndFrame);
					victimPed.Task.AlwaysKeepTask = true;
					victimPed.FreezePosition = true;
				}
			}
			// Runs on every tick, not only at arrival. While the player is within 6.5 units of the
			// victim, the victim's room is copied from the player's each tick. At 5 units it is
			// copied, and at 7 it is left as it was.
			if (global::GTA.Game.Exists(victimPed))
			{
				if (base.Player.Character.Position.DistanceTo(victimPed.Position) < 6.5f)
				{
					victimPed.CurrentRoom = global::GTA.Game.LocalPlayer.Character.CurrentRoom;
				}
			}
		}
	}
}

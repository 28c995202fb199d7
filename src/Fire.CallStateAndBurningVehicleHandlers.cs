using System;
using System.Speech.Synthesis;
using System.Media;
using System.Windows.Forms;

using GTA;
using GTA.Native;

namespace fire
{
	public partial class Fire : Script
	{
		private bool unitAvailable;
		
		private bool calloutInfoVisible;
		
		private int stationIndex;
		
		private Blip calloutBlip;
		
		private float fireX;
		
		private float fireY;
		
		private float fireZ;
		
		private bool calloutActive;
		
		private bool arrivedOnScene;
		
		private int unitType;
		
		private Vehicle calloutVehicle;
		
		private bool calloutAssigned;

		/// <summary>
		/// Both keys speak the call text and then stop the call; only the closing phrase differs,
		/// and afterwards EndBurningVehicleCall removes this handler so later presses do nothing.
		/// </summary>
		private void OnBurningVehicleKeyDown(object sender, GTA.KeyEventArgs e)
		{
			if (this.firstCallKey == e.Key)
			{
				string unitLabel = "";
				// The spoken prefix depends on stationIndex (0, 1 or anything else) and unitType;
				// unitType 5 gives the same phrase whichever stationIndex value is set.
				if (this.stationIndex == 0)
				{
					if (this.unitType == 1)
					{
						unitLabel = StringManipulator.StartupStuff(780);
					}
					else if (this.unitType == 2)
					{
						unitLabel = StringManipulator.StartupStuff(805);
					}
					else if (this.unitType == 5)
					{
						unitLabel = StringManipulator.StartupStuff(9509);
					}
					else
					{
						unitLabel = StringManipulator.StartupStuff(841);
					}
				}
				else if (this.stationIndex == 1)
				{
					if (this.unitType == 1)
					{
						unitLabel = StringManipulator.StartupStuff(858);
					}
					else if (this.unitType == 2)
					{
						unitLabel = StringManipulator.StartupStuff(881);
					}
					else if (this.unitType == 5)
					{
						unitLabel = StringManipulator.StartupStuff(9509);
					}
					else
					{
						unitLabel = StringManipulator.StartupStuff(900);
					}
				}
				else if (this.unitType == 5)
				{
					unitLabel = StringManipulator.StartupStuff(9509);
				}
				else
				{
					unitLabel = StringManipulator.StartupStuff(919);
				}
				this.TTS_call.SpeakAsync(unitLabel + StringManipulator.StartupStuff(40383));
				// Rate is set after SpeakAsync is queued, so the slower rate comes from the
				// synthesizer's own state, not from this call.
				this.TTS_call.Rate = -2;
				// Unhooking OnBurningVehicleTick before EndBurningVehicleCall means declining or accepting ends the arrival
				// check, so the arrival message can no longer play for this call.
				base.Tick -= new EventHandler(this.OnBurningVehicleTick);
				this.EndBurningVehicleCall();
			}
			if (this.secondCallKey == e.Key)
			{
				string unitLabel = "";
				if (this.stationIndex == 0)
				{
					if (this.unitType == 1)
					{
						unitLabel = StringManipulator.StartupStuff(780);
					}
					else if (this.unitType == 2)
					{
						unitLabel = StringManipulator.StartupStuff(805);
					}
					else if (this.unitType == 5)
					{
						unitLabel = StringManipulator.StartupStuff(9509);
					}
					else
					{
						unitLabel = StringManipulator.StartupStuff(841);
					}
				}
				else if (this.stationIndex == 1)
				{
					if (this.unitType == 1)
					{
						unitLabel = StringManipulator.StartupStuff(858);
					}
					else if (this.unitType == 2)
					{
						unitLabel = StringManipulator.StartupStuff(881);
					}
					else if (this.unitType == 5)
					{
						unitLabel = StringManipulator.StartupStuff(9509);
					}
					else
					{
						unitLabel = StringManipulator.StartupStuff(900);
					}
				}
				else if (this.unitType == 5)
				{
					unitLabel = StringManipulator.StartupStuff(9509);
				}
				else
				{
					unitLabel = StringManipulator.StartupStuff(919);
				}
				this.TTS_call.SpeakAsync(unitLabel + StringManipulator.StartupStuff(16190));
				this.TTS_call.Rate = -2;
				base.Tick -= new EventHandler(this.OnBurningVehicleTick);
				this.EndBurningVehicleCall();
			}
		}

		private void OnBurningVehicleTick(object sender, EventArgs e)
		{
			// Arrival is reached within 12 units of the stored fire position; the blip is deleted
			// on every tick spent inside that radius.
			if (base.Player.Character.Position.DistanceTo(new Vector3(this.calloutX, this.calloutY, this.calloutZ)) < 12f)
			{
				this.calloutBlip.Delete();
				// arrivedOnScene makes the alert, the wait and the spoken message run only once,
				// even if a tick arrives before the handler is removed.
				if (this.arrivedOnScene != true)
				{
					this.arrivedOnScene = true;
					this.beepSound.Play();
					// The pause of about one second lets the alert sound start before speech
					// begins.
					base.Wait(1005);
					string unitLabel = "";
					if (this.stationIndex == 0)
					{
						if (this.unitType == 1)
						{
							unitLabel = StringManipulator.StartupStuff(780);
						}
						else if (this.unitType == 2)
						{
							unitLabel = StringManipulator.StartupStuff(805);
						}
						else if (this.unitType == 5)
						{
							unitLabel = StringManipulator.StartupStuff(9509);
						}
						else
						{
							unitLabel = StringManipulator.StartupStuff(841);
						}
					}
					else if (this.stationIndex == 1)
					{
						if (this.unitType == 1)
						{
							unitLabel = StringManipulator.StartupStuff(858);
						}
						else if (this.unitType == 2)
						{
							unitLabel = StringManipulator.StartupStuff(881);
						}
						else if (this.unitType == 5)
						{
							unitLabel = StringManipulator.StartupStuff(9509);
						}
						else
						{
							unitLabel = StringManipulator.StartupStuff(900);
						}
					}
					else if (this.unitType == 5)
					{
						unitLabel = StringManipulator.StartupStuff(9509);
					}
					else
					{
						unitLabel = StringManipulator.StartupStuff(919);
					}
					Prompt prompt = this.TTS_call.SpeakAsync(unitLabel + StringManipulator.StartupStuff(40551));
					this.TTS_call.Rate = -3;
					var nativeName = StringManipulator.StartupStuff(167);
					var nativeArguments = new Parameter[]
					{
						(Parameter)StringManipulator.StartupStuff(240),
						(Parameter)StringManipulator.StartupStuff(40614),
						(Parameter)4000,
						(Parameter)1
					};
					// The native call takes two text parameters followed by 4000 and 1.
					Function.Call(nativeName, nativeArguments);
					base.Tick -= new EventHandler(this.OnBurningVehicleTick);
				}
			}
		}

		private void EndBurningVehicleCall()
		{
			// EndBurningVehicleCall resets the mission flags so a new call starts from a clean state; the blip
			// and truck are checked with Game.Exists first because either may already be gone.
			base.PerFrameDrawing -= new GraphicsEventHandler(this.OnPerFrameDrawingCalloutInfo);
			this.calloutInfoVisible = false;
			base.KeyDown -= new GTA.KeyEventHandler(this.OnBurningVehicleKeyDown);
			this.calloutAssigned = false;
			this.calloutActive = false;
			this.arrivedOnScene = false;
			this.unitAvailable = true;
			if (Game.Exists(calloutBlip))
			{
				calloutBlip.Delete();
			}
			if (Game.Exists(calloutVehicle))
			{
				calloutVehicle.NoLongerNeeded();
			}
		}
	}
}

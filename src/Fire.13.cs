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
		public SpeechSynthesizer TTS_call;
		
		private bool bInterrupted;
		
		private bool bNotInterrupted;
		
		private int fire;
		
		private Blip fireblip;
		
		private float fireX;
		
		private float fireY;
		
		private float fireZ;
		
		private bool inMission;
		
		private bool bMissionComplete;
		
		private int sound_thread;
		
		private Vehicle fire_truck;
		
		private Keys acceptFireKey;
		
		private Keys denyFireKey;
		
		private bool radio_disabled;

		private SoundPlayer callSound;

		/// <summary>
		/// Both keys speak the call text and then stop the call; only the closing phrase differs,
		/// and afterwards finish removes this handler so later presses do nothing.
		/// </summary>
		private void onKeyDown(object sender, GTA.KeyEventArgs e)
		{
			if (this.denyFireKey == e.Key)
			{
				string text = "";
				// The spoken prefix depends on fire (0, 1 or anything else) and sound_thread;
				// sound_thread 5 gives the same phrase whichever fire value is set.
				if (this.fire == 0)
				{
					if (this.sound_thread == 1)
					{
						text = StringManipulator.StartupStuff(780);
					}
					else if (this.sound_thread == 2)
					{
						text = StringManipulator.StartupStuff(805);
					}
					else if (this.sound_thread == 5)
					{
						text = StringManipulator.StartupStuff(9509);
					}
					else
					{
						text = StringManipulator.StartupStuff(841);
					}
				}
				else if (this.fire == 1)
				{
					if (this.sound_thread == 1)
					{
						text = StringManipulator.StartupStuff(858);
					}
					else if (this.sound_thread == 2)
					{
						text = StringManipulator.StartupStuff(881);
					}
					else if (this.sound_thread == 5)
					{
						text = StringManipulator.StartupStuff(9509);
					}
					else
					{
						text = StringManipulator.StartupStuff(900);
					}
				}
				else if (this.sound_thread == 5)
				{
					text = StringManipulator.StartupStuff(9509);
				}
				else
				{
					text = StringManipulator.StartupStuff(919);
				}
				this.TTS_call.SpeakAsync(text + StringManipulator.StartupStuff(40383));
				// Rate is set after SpeakAsync is queued, so the slower rate comes from the
				// synthesizer's own state, not from this call.
				this.TTS_call.Rate = -2;
				// Unhooking onTick before finish means declining or accepting ends the arrival
				// check, so the arrival message can no longer play for this call.
				base.Tick -= new EventHandler(this.onTick);
				this.finish();
			}
			if (this.acceptFireKey == e.Key)
			{
				string text = "";
				if (this.fire == 0)
				{
					if (this.sound_thread == 1)
					{
						text = StringManipulator.StartupStuff(780);
					}
					else if (this.sound_thread == 2)
					{
						text = StringManipulator.StartupStuff(805);
					}
					else if (this.sound_thread == 5)
					{
						text = StringManipulator.StartupStuff(9509);
					}
					else
					{
						text = StringManipulator.StartupStuff(841);
					}
				}
				else if (this.fire == 1)
				{
					if (this.sound_thread == 1)
					{
						text = StringManipulator.StartupStuff(858);
					}
					else if (this.sound_thread == 2)
					{
						text = StringManipulator.StartupStuff(881);
					}
					else if (this.sound_thread == 5)
					{
						text = StringManipulator.StartupStuff(9509);
					}
					else
					{
						text = StringManipulator.StartupStuff(900);
					}
				}
				else if (this.sound_thread == 5)
				{
					text = StringManipulator.StartupStuff(9509);
				}
				else
				{
					text = StringManipulator.StartupStuff(919);
				}
				this.TTS_call.SpeakAsync(text + StringManipulator.StartupStuff(16190));
				this.TTS_call.Rate = -2;
				base.Tick -= new EventHandler(this.onTick);
				this.finish();
			}
		}

		private void onTick(object sender, EventArgs e)
		{
			// Arrival is reached within 12 units of the stored fire position; the blip is deleted
			// on every tick spent inside that radius.
			if (base.Player.Character.Position.DistanceTo(new Vector3(this.fireX, this.fireY, this.fireZ)) < 12f)
			{
				this.fireblip.Delete();
				// bMissionComplete makes the alert, the wait and the spoken message run only once,
				// even if a tick arrives before the handler is removed.
				if (this.bMissionComplete != true)
				{
					this.bMissionComplete = true;
					this.callSound.Play();
					// The pause of about one second lets the alert sound start before speech
					// begins.
					base.Wait(1005);
					string text = "";
					if (this.fire == 0)
					{
						if (this.sound_thread == 1)
						{
							text = StringManipulator.StartupStuff(780);
						}
						else if (this.sound_thread == 2)
						{
							text = StringManipulator.StartupStuff(805);
						}
						else if (this.sound_thread == 5)
						{
							text = StringManipulator.StartupStuff(9509);
						}
						else
						{
							text = StringManipulator.StartupStuff(841);
						}
					}
					else if (this.fire == 1)
					{
						if (this.sound_thread == 1)
						{
							text = StringManipulator.StartupStuff(858);
						}
						else if (this.sound_thread == 2)
						{
							text = StringManipulator.StartupStuff(881);
						}
						else if (this.sound_thread == 5)
						{
							text = StringManipulator.StartupStuff(9509);
						}
						else
						{
							text = StringManipulator.StartupStuff(900);
						}
					}
					else if (this.sound_thread == 5)
					{
						text = StringManipulator.StartupStuff(9509);
					}
					else
					{
						text = StringManipulator.StartupStuff(919);
					}
					Prompt prompt = this.TTS_call.SpeakAsync(text + StringManipulator.StartupStuff(40551));
					this.TTS_call.Rate = -3;
					var nh = StringManipulator.StartupStuff(167);
					var vec = new Parameter[]
					{
						(Parameter)StringManipulator.StartupStuff(240),
						(Parameter)StringManipulator.StartupStuff(40614),
						(Parameter)4000,
						(Parameter)1
					};
					// The native call takes two text parameters followed by 4000 and 1.
					Function.Call(nh, vec);
					base.Tick -= new EventHandler(this.onTick);
				}
			}
		}

		private void finish()
		{
			// finish resets the mission flags so a new call starts from a clean state; the blip
			// and truck are checked with Game.Exists first because either may already be gone.
			base.PerFrameDrawing -= new GraphicsEventHandler(this.Script_PerFrameDrawing);
			this.bNotInterrupted = false;
			base.KeyDown -= new GTA.KeyEventHandler(this.onKeyDown);
			this.radio_disabled = false;
			this.inMission = false;
			this.bMissionComplete = false;
			this.bInterrupted = true;
			if (Game.Exists(fireblip))
			{
				fireblip.Delete();
			}
			if (Game.Exists(fire_truck))
			{
				fire_truck.NoLongerNeeded();
			}
		}
	}
}

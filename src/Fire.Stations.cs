/*
 * Runs the duty markers and the station, vehicle and paramedic views of the script.
 * OnDutyMarkersTick, while subscribed to Tick, makes six light calls each tick. When the player
 * stands at one of six marker points, it unsubscribes itself, stores the spot in stationIndex (and
 * in paramedicMenuIndex for the last three spots), and then either opens the vehicle view or
 * starts a paramedic shift. The vehicle view empties stationVehicles, refills it through
 * SpawnShowcaseVehicles and aims vehicleMenuCamera at the slot chosen by vehicleMenuIndex.
 * UpdateStationMenu and UpdateParamedicMenu hide the player, move the player and a camera to a
 * fixed spot for the current index, and add a caption draw handler once, behind a flag they share.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GTA;
using GTA.Native;

namespace fire
{
   public partial class Fire : Script
   {
     /// <summary>
     /// The six light calls come before any distance check, so they are made on every tick,
     /// including the tick on which a spot is triggered. The checks run in a fixed order and each
     /// matching branch ends the method, so at most one spot is handled per tick.
     /// </summary>
     private void OnDutyMarkersTick(object sender, EventArgs eventArgs)
     {
       // The first three calls differ from the last three only in the three values after 0.8.
       // Those three spots lead to the vehicle view, and the last three lead to a paramedic shift.
       Function.Call("_CREATE_LIGHT", new Parameter[] {
           -271.885f, 1542.18f, 19.4199f, -2, 0.8, 255, 0, 0, 0
       });

       Function.Call("_CREATE_LIGHT", new Parameter[] {
           286.831f, -335.313f, 3.95749f, -2, 0.8, 255, 0, 0, 0
       });

       Function.Call("_CREATE_LIGHT", new Parameter[] {
           -380.26f, 224.97f, 13.7691f, -2, 0.8, 255, 0, 0, 0
       });

       Function.Call("_CREATE_LIGHT", new Parameter[] {
           -414.941f, 1319.78f, 16f, -2, 0.8, 255, 255, 255, 0
       });

       Function.Call("_CREATE_LIGHT", new Parameter[] {
           -188.587f, -570.077f, 4f, -2, 0.8, 255, 255, 255, 0
       });

       Function.Call("_CREATE_LIGHT", new Parameter[] {
           59.3688f, 181.742f, 14f, -2, 0.8, 255, 255, 255, 0
       });
       // The check point is one unit above the light's height (19.4199 for the light, 20.4199
       // here). DistanceTo measures in three dimensions, so the player's height counts toward the
       // 1.0 limit as well as the ground distance.
       if (Player.Character.Position.DistanceTo(new Vector3(-271.885f, 1542.18f, 20.4199f)) < 1.0f)
       {
           Game.FadeScreenIn(450, true);
           // Removing the handler first stops later ticks from firing the same spot again while
           // the view opens. After this, none of the markers respond until the handler is
           // subscribed again.
           Tick -= this.OnDutyMarkersTick;
           // The index 0, 1 or 2 chooses the case in SpawnShowcaseVehicles, so it must be set before
           // OpenVehicleMenu runs.
           this.stationIndex = 0;
           this.OpenVehicleMenu();
           return;
       }

       if (Player.Character.Position.DistanceTo(new Vector3(286.831f, -335.313f, 4.95749f)) < 1.0f)
       {
           Game.FadeScreenIn(450, true);
           Tick -= this.OnDutyMarkersTick;
           this.stationIndex = 1;
           this.OpenVehicleMenu();
           return;
       }

       if (Player.Character.Position.DistanceTo(new Vector3(-380.26f, 224.97f, 14.7691f)) < 1.0f)
       {
           Game.FadeScreenIn(450, true);
           Tick -= this.OnDutyMarkersTick;
           this.stationIndex = 2;
           this.OpenVehicleMenu();
           return;
       }


       // For the paramedic spots the check heights do not follow the plus-one pattern: the light
       // is at 16 and the check point at 17.1158. The same check point is used as the teleport
       // target in StartParamedicShift.
       if (Player.Character.Position.DistanceTo(new Vector3(-414.941f, 1319.78f, 17.1158f)) < 1.0f)
       {
           Game.FadeScreenIn(450, true);
           Tick -= this.OnDutyMarkersTick;
           this.stationIndex = 0;
           // Both indexes are set here. The second one picks the teleport and car branch in
           // StartParamedicShift, the camera spot in UpdateParamedicMenu and the caption in OnPerFrameDrawingParamedicMenu, and
           // it is used as an array index, so it must stay 0 to 2.
           this.paramedicMenuIndex = 0;
           this.StartParamedicShift();
           return;
       }
       if (Player.Character.Position.DistanceTo(new Vector3(-188.587f, -570.077f, 4.93811f)) < 1.0f)
       {
           Game.FadeScreenIn(450, true);
           Tick -= this.OnDutyMarkersTick;
           this.stationIndex = 1;
           this.paramedicMenuIndex = 1;
           this.StartParamedicShift();
           return;
       }
       if (Player.Character.Position.DistanceTo(new Vector3(59.3688f, 181.742f, 14.7552f)) < 1.0f)
       {
           Game.FadeScreenIn(450, true);
           Tick -= this.OnDutyMarkersTick;
           this.stationIndex = 2;
           this.paramedicMenuIndex = 2;
           this.StartParamedicShift();
       }
     }


     /// <summary>
     /// Clears the showcase slots, waits, spawns fresh vehicles for stationIndex and then places
     /// the camera. The order matters, because the camera code reads vehicles that only exist after
     /// the spawn step.
     /// </summary>
     private void OpenVehicleMenu()
     {
       // This is turned on here and turned off again after the two-second wait, so the flag covers
       // the deletions and the wait.
       Function.Call("IGNORE_NEXT_RESTART", true);
       Wait(20);
       // Each slot is checked on its own, because case 2 of SpawnShowcaseVehicles fills only slot 0 and
       // slots 1 and 2 can still hold older vehicles.
       if (Game.Exists(this.stationVehicles[0]))
       {
         this.stationVehicles[0].Delete();
       }
       if (Game.Exists(this.stationVehicles[1]))
       {
         this.stationVehicles[1].Delete();
       }
       if (Game.Exists(this.stationVehicles[2]))
       {
         this.stationVehicles[2].Delete();
       }
       Wait(2000);
       // This undoes the Visible = false that UpdateStationMenu sets, before the vehicle view is
       // shown.
       Player.Character.Visible = true;
       Function.Call("IGNORE_NEXT_RESTART", false);

       // The vehicles must exist before UpdateVehicleMenu runs, because it reads a vehicle's offset
       // position.
       this.SpawnShowcaseVehicles();
       // The camera is only activated when it is not already active, so calling this method again
       // does not activate it a second time.
       if (!this.vehicleMenuCamera.isActive)
       {
         this.vehicleMenuCamera.Activate();
       }
       this.UpdateVehicleMenu();
       // Fading in is the last step, after the vehicles are spawned and the camera has been placed
       // and aimed.
       Function.Call("DO_SCREEN_FADE_IN", 0);
     }

     /// <summary>
     /// Character scene: changes the player model, teleports to the chosen spot and spawns one
     /// vehicle of the model behind id 1332 there.
     /// </summary>
     private void StartParamedicShift()
     {
       Function.Call("IGNORE_NEXT_RESTART", true);
       // The model and the shift flags are set before the branch, so they change even when
       // paramedicMenuIndex matches none of the three cases.
       Player.Model = new Model("s_m_y_dealer_01");
       this.unitType = 5;
       this.onShift = true;
       if (this.paramedicMenuIndex == 0)
       {
         Vehicle paramedicAmbulance;
         // The scene is loaded in a sphere of radius 60 around the same point the player is
         // teleported to in the next step.
         Function.Call("NEW_LOAD_SCENE_START_SPHERE", -414.941f, 1319.78f, 17.1158f, 60f);
         Player.TeleportTo(new Vector3(-414.941f, 1319.78f, 17.1158f).ToGround());
         paramedicAmbulance = World.CreateVehicle(new Model(StringTable.Get(1332)), new Vector3(-434.373f, 1322.44f, 17.191f));
         int i;
         // This waits up to 600 tries of 5 ms each, so about 3 seconds, for the vehicle to appear.
         // If it still does not exist after that, a notice is shown and the scene goes on anyway.
         for (i = 0; i < 600; i++)
           {
             if (Game.Exists(paramedicAmbulance))
             {
               break;
             }
             this.Wait(5);
           }
         if (!(Game.Exists(paramedicAmbulance)))
         {
           Function.Call(StringTable.Get(167), StringTable.Get(240), StringTable.Get(5910), 3000, 1);
         }

       }
       else if (this.paramedicMenuIndex == 1)
       {
         Vehicle paramedicAmbulance;
         Function.Call("NEW_LOAD_SCENE_START_SPHERE", -188.587f, -570.077f, 4.93811f, 60f);
         Player.TeleportTo(new Vector3(-188.587f, -570.077f, 4.93811f).ToGround());
         // This is the same capped wait and notice as the first branch, with this spot's
         // coordinates.
         paramedicAmbulance = World.CreateVehicle(new Model(StringTable.Get(1332)), new Vector3(-208.943f, -548.118f, 4.67131f));
         int i;
         for (i = 0; i < 600; i++)
           {
             if (Game.Exists(paramedicAmbulance))
             {
               break;
             }
             this.Wait(5);
           }
         if (!(Game.Exists(paramedicAmbulance)))
           {
             Function.Call(StringTable.Get(167), StringTable.Get(240), StringTable.Get(5910), 3000, 1);
           }
       }
       else if (this.paramedicMenuIndex == 2)
       {
         Vehicle paramedicAmbulance;
         Function.Call("NEW_LOAD_SCENE_START_SPHERE", 59.3688f, 181.742f, 14.7552f, 60f);
         Player.TeleportTo(new Vector3(59.3688f, 181.742f, 14.7552f).ToGround());
         // The third spot repeats the pattern with its own load point, teleport point and vehicle
         // position.
         paramedicAmbulance = World.CreateVehicle(new Model(StringTable.Get(1332)), new Vector3(55.2718f, 174.206f, 14.6356f));
         int i;
         for (i = 0; i < 600; i++)
           {
             if (Game.Exists(paramedicAmbulance))
             {
               break;
             }
             this.Wait(5);
           }
           if (!(Game.Exists(paramedicAmbulance)))
           {
             Function.Call(StringTable.Get(167), StringTable.Get(240), StringTable.Get(5910), 3000, 1);
           }
       }

       // Both flags are reset after whichever branch ran, even when the vehicle never appeared.
       this.calloutAssigned = false;
       this.unitAvailable = true;

       // This ends the span started at the top of the method, which covers the model change, the
       // teleport and the vehicle spawn.
       Function.Call("IGNORE_NEXT_RESTART", false);
     }


     /// <summary>
     /// Fills stationVehicles for the spot in stationIndex; slots and models differ per case.
     /// Unlike the capped loop in StartParamedicShift, each wait here repeats in 5 ms steps for as
     /// long as the vehicle does not exist. A stationIndex outside 0 to 2 matches no case and
     /// spawns nothing.
     /// </summary>
     private void SpawnShowcaseVehicles()
     {

       switch (this.stationIndex)
         {
           case 0:

           Function.Call("NEW_LOAD_SCENE_START_SPHERE", -270.715f, 1529.32f, 20.5746f, 60f);
           // Case 0 puts three vehicles in slots 0 to 2 (unit1, unit4 and unit2 models), all
           // turned to heading 271.66.
           this.stationVehicles[0] = World.CreateVehicle(new Model(this.unit1VehicleModel), new Vector3(-272.554f, 1523.8f, 19.8603f));
           while (!(Game.Exists(this.stationVehicles[0])))
           {
             Wait(5);
           }
           // Heading and ground placement are set only after the wait confirms that the vehicle
           // exists.
           this.stationVehicles[0].Heading = 271.66f;
           this.stationVehicles[0].PlaceOnGroundProperly();

           this.stationVehicles[1] = World.CreateVehicle(new Model(this.unit4VehicleModel), new Vector3(-270.715f, 1529.32f, 20.5746f));
           while (!(Game.Exists(this.stationVehicles[1])))
           {
             Wait(5);
           }
           this.stationVehicles[1].Heading = 271.66f;
           this.stationVehicles[1].PlaceOnGroundProperly();

           this.stationVehicles[2] = World.CreateVehicle(new Model(this.unit2VehicleModel), new Vector3(-271.55f, 1534.66f, 20.192f));
           while (!(Game.Exists(this.stationVehicles[2])))
           {
             Wait(5);
           }
           this.stationVehicles[2].Heading = 271.66f;
           this.stationVehicles[2].PlaceOnGroundProperly();

           break;

           case 1:

           Function.Call("NEW_LOAD_SCENE_START_SPHERE", 286.831f, -335.313f, 4.95749f, 60f);
           // In case 1, slot 0 faces 269.94 and the other two slots face 180.01. Slot 2 holds
           // ladderTruckModel instead of unit4VehicleModel.
           this.stationVehicles[0] = World.CreateVehicle(new Model(this.unit1VehicleModel), new Vector3(288.974f, -366.338f, 4.39146f));
           while (!(Game.Exists(this.stationVehicles[0])))
           {
             Wait(5);
           }
           this.stationVehicles[0].Heading = 269.94f;
           this.stationVehicles[0].PlaceOnGroundProperly();

           this.stationVehicles[1] = World.CreateVehicle(new Model(this.unit2VehicleModel), new Vector3(290.868f, -359.181f, 4.73826f));
           while (!(Game.Exists(this.stationVehicles[1])))
           {
             Wait(5);
           }
           this.stationVehicles[1].Heading = 180.01f;
           this.stationVehicles[1].PlaceOnGroundProperly();

           this.stationVehicles[2] = World.CreateVehicle(new Model(this.ladderTruckModel), new Vector3(290.842f, -349.488f, 4.94522f));
           while (!(Game.Exists(this.stationVehicles[2])))
           {
             Wait(5);
           }
           this.stationVehicles[2].Heading = 180.01f;
           this.stationVehicles[2].PlaceOnGroundProperly();

           break;

           case 2:

           Function.Call("NEW_LOAD_SCENE_START_SPHERE", -377.597f, 221.721f, 14.6007f, 60f);
           // Case 2 spawns a single unit2 vehicle exactly at the centre of the loaded sphere.
           this.stationVehicles[0] = World.CreateVehicle(new Model(this.unit2VehicleModel), new Vector3(-377.597f, 221.721f, 14.6007f));
           while (!(Game.Exists(this.stationVehicles[0])))
           {
             Wait(5);
           }
           this.stationVehicles[0].Heading = 269.38f;
           this.stationVehicles[0].PlaceOnGroundProperly();

           break;
         }
     }


     /// <summary>
     /// Puts the camera 8 units along the vehicle's local Y axis and 1 unit up, facing the chosen
     /// vehicle. For spot 2 only slot 0 is filled, so the index is held at 0 there.
     /// </summary>
     private void UpdateVehicleMenu()
     {
       if (this.stationIndex == 2)
       {
         this.vehicleMenuIndex = 0;
       }
       // GetOffsetPosition turns the local offset (0, 8, 1) into a world point, so the camera spot
       // turns with the vehicle's heading. For example, the vehicles in case 0 face 271.66 and
       // those in case 1 face 180.01, which gives each a different world-space camera direction.
       this.vehicleMenuCamera.Position = this.stationVehicles[this.vehicleMenuIndex].GetOffsetPosition(new Vector3(0f, 8f, 1f));
       this.vehicleMenuCamera.LookAt(this.stationVehicles[this.vehicleMenuIndex]);
       // The flag makes sure repeated calls add the draw handler only once.
       if (!this.vehicleMenuCaptionVisible)
       {
         this.vehicleMenuCaptionVisible = true;
         this.PerFrameDrawing += this.OnPerFrameDrawingVehicleMenu;
       }
     }

     /// <summary>
     /// Picks a fixed camera spot and heading from stationMenuIndex, moves the player there and
     /// activates stationMenuCamera. For an index outside 0 to 2, the camera gets the origin and
     /// heading 0, and the player is not moved.
     /// </summary>
     private void UpdateStationMenu()
     {
       Player.Character.Visible = false;
       float cameraHeading = 0f;
       Vector3 cameraPosition = new Vector3(0f, 0f, 0f);
       int shownStation = this.stationMenuIndex;

       if (shownStation == 0)
         {
           cameraPosition = new Vector3(-260.715f, 1548.32f, 24.5746f);
           cameraHeading = 131.46f;
           // The player is moved to the same point that the camera uses for this station.
           Player.TeleportTo(new Vector3(-260.715f, 1548.32f, 24.5746f));
         }
       else if (shownStation == 1)
         {
           cameraPosition = new Vector3(303.842f, -350.488f, 8.94522f);
           cameraHeading = 116.9f;
           Player.TeleportTo(new Vector3(303.842f, -350.488f, 8.94522f));
         }
       else if (shownStation == 2)
         {
           cameraPosition = new Vector3(-372.597f, 221.721f, 16.6007f);
           cameraHeading = 90.0f;
           Player.TeleportTo(new Vector3(-372.597f, 221.721f, 16.6007f));
         }
       this.stationMenuCamera.Position = cameraPosition;
       this.stationMenuCamera.Heading = cameraHeading;
       this.stationMenuCamera.LookAt(cameraPosition);

       if (!this.stationMenuCamera.isActive)
       {
         this.stationMenuCamera.Activate();
       }

       if (!this.stationOrParamedicCaptionVisible)
       {
         this.stationOrParamedicCaptionVisible = true;
         this.PerFrameDrawing += this.OnPerFrameDrawingStationMenu;
       }
     }


     private void UpdateParamedicMenu()
     {
       // defines
       Player.Character.Visible = false;
       // The three camera points are written again on every call, before the index picks one of
       // them.
       this.paramedicCameraPositions[0] = new Vector3(-433.492f, 1336.22f, 19.5423f);
       this.paramedicCameraPositions[1] = new Vector3(-219.668f, -567.883f, 9f);
       this.paramedicCameraPositions[2] = new Vector3(44.6092f, 174.755f, 18f);
       float cameraHeading = 0f;

       if (this.paramedicMenuIndex == 0)
         {
           cameraHeading = 190f;
           // The player's teleport point matches the camera's x and y. Only index 0 also matches
           // the height (19.5423). Index 1 uses 7.18819 against the camera's 9, and index 2 uses
           // 14.593 against 18.
           Player.TeleportTo(new Vector3(-433.492f, 1336.22f, 19.5423f));
         }
       else if (this.paramedicMenuIndex == 1)
         {
           cameraHeading = 300f;
           Player.TeleportTo(new Vector3(-219.668f, -567.883f, 7.18819f));
         }
       else if (this.paramedicMenuIndex == 2)
         {
           cameraHeading = 291.41f;
           Player.TeleportTo(new Vector3(44.6092f, 174.755f, 14.593f));
         }

       // The array lookup uses paramedicMenuIndex directly. No clamp is applied, unlike the one in
       // UpdateVehicleMenu.
       this.paramedicMenuCamera.Position = this.paramedicCameraPositions[this.paramedicMenuIndex];
       this.paramedicMenuCamera.Heading = cameraHeading;
       this.paramedicMenuCamera.LookAt(this.paramedicCameraPositions[this.paramedicMenuIndex]);

       if (!this.paramedicMenuCamera.isActive)
       {
         this.paramedicMenuCamera.Activate();
       }

       // This uses the same flag as UpdateStationMenu; Return in either menu removes the draw handler
       // and clears the flag.
       if (!this.stationOrParamedicCaptionVisible)
       {
         this.stationOrParamedicCaptionVisible = true;
         this.PerFrameDrawing += this.OnPerFrameDrawingParamedicMenu;
       }
     }


     /// <summary>
     /// Runs once per drawn frame while subscribed. It picks a caption by paramedicMenuIndex, which
     /// gives an empty string for any other value, then draws a dark band and the text.
     /// </summary>
     private void OnPerFrameDrawingParamedicMenu(object sender, GraphicsEventArgs eventArgs)
     {
      String captionText = "";
      	if (this.paramedicMenuIndex == 0)
         {
            captionText = "Esse Blista IIxEx\nHmm... Qual cor de blista é essa mesmo? Azul?\nDefinitivamente, sabemos que Tadeu é essencial para o grupo,\npara melhor mencionar Tadeu, deixo o vídeo do Trace Bot Fórmula 1\nRenato Alves.";
         }
         else if (this.paramedicMenuIndex == 1)
         {
            captionText = "Esse Clãzinho\nHoje em dia a comunidade de Roleplay não é mais a mesma,\na não ser que o clãzinho tenha mudado - também - por nome Low leveis que\npensam em dinheiro, trocam o FiveM por USA 2.33,\nfalam mais em Bankroll do pai do que roleplay na VIPcity, de fato,\nalgo bem ridículo, que não poderia jogar GTA em primeiro lugar.";
         }
         else if (this.paramedicMenuIndex == 2)
         {
            captionText = "E esse carro aqui na rodoviária antiga?\nAlguém guardou um Infernus na Rodoviária Antiga de Napoli?\nPorquê? Dinheiro? Transando de Cavalinho?";
         }
      // Positions scale with the resolution. At 1920x1080 this passes 960 and about 1028.6 with a
      // width of 1920 and a fixed height of 125. The colour has alpha 170 out of 255.
      eventArgs.Graphics.DrawRectangle(Game.Resolution.Width / 2f, Game.Resolution.Height / 1.05f, Game.Resolution.Width, 125, Color.FromArgb(170, 0, 0, 0));
      // At 1920x1080 the text starts at about x 834.8 and y 981.8.
      eventArgs.Graphics.DrawText(captionText, Game.Resolution.Width / 2.3f, Game.Resolution.Height / 1.1f, Color.White);
     }
   }
}

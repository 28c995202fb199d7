/*
 * Draws the script's on-screen panels each frame and runs the timer callbacks that feed them. The
 * panels are a game-mode menu, a patient panel in two variants, a seven-slot equipment wheel, a
 * two-picture stretcher choice, full-screen overlays and a credits line. The draw handlers only
 * read shared fields: assessMenuIndex, equipmentMenuIndex, stretcherMenuIndex, unitType,
 * ped_target, evacuationPercent and patientReading. Of the timer callbacks, OnTreatmentTick
 * advances the treatment state, OnSprayTick puts out fire around the player while spraying is set,
 * and FlashlightTick moves the light to the player. The patient panels read ped_target.Health on
 * every frame, so ped_target has to be assigned before either handler is attached.
 */
using System;
using System.CodeDom;
using System.Drawing;
using System.Windows.Forms;
using GTA;
using GTA.Native;

namespace fire
{
    public partial class Fire : Script
    {
        /// <summary>
        /// Only the highlight bar depends on state. Index 0 and 1 pick the first two rows, and any
        /// other value, including a negative or oversized one, lands on the third row, so some row
        /// is always highlighted.
        /// </summary>
        private void OnPerFrameDrawingAssessMenu(object sender, GTA.GraphicsEventArgs e)
        {
            // The box has a fixed pixel position but scales its size with resolution: at 1920x1080
            // it is about 499 by 300 pixels.
            e.Graphics.DrawRectangle(225, 195, Game.Resolution.Width / 3.85F, Game.Resolution.Height / 3.6F, Color.FromArgb(210, 0, 0, 0));
            e.Graphics.DrawText("Жертв: ", Game.Resolution.Width / 19.87F, Game.Resolution.Height / 11.25F, Color.FromArgb(255, 255, 255, 255));
            e.Graphics.DrawLine(Game.Resolution.Width / 36.45F, Game.Resolution.Height / 8.22F, Game.Resolution.Width / 3.5F, Game.Resolution.Height / 8.22F, 5, Color.White);
            e.Graphics.DrawText("Выберите режим игры", 77, 118, Color.FromArgb(255, 255, 255, 255));
            if (assessMenuIndex == 0)
            {
                // The highlight rows sit 30 pixels apart at y 175, 205 and 235, matching the
                // labels at 164, 194 and 223. Height / 28 is integer division, so at a height of
                // 1080 each bar is 38 pixels tall.
                e.Graphics.DrawRectangle(220, 175, Game.Resolution.Width / 8.8F, Game.Resolution.Height / 28, Color.FromArgb(150, 238, 0, 0));
            }
            else if (assessMenuIndex == 1)
            {
                e.Graphics.DrawRectangle(220, 205, Game.Resolution.Width / 8.8F, Game.Resolution.Height / 28, Color.FromArgb(150, 238, 0, 0));
            }
            else
            {
                e.Graphics.DrawRectangle(220, 235, Game.Resolution.Width / 8.8F, Game.Resolution.Height / 28, Color.FromArgb(150, 238, 0, 0));
            }
            e.Graphics.DrawText("Тушение", 150, 164, Color.FromArgb(255, 255, 255, 255));
            e.Graphics.DrawText("Спасение", 150, 194, Color.FromArgb(255, 255, 255, 255));
            e.Graphics.DrawText("Квест", 150, 223, Color.FromArgb(255, 255, 255, 255));
        }

        /// <summary>
        /// The panel shows three health readouts with different cut points. The colour tier changes
        /// at 35 and 70, the middle line shows the dying text below 10 and otherwise the evacuation
        /// percent, and the status word changes at 10, 50 and 70. Because the tiers don't line up,
        /// health 40 gives the orange "средне" box next to the "Плохо" status word.
        /// </summary>
        private void OnPerFrameDrawingTreatmentPanel(object sender, GTA.GraphicsEventArgs e)
        {
            e.Graphics.DrawSprite(patientPanelBackground, 225, 195, Game.Resolution.Width / 3.85F, Game.Resolution.Height / 3.6F, 0F);
            // Checks run from the lowest threshold up, so the first true branch wins: health 20
            // matches < 35 and never reaches the < 70 test.
            if (ped_target.Health < 35)
            {
                e.Graphics.DrawText("Состояние: плохо.", Game.Resolution.Width / 24.87F, Game.Resolution.Height / 8F, Color.FromArgb(255, 255, 255, 255));
                e.Graphics.DrawRectangle(98, 210, 90, 85, Color.FromArgb(255, 255, 0, 0));
            }
            else if (ped_target.Health < 70)
            {
                e.Graphics.DrawText("Состояние: средне.", Game.Resolution.Width / 24.87F, Game.Resolution.Height / 8F, Color.FromArgb(255, 255, 255, 255));
                e.Graphics.DrawRectangle(98, 210, 90, 85, Color.FromArgb(255, 255, 165, 0));
            }
            else
            {
                e.Graphics.DrawText("Состояние: хорошо.", Game.Resolution.Width / 24.87F, Game.Resolution.Height / 8F, Color.FromArgb(255, 255, 255, 255));
                e.Graphics.DrawRectangle(98, 210, 90, 85, Color.FromArgb(255, 144, 238, 144));
            }
            if (ped_target.Health < 10)
            {
                e.Graphics.DrawText("ПОМИРАЕТ", Game.Resolution.Width / 8F, Game.Resolution.Height / 7.42F, Color.FromArgb(255, 255, 255, 255));
            }
            else
            {
                // evacuationPercent is only raised by OnTreatmentTick, which caps it at 80, so
                // this line shows at most 80%.
                e.Graphics.DrawText("Эвакуация: " + evacuationPercent + "%", Game.Resolution.Width / 8F, Game.Resolution.Height / 7.42F, Color.FromArgb(255, 255, 255, 255));
            }
            if (ped_target.Health < 10)
            {
                e.Graphics.DrawText("Срочно", Game.Resolution.Width / 8F, Game.Resolution.Height / 5.28F, Color.FromArgb(255, 255, 255, 255));
            }
            else if (ped_target.Health < 50)
            {
                e.Graphics.DrawText("Плохо", Game.Resolution.Width / 8F, Game.Resolution.Height / 5.28F, Color.FromArgb(255, 255, 255, 255));
            }
            else if (ped_target.Health < 70)
            {
                e.Graphics.DrawText("Средненько", Game.Resolution.Width / 8F, Game.Resolution.Height / 5.28F, Color.FromArgb(255, 255, 255, 255));
            }
            else
            {
                e.Graphics.DrawText("Хорошо", Game.Resolution.Width / 8F, Game.Resolution.Height / 5.28F, Color.FromArgb(255, 255, 255, 255));
            }
            // The white bar is 21 pixels thick and the red fill is 17, leaving a 2 pixel border.
            // The fill starts at 177 and ends at patientReading, which OnTreatmentTick caps at
            // 398, so it stays inside the white bar's 175–400 span.
            e.Graphics.DrawLine(175, 235, 400, 235, 21, Color.White);
            e.Graphics.DrawLine(177, 235, patientReading, 235, 17, Color.Red);
            // The health number is drawn after both lines so it sits on top of the bar.
            e.Graphics.DrawText(ped_target.Health + " HP", 270, 224, Color.DimGray);
        }

        /// <summary>
        /// Same panel as OnPerFrameDrawingTreatmentPanel with slightly different divisors for the text positions. Health
        /// thresholds must be kept in step between the two.
        /// </summary>
        private void OnPerFrameDrawingPatientPanel(object sender, GTA.GraphicsEventArgs e)
        {
            e.Graphics.DrawSprite(patientPanelBackground, 225, 195, Game.Resolution.Width / 3.85F, Game.Resolution.Height / 3.6F, 0F);
            if (ped_target.Health < 35)
            {
                e.Graphics.DrawText("Состояние: плохо.", Game.Resolution.Width / 24.91F, Game.Resolution.Height / 7.7F, Color.FromArgb(255, 255, 255, 255));
                e.Graphics.DrawRectangle(98, 210, 90, 85, Color.FromArgb(255, 255, 0, 0));
            }
            else if (ped_target.Health < 70)
            {
                e.Graphics.DrawText("Состояние: средне.", Game.Resolution.Width / 24.91F, Game.Resolution.Height / 7.7F, Color.FromArgb(255, 255, 255, 255));
                e.Graphics.DrawRectangle(98, 210, 90, 85, Color.FromArgb(255, 255, 165, 0));
            }
            else
            {
                e.Graphics.DrawText("Состояние: хорошо.", Game.Resolution.Width / 24.91F, Game.Resolution.Height / 7.7F, Color.FromArgb(255, 255, 255, 255));
                e.Graphics.DrawRectangle(98, 210, 90, 85, Color.FromArgb(255, 144, 238, 144));
            }
            if (ped_target.Health < 10)
            {
                // This variant places the right column at Width / 8.5 instead of Width / 8: at a
                // width of 1920 that is about 226 pixels instead of 240.
                e.Graphics.DrawText("ПОМИРАЕТ", Game.Resolution.Width / 8.5F, Game.Resolution.Height / 7.42F, Color.FromArgb(255, 255, 255, 255));
            }
            else
            {
                e.Graphics.DrawText("Эвакуация: " + evacuationPercent + "%", Game.Resolution.Width / 8.5F, Game.Resolution.Height / 7.42F, Color.FromArgb(255, 255, 255, 255));
            }
            if (ped_target.Health < 10)
            {
                e.Graphics.DrawText("Срочно", Game.Resolution.Width / 8.5F, Game.Resolution.Height / 5.28F, Color.FromArgb(255, 255, 255, 255));
            }
            else if (ped_target.Health < 50)
            {
                e.Graphics.DrawText("Плохо", Game.Resolution.Width / 8.5F, Game.Resolution.Height / 5.28F, Color.FromArgb(255, 255, 255, 255));
            }
            else if (ped_target.Health < 70)
            {
                e.Graphics.DrawText("Средненько", Game.Resolution.Width / 8.5F, Game.Resolution.Height / 5.28F, Color.FromArgb(255, 255, 255, 255));
            }
            else
            {
                e.Graphics.DrawText("Хорошо", Game.Resolution.Width / 8.5F, Game.Resolution.Height / 5.28F, Color.FromArgb(255, 255, 255, 255));
            }
            e.Graphics.DrawLine(175, 235, 400, 235, 21, Color.White);
            e.Graphics.DrawLine(177, 235, patientReading, 235, 17, Color.Red);
            e.Graphics.DrawText(ped_target.Health + " HP", 270, 224, Color.DimGray);
        }
        /// <summary>
        /// Each tick raises the bar end by 2, health by 1 and evacuation by 1. Each value is then
        /// clamped to 398, 100 and 80. For example, a reading of 397 becomes 399 and is clamped
        /// back to 398, so the bar stops growing while health and evacuation can still rise. Health
        /// is incremented before it is clamped, so at 100 it is briefly set to 101 and then back to
        /// 100 within the same tick.
        /// </summary>
        private void OnTreatmentTick(object sender, EventArgs e)
        {
            patientReading += 2;
            ped_target.Health++;
            evacuationPercent++;
            patientReading = patientReading <= 398 ? patientReading : 398;
            ped_target.Health = ped_target.Health > 100 ? 100 : ped_target.Health;
            evacuationPercent = evacuationPercent > 80 ? 80 : evacuationPercent;
        }
        private void OnSprayTick(object sender, EventArgs e)
        {
            // Nothing is extinguished unless the spraying flag is set. When it is, each tick
            // clears fire within 3 units of the player's current position, so how often this tick
            // fires decides how steady the spray is.
            if (spraying)
            {
                World.ExtinguishFire(Player.Character.Position, 3F);
            }
        }
        /// <summary>
        /// The wheel is laid out as fixed pixel offsets from the screen centre. Each slot draws its
        /// selected sprite when equipmentMenuIndex equals that slot's number. The axe slot writes
        /// the test inverted (!= 0 picks the normal icon), which has the same effect.
        /// </summary>
        private void OnPerFrameDrawingEquipmentMenu(object sender, GTA.GraphicsEventArgs e)
        {
            e.Graphics.DrawSprite(equipmentMenuIndex != 0 ? axeIcon : axeIconSelected, Game.Resolution.Width / 2F - 14, Game.Resolution.Height / 2F - 113, 70, 71, 0F);
            e.Graphics.DrawSprite(equipmentMenuIndex == 1 ? stretcherIconSelected : stretcherIcon, Game.Resolution.Width / 2F + 14, Game.Resolution.Height / 2F - 85, 70, 67, 0F);
            e.Graphics.DrawSprite(equipmentMenuIndex == 2 ? extinguisherIconSelected : extinguisherIcon, Game.Resolution.Width / 2F + 16, Game.Resolution.Height / 2F - 15, 75, 71, 0F);
            e.Graphics.DrawSprite(equipmentMenuIndex == 3 ? hoseIconSelected : hoseIcon, Game.Resolution.Width / 2F - 17, Game.Resolution.Height / 2F + 15, 73, 71, 0F);
            e.Graphics.DrawSprite(equipmentMenuIndex == 4 ? helmetIconSelected : helmetIcon, Game.Resolution.Width / 2F - 102, Game.Resolution.Height / 2F + 1, 93, 92, 0F);
            // Slot 5 shares one position but shows the mask icons for unitType 1 or 2 and the
            // oxygen icons for any other unit type. The hint text for index 5 below branches on
            // the same condition.
            if (unitType == 1 | unitType == 2)
            {
                e.Graphics.DrawSprite(equipmentMenuIndex == 5 ? oxygenMaskIconSelected : oxygenMaskIcon, Game.Resolution.Width / 2F - 113, Game.Resolution.Height / 2F - 85, 72, 67, 0F);
            }
            else
            {
                e.Graphics.DrawSprite(equipmentMenuIndex == 5 ? oxygenIconSelected : oxygenIcon, Game.Resolution.Width / 2F - 113, Game.Resolution.Height / 2F - 85, 72, 67, 0F);
            }
            e.Graphics.DrawSprite(equipmentMenuIndex == 6 ? axehazIconSelected : axehazIcon, Game.Resolution.Width / 2F - 84, Game.Resolution.Height / 2F - 113, 70, 74, 0F);
            // The bottom hint follows the selected slot. Any index outside 0–6 falls through to
            // the final else, so an unexpected value still shows a line of text.
            if (equipmentMenuIndex == 0)
            {
                e.Graphics.DrawText("Нажмите E чтобы увидеть жертвы", Game.Resolution.Width / 2.3F, Game.Resolution.Height / 1.1F, Color.White);
            }
            else if (equipmentMenuIndex == 1)
            {
                e.Graphics.DrawText("Жертв: 1!Вы их можете эвакуировать в фургон или скорую", Game.Resolution.Width / 2.3F, Game.Resolution.Height / 1.1F, Color.White);
            }
            else if (equipmentMenuIndex == 2)
            {
                e.Graphics.DrawText("В этой комнате есть ошибка, найдите ее. Это не фургон.", Game.Resolution.Width / 2.3F, Game.Resolution.Height / 1.1F, Color.White);
            }
            else if (equipmentMenuIndex == 3)
            {
                e.Graphics.DrawText("Жертв: 1!. Нажмите L чтобы вернуть в одну из этих комнат", Game.Resolution.Width / 2.3F, Game.Resolution.Height / 1.1F, Color.White);
            }
            else if (equipmentMenuIndex == 4)
            {
                e.Graphics.DrawText("Жертв: 1!Вы их можете эвакуировать в фургон или скорую!", Game.Resolution.Width / 2.3F, Game.Resolution.Height / 1.1F, Color.White);
            }
            else if (equipmentMenuIndex == 5)
            {
                if (unitType == 1 | unitType == 2)
                {
                    e.Graphics.DrawText("Ошибка сдесь была оставлена еще раз!", Game.Resolution.Width / 2.3F, Game.Resolution.Height / 1.1F, Color.White);
                }
                else
                {
                    e.Graphics.DrawText("Обязательно используйте фургон, не ломая его.", Game.Resolution.Width / 2.3F, Game.Resolution.Height / 1.1F, Color.White);
                }
            }
            else if (equipmentMenuIndex == 6)
            {
                e.Graphics.DrawText("Ищите ошибку, если не находите выйдите и зайдите.", Game.Resolution.Width / 2.3F, Game.Resolution.Height / 1.1F, Color.White);
            }
            else
                e.Graphics.DrawText("Вам нужно выбрать, в какую из комнат спасательной миссии заложена жертва!", Game.Resolution.Width / 2.3F, Game.Resolution.Height / 1.1F, Color.White);
        }
        private void OnPerFrameDrawingStretcherMenu(object sender, GTA.GraphicsEventArgs e)
        {
            // As in OnPerFrameDrawingEquipmentMenu, the left image switches on any non-zero selection and the right one
            // only on 1.
            e.Graphics.DrawSprite(stretcherMenuIndex != 0 ? stretcherPushPicture : stretcherPushPictureSelected, Game.Resolution.Width / 2F - 300, Game.Resolution.Height / 2F, 400, 300, 0F);
            e.Graphics.DrawSprite(stretcherMenuIndex == 1 ? stretcherPullPictureSelected : stretcherPullPicture, Game.Resolution.Width / 2F + 300, Game.Resolution.Height / 2F, 400, 300, 0F);
            // Index 0 gets the first hint, and every other value, not just 1, gets the second.
            if (stretcherMenuIndex == 0)
            {
                e.Graphics.DrawText("Нажмите E чтобы увидеть жертвы", Game.Resolution.Width / 2.3F, Game.Resolution.Height / 1.1F, Color.White);
            }
            else
            {
                e.Graphics.DrawText("В этой комнате есть жертва.Спасите ее.Нажмите L чтобы вернуть в одну из этих комнат", Game.Resolution.Width / 2.3F, Game.Resolution.Height / 1.1F, Color.White);
            }
        }
        /// <summary>
        /// The loop body runs once, with i = 0, so the direction term is multiplied by zero. The
        /// light is placed at the player's offset (0, 1, 1), one unit ahead and one up in the ped's
        /// own frame. Enabled is set again on every tick.
        /// </summary>
        private void FlashlightTick(object sender, EventArgs e)
        {
            for (int i = 0; i < 1; i++)
            {
                this.flashlight.Position = Player.Character.GetOffsetPosition(new Vector3(0F, 1F, 1F)) + Helper.RotationToDirection(Player.Character.Direction) * (i * 1F);
                flashlight.Enabled = true;
            }
        }
        private void OnPerFrameDrawingOverlay(object sender, GTA.GraphicsEventArgs e)
        {
            // The overlay keeps a fixed 417 by 898 pixel size whatever the resolution, so it
            // covers a different share of the screen at different resolutions.
            e.Graphics.DrawSprite(overlayPicture, Game.Resolution.Width / 2F, Game.Resolution.Height / 2F, 417, 898, 0F);
        }
        private void OnPerFrameDrawingSpawns(object sender, GTA.GraphicsEventArgs e)
        {
            // Unlike the overlay above, this picture is stretched to the full current resolution.
            e.Graphics.DrawSprite(spawnOverlayPicture, Game.Resolution.Width / 2F, Game.Resolution.Height / 2F, Game.Resolution.Width, Game.Resolution.Height, 0F);
        }
        private void OnPerFrameDrawingCredits(object sender, GTA.GraphicsEventArgs e)
        {
            // The position scales with resolution: at 1920x1080 the text starts near x 1444 and y
            // 1029, close to the bottom right corner.
            e.Graphics.DrawText("Presents by Jorven", Game.Resolution.Width / 1.33F, Game.Resolution.Height / 1.05F, Color.White);
        }
    }
}

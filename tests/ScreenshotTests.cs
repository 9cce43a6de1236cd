/*
 * Checks the screenshot button and room-type box on a shown window. With no room type chosen, a
 * click shows no image. With either room type, the picture box gets a bitmap the size of the
 * primary screen. Changing the room type drops any screenshot and sets fixed sizes for the window,
 * the screenshot group box and the picture box. Room 0 makes all three 40 pixels taller than room
 * 1: 558 against 518, 186 against 146 and 160 against 120. The widths stay at 568, 526 and 514.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Baccarat_Prediction_Assistant.Tests
{
    public class ScreenshotTests
    {
        [Fact]
        public void ScreenshotShowsTheScreenForEitherRoomAndNothingWithoutOne()
        {
            using (RunningWindow window = new RunningWindow())
            {
                PictureBox picture = window.Find<PictureBox>("screenshot_pictureBox");
                Button screenshot = window.Find<Button>("screenshot_button");
                ComboBox roomType = window.Find<ComboBox>("roomType_comboBox");

                // With no selection in the room-type box, the click leaves the picture box empty.
                screenshot.PerformClick();
                Assert.Null(picture.Image);

                foreach (int room in new[] { 0, 1 })
                {
                    roomType.SelectedIndex = room;
                    screenshot.PerformClick();
                    Bitmap shown = Assert.IsType<Bitmap>(picture.Image);
                    // A full primary-screen bitmap, as ScreenCaptureA produces, has exactly the
                    // screen's bounds size.
                    Assert.Equal(Screen.PrimaryScreen.Bounds.Size, shown.Size);
                }
            }
        }

        [Fact]
        public void RoomTypeResizesTheWindowAndDropsTheScreenshot()
        {
            using (RunningWindow window = new RunningWindow())
            {
                PictureBox picture = window.Find<PictureBox>("screenshot_pictureBox");
                GroupBox group = window.Find<GroupBox>("screenshot_groupBox");
                ComboBox roomType = window.Find<ComboBox>("roomType_comboBox");

                roomType.SelectedIndex = 0;
                window.Find<Button>("screenshot_button").PerformClick();
                // Switching rooms clears the picture taken under the previous room.
                roomType.SelectedIndex = 1;
                Assert.Null(picture.Image);
                Assert.Equal(new Size(568, 518), window.Main.Size);
                // The group box stays 12 wide and 26 tall larger than its picture box in both
                // rooms.
                Assert.Equal(new Size(526, 146), group.Size);
                Assert.Equal(new Size(514, 120), picture.Size);

                window.Find<Button>("screenshot_button").PerformClick();
                roomType.SelectedIndex = 0;
                Assert.Null(picture.Image);
                Assert.Equal(new Size(568, 558), window.Main.Size);
                Assert.Equal(new Size(526, 186), group.Size);
                Assert.Equal(new Size(514, 160), picture.Size);
            }
        }
    }
}

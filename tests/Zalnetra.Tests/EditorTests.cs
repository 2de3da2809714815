using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Zalnetra.Tests
{
    public class EditorTests : Harness
    {
        private static void AssertColor(Color expected, Color actual)
        {
            Assert.True(Math.Abs(expected.R - actual.R) < 24 && Math.Abs(expected.G - actual.G) < 24 && Math.Abs(expected.B - actual.B) < 24,
                "expected " + expected + ", got " + actual);
        }

        /// <summary>
        /// Previews as the user does from the Maker tab, then checks that the blue image covers
        /// columns left to right and rows top to bottom of the 320x480 preview, with the red
        /// background just outside, and goes back to the Maker tab.
        /// </summary>
        private void AssertPreview(MainForm form, int left, int right, int top, int bottom)
        {
            TabControl tabs = Get<TabControl>(form, "tabEditorMain");
            Get<Button>(form, "cmdE1Preview").PerformClick();

            Assert.Equal("tabEditorPreview", tabs.SelectedTab.Name);
            Panel canvas = Get<Panel>(form, "pnlE2Canvas");
            PictureBox shown = Get<PictureBox>(form, "picE2Preview");
            Assert.Equal(new Rectangle(Math.Max(0, canvas.Width / 2 - 160), Math.Max(0, canvas.Height / 2 - 240), 320, 480), shown.Bounds);
            // The preview, a JPEG, is on the screen.
            Pump(200);
            using (Bitmap screen = new Bitmap(1, 1))
            {
                using (Graphics graphics = Graphics.FromImage(screen))
                    graphics.CopyFromScreen(shown.PointToScreen(new Point((left + right) / 2, (top + bottom) / 2)), Point.Empty, new Size(1, 1));
                AssertColor(Color.Blue, screen.GetPixel(0, 0));
            }
            using (Bitmap preview = new Bitmap(Path.Combine(Scratch, "preview.jpg")))
            {
                Assert.Equal(new Size(320, 480), preview.Size);
                int middleX = (left + right) / 2;
                int middleY = (top + bottom) / 2;
                foreach (Point inside in new[] { new Point(left + 3, middleY), new Point(right - 4, middleY), new Point(middleX, top + 3), new Point(middleX, bottom - 4) })
                    AssertColor(Color.Blue, preview.GetPixel(inside.X, inside.Y));
                foreach (Point outside in new[] { new Point(left - 4, middleY), new Point(right + 3, middleY), new Point(middleX, top - 4), new Point(middleX, bottom + 3) })
                {
                    if (outside.X >= 0 && outside.X < 320 && outside.Y >= 0 && outside.Y < 480)
                        AssertColor(Color.Red, preview.GetPixel(outside.X, outside.Y));
                }
            }
            tabs.SelectedTab = Get<TabPage>(form, "tabEditorEdit");
        }

        [Fact]
        public void PreviewWithAspectRatioPlacesTheImageAtItsZoomInTheFrame()
        {
            MainForm form = Start();
            MenuItem(form, "tsbEditor").PerformClick();
            Bitmap picture = new Bitmap(300, 900);
            using (Graphics graphics = Graphics.FromImage(picture)) graphics.Clear(Color.Blue);
            Get<PictureBox>(form, "picE1Editor").Image = picture;
            Get<Panel>(form, "pnlE1IOColor").BackColor = Color.Red;
            Get<RadioButton>(form, "radE1ARAspect").Checked = true;
            Get<TextBox>(form, "txtE1OOFolder").Text = Scratch;

            // At 100% the image is as wide as it is and taller than the frame: a 10-px bar each side.
            AssertPreview(form, 10, 310, 0, 480);
            // At 50% it is 150x450, centred in the frame.
            Get<Button>(form, "cmdE1IOZoomOut").PerformClick();
            AssertPreview(form, 85, 235, 15, 465);
            Get<Button>(form, "cmdE1IOZoomIn").PerformClick();
            AssertPreview(form, 10, 310, 0, 480);

            // "12.5%" is 12.5 where the decimal mark is a comma too: 37x112 in the middle.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Get<ComboBox>(form, "cmbE1IOZoom").SelectedIndex = 0;
                AssertPreview(form, 141, 178, 184, 296);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}

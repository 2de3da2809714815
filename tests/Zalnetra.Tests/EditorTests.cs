using System;
using System.Drawing;
using System.IO;
using System.Linq;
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

        [Fact]
        public void PreviewWithAspectRatioFillsAroundTheImageWithTheBackground()
        {
            MainForm form = Start();
            MenuItem(form, "tsbEditor").PerformClick();
            Bitmap picture = new Bitmap(100, 100);
            using (Graphics graphics = Graphics.FromImage(picture)) graphics.Clear(Color.Blue);
            Get<PictureBox>(form, "picE1Editor").Image = picture;
            Get<Panel>(form, "pnlE1IOColor").BackColor = Color.Red;
            Get<RadioButton>(form, "radE1ARAspect").Checked = true;
            Get<TextBox>(form, "txtE1OOFolder").Text = Scratch;

            Get<Button>(form, "cmdE1Preview").PerformClick();

            Assert.Equal("tabEditorPreview", Get<TabControl>(form, "tabEditorMain").SelectedTab.Name);
            using (Bitmap preview = new Bitmap(Path.Combine(Scratch, "preview.jpg")))
            {
                Assert.Equal(new Size(320, 480), preview.Size);
                // Where the image lies depends on when the picture box takes the image's size,
                // which Mono does later than Windows; the frame's corner is background either way.
                AssertColor(Color.Red, preview.GetPixel(315, 475));
                Assert.Contains(Enumerable.Range(0, 320 * 480), i => preview.GetPixel(i % 320, i / 320).B > 200 && preview.GetPixel(i % 320, i / 320).R < 50);
            }
        }
    }
}

/*
 * Checks the Thumbnails tab. Default thumbnails fit a 120 box with a black border, and cropping
 * makes them square with the chosen border colour. A lower quality gives a smaller file, and the
 * quality box rejects bad input. dest holds the last generated folder, which Thumb reads from.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SharpGallery.Tests
{
	public class ThumbnailsTest : FormTest
	{
		private string dest;

		private Bitmap Thumb(string name)
		{
			// Copying into a new Bitmap lets the using block dispose the image loaded by
			// Image.FromFile, so the file is not left locked.
			using (Image image = Image.FromFile(Path.Combine(dest, name)))
				return new Bitmap(image);
		}

		private static bool Near(Color expected, Color actual)
		{
			// Each colour channel may differ by less than 60, to allow for JPEG artefacts and
			// scaling.
			return System.Math.Abs(expected.R - actual.R) < 60 && System.Math.Abs(expected.G - actual.G) < 60 && System.Math.Abs(expected.B - actual.B) < 60;
		}

		[Fact]
		public void ThumbnailsTakeTheTabsSizeCropBorderAndQuality()
		{
			AddFiles(Picture("land.jpg", 640, 480), Picture("port.jpg", 300, 400));
			Tab("tabThumbnails");
			dest = Generate("chkPages", "chkFullSize");
			using (Bitmap land = Thumb("tn_land.jpg"), port = Thumb("tn_port.jpg"))
			{
				// By default thumbnails fit 120 x 120 and keep their ratio: 640 x 480 becomes 120
				// x 90, and 300 x 400 becomes 90 x 120. The corners are border black and the
				// middle is the picture's steel blue.
				Assert.Equal(new Size(120, 90), land.Size);
				Assert.Equal(new Size(90, 120), port.Size);
				Assert.True(Near(Color.Black, land.GetPixel(0, 0)) && Near(Color.Black, land.GetPixel(119, 89)));
				Assert.True(Near(Color.SteelBlue, land.GetPixel(60, 45)));
			}

			Tab("tabThumbnails");
			Get<CheckBox>("chkCrop").Checked = true;
			Answer(Pick(Color.Red));
			Click("btnColor");
			Get<NumericUpDown>("updBorder").Value = 3;
			Get<TextBox>("txtQuali").Text = "100";
			dest = Generate("chkPages", "chkFullSize");
			long best = new FileInfo(Path.Combine(dest, "tn_land.jpg")).Length;
			using (Bitmap land = Thumb("tn_land.jpg"), port = Thumb("tn_port.jpg"))
			{
				Assert.Equal(new Size(120, 120), land.Size);
				Assert.Equal(new Size(120, 120), port.Size);
				// The 3-pixel red border shows at pixel 1 on the left edge of one thumbnail and
				// the top edge of the other.
				Assert.True(Near(Color.Red, land.GetPixel(1, 60)) && Near(Color.Red, port.GetPixel(60, 1)));
			}

			Get<TextBox>("txtQuali").Text = "10";
			dest = Generate("chkPages", "chkFullSize");
			Assert.True(new FileInfo(Path.Combine(dest, "tn_land.jpg")).Length < best / 2);
		}

		[Fact]
		public void ControlsFollowTheirBoxes()
		{
			Tab("tabThumbnails");
			Get<CheckBox>("chkBorder").Checked = false;
			Assert.False(Get<Button>("btnColor").Enabled || Get<NumericUpDown>("updBorder").Enabled || Get<Label>("lbWidth").Enabled || Get<Label>("lbColor").Enabled);
			Get<CheckBox>("chkBorder").Checked = true;
			Assert.True(Get<Button>("btnColor").Enabled && Get<NumericUpDown>("updBorder").Enabled);

			Get<CheckBox>("chkWidth").Checked = false;
			Assert.False(Get<NumericUpDown>("updWidth").Enabled);
			Get<CheckBox>("chkHeight").Checked = false;
			// As with width, unticking height while width is off is refused.
			Assert.True(Get<CheckBox>("chkHeight").Checked && Get<NumericUpDown>("updHeight").Enabled);

			Get<CheckBox>("chkStretch").Checked = true;
			Get<CheckBox>("chkCrop").Checked = true;
			// Ticking crop unticks stretch, so the two are never on together.
			Assert.False(Get<CheckBox>("chkStretch").Checked);
		}

		[Fact]
		public void QualityOutsideZeroToHundredGoesBackToTheSlider()
		{
			Get<TextBox>("txtQuali").Text = "35";
			Assert.Equal(35, Get<TrackBar>("trackQuali").Value);
			Get<TextBox>("txtQuali").Text = "abc";
			// Text that is not a number, and values above 100, are undone, and the box goes back
			// to the slider's last value.
			Assert.Equal("35", Get<TextBox>("txtQuali").Text);
			Get<TextBox>("txtQuali").Text = "101";
			Assert.Equal("35", Get<TextBox>("txtQuali").Text);
		}
	}
}

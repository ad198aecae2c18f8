/*
 * Covers the Images tab. With resize off, generating copies a picture byte for byte. With resize
 * and a watermark on, pictures shrink into the tab's box and carry the mark in the bottom-right
 * corner. A second test checks which controls the resize box enables.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SharpGallery.Tests
{
	public class ImagesTest : FormTest
	{
		[Fact]
		public void ResizedPicturesFitTheTabsBoxAndCarryTheWatermark()
		{
			string portrait = Picture("port.png", 2000, 3000);
			AddFiles(portrait, Picture("land.jpg", 3000, 2000));
			string dest = Generate("chkPages", "chkThumbs");
			Assert.Equal(File.ReadAllBytes(portrait), File.ReadAllBytes(Path.Combine(dest, "port.png")));

			string mark = Path.Combine(dir, "mark.bmp");
			using (Bitmap bmp = new Bitmap(50, 40))
			{
				using (Graphics g = Graphics.FromImage(bmp))
					g.Clear(Color.Red);
				bmp.Save(mark);
			}
			Tab("tabBImages");
			Get<CheckBox>("chkResize").Checked = true;
			Answer(Open(mark));
			Click("btnWater");
			dest = Generate("chkPages", "chkThumbs");
			using (Bitmap port = new Bitmap(Path.Combine(dest, "port.jpg")), land = new Bitmap(Path.Combine(dest, "land.jpg")))
			{
				// Both pictures fit 700 x 500. 2000 x 3000 scales by 1/6 to 333 x 500, and 3000 x
				// 2000 scales by 7/30 to 700 x 467. The PNG comes out as a JPEG.
				Assert.Equal(new Size(333, 500), port.Size);
				Assert.Equal(new Size(700, 467), land.Size);
				// The 50 x 40 red mark sits in the corner, so pixels near the corner are red. The
				// landscape pixel at (640, 420) lies outside the mark and keeps the picture's
				// blue.
				Assert.True(port.GetPixel(330, 495).R > 200 && port.GetPixel(330, 495).B < 100);
				Assert.True(land.GetPixel(660, 440).R > 200 && land.GetPixel(660, 440).B < 100);
				Assert.True(land.GetPixel(640, 420).B > 100);
			}
		}

		[Fact]
		public void ResizeEnablesItsControls()
		{
			Tab("tabBImages");
			CheckBox resize = Get<CheckBox>("chkResize");
			resize.Checked = true;
			Assert.True(Get<CheckBox>("chkSWidth").Enabled && Get<NumericUpDown>("updSHeight").Enabled && Get<GroupBox>("gpSQuali").Enabled && Get<GroupBox>("gpSBorder").Enabled);
			Get<CheckBox>("chkSWidth").Checked = false;
			Assert.False(Get<NumericUpDown>("updSWidth").Enabled);
			Get<CheckBox>("chkSHeight").Checked = false;
			// Unticking height while width is already off is refused, so at least one dimension
			// stays on.
			Assert.True(Get<CheckBox>("chkSHeight").Checked);
			Get<CheckBox>("chkSBorder").Checked = true;
			Assert.True(Get<Button>("btnSColor").Enabled && Get<NumericUpDown>("updSBorder").Enabled);
			resize.Checked = false;
			Assert.False(Get<CheckBox>("chkSHeight").Enabled || Get<NumericUpDown>("updSHeight").Enabled || Get<GroupBox>("gpSBorder").Enabled);
		}
	}
}

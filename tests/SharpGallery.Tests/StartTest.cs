/*
 * Checks the main window as it opens: a 516 x 66 title image, an icon, the caption, and the seven
 * tab names in wizard order.
 */
using System.Windows.Forms;
using Xunit;

namespace SharpGallery.Tests
{
	public class StartTest : FormTest
	{
		[Fact]
		public void WindowLoadsItsArtAndSevenTabs()
		{
			Assert.Equal(new System.Drawing.Size(516, 66), Get<PictureBox>("pboxTitle").Image.Size);
			Assert.NotNull(form.Icon);
			Assert.Equal("Sharp Gallery 1.0", form.Text);
			string tabs = "";
			foreach (TabPage tab in Get<TabControl>("tabNav").TabPages)
				tabs += tab.Text + "|";
			Assert.Equal("Images list|Thumbnails|Images|Index table|Image pages|Index pages|Finish|", tabs);
		}
	}
}

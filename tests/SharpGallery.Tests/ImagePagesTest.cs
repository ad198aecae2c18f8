/*
 * Drives the picture-page tab from start to finish. Two pictures are added, then the tab's title,
 * extension, colours, background image and extra code are set, and a gallery is generated so the
 * written pages can be checked. Each dialog reply is given to Answer before the click that opens
 * the dialog, so every Answer has to stay directly before its Click.
 */
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace SharpGallery.Tests
{
	public class ImagePagesTest : FormTest
	{
		[Fact]
		public void PicturePagesCarryTheTabsSettingsAndExtension()
		{
			AddFiles(Picture("a.jpg", 64, 48), Picture("b.jpg", 64, 48));
			NavigationPictures();
			Tab("tabImagePages");
			Get<TextBox>("txtImagePageTitle").Text = "Holiday";
			// The extension applies to picture pages only: a.htm must not exist, while the index
			// keeps the name index.htm.
			Get<TextBox>("txtFileExt").Text = ".html";
			Answer(Pick(Color.FromArgb(0x11, 0x22, 0x33)));
			Click("btnColorIP");
			Answer(Open(Picture("bg.jpg", 8, 8)));
			Click("btnImageP");
			Click("btnText");
			Answer(Pick(Color.FromArgb(0x44, 0x55, 0x66)));
			Get<ToolStripMenuItem>("mnuActiveColor").PerformClick();
			Answer(Edit("<!-- picture page -->", "OK"));
			Click("btnImagePageCode");

			string dest = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
			Tab("tabFinish");
			Get<TextBox>("txtDest").Text = dest;
			Click("btnGen");

			Assert.False(File.Exists(Path.Combine(dest, "a.htm")));
			string page = File.ReadAllText(Path.Combine(dest, "a.html"));
			Assert.Contains("<title>Holiday</title>", page);
			Assert.Contains("background-color:#112233;", page);
			Assert.Contains("background-image: url('bg.jpg');", page);
			Assert.Contains("a:active" + System.Environment.NewLine + "{" + System.Environment.NewLine + "\tcolor: #445566;", page);
			Assert.Contains("<!-- picture page -->", page);
			Assert.Contains("<a href='b.html'><img src='next.gif' border=0 alt='Next'>", page);
			Assert.Contains("<img border ='0' src='a.jpg'>", page);
			Assert.DoesNotContain("<!-- picture page -->", File.ReadAllText(Path.Combine(dest, "index.htm")));

			// The first table-cell link on the index must point at the renamed page, so the index
			// has to follow the chosen extension too.
			string link = Regex.Match(File.ReadAllText(Path.Combine(dest, "index.htm")), "<td><a href='([^']*)'").Groups[1].Value;
			Assert.Equal("a.html", link);
			Assert.True(File.Exists(Path.Combine(dest, link)));
			Assert.True(File.Exists(Path.Combine(dest, "bg.jpg")));
		}
	}
}

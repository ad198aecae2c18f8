/*
 * Exercises the index-table and index-page tabs. Every colour, background, extra code, target
 * frame and navigation folder chosen there must appear in the index output. Thirteen pictures must
 * split over two linked index pages unless a single page is chosen, and the check boxes must
 * enable their controls.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SharpGallery.Tests
{
	public class IndexPageTest : FormTest
	{
		private string[] Pictures(int count)
		{
			string[] paths = new string[count];
			for (int i = 0; i < count; i++)
				paths[i] = Picture("p" + i.ToString("00") + ".jpg", 64, 48);
			return paths;
		}

		[Fact]
		public void IndexPageCarriesBothTabsSettings()
		{
			AddFiles(Pictures(2));
			string tableBG = Picture("table.jpg", 8, 8), pageBG = Picture("page.jpg", 8, 8);
			string nav = Directory.CreateDirectory(Path.Combine(dir, "nav")).FullName;
			// Each navigation gif holds text naming itself, so a copied next.gif can be told apart
			// from any other next.gif.
			foreach (string gif in new[] { "first", "prev", "index", "next", "last" })
				File.WriteAllText(Path.Combine(nav, gif + ".gif"), "chosen " + gif);

			Tab("tabIndexTable");
			Get<CheckBox>("chkFlat").Checked = true;
			Answer(Pick(Color.FromArgb(0x12, 0x34, 0x56)));
			Click("btnColorT");
			Get<CheckBox>("chkTableColor").Checked = true;
			Answer(Pick(Color.FromArgb(0xAB, 0xCD, 0xEF)));
			Click("btnTableColor");
			Answer(Open(tableBG));
			Click("btnIndexTableBackground");
			Get<CheckBox>("chkSingle").Checked = true;

			Tab("tabIndexPages");
			Answer(Pick(Color.FromArgb(0xFE, 0xDC, 0xBA)));
			Click("btnColorIndex");
			Answer(Open(pageBG));
			Click("btnImageI");
			Click("btnIndexText");
			Answer(Pick(Color.FromArgb(0x01, 0x02, 0x03)));
			Get<ToolStripMenuItem>("mnuVisitedColor").PerformClick();
			// Only an edit closed with OK is kept. The second, cancelled edit must not replace the
			// first.
			Answer(Edit("<!-- kept -->", "OK"));
			Click("btnSourceCode");
			Answer(Edit("<!-- dropped -->", "Cancel"));
			Click("btnSourceCode");
			Get<CheckBox>("chkWindow").Checked = true;
			Get<ComboBox>("cboTarget").Text = "_top";
			// The nav folder is set as the folder browser's path and the advanced dialog is
			// answered with OK. The generated next.gif must then be the one from that folder.
			Get<FolderBrowserDialog>("folderDest").SelectedPath = nav;
			Answer(Press("OK"));
			Click("btnAdvanced");

			string dest = Generate("chkFullSize", "chkThumbs");
			string html = File.ReadAllText(Path.Combine(dest, "index.htm"));
			Assert.Contains("<table background='table.jpg' bordercolor=#123456 class='table'", html);
			Assert.Contains("background-color:#ABCDEF;", html);
			Assert.Contains("background-image: url('page.jpg');", html);
			Assert.Contains("background-color:FEDCBA;", html);
			// Replace gives the expected text the platform's line break, to match the page.
			Assert.Contains("a:visited\r\n{\r\n\tcolor: #010203;".Replace("\r\n", System.Environment.NewLine), html);
			// The link colour was never picked, so it keeps its default #0000FF.
			Assert.Contains("a:link\r\n{\r\n\tcolor: #0000FF;".Replace("\r\n", System.Environment.NewLine), html);
			Assert.Contains("<!-- kept -->", html);
			Assert.DoesNotContain("<!-- dropped -->", html);
			Assert.Contains("<a href='p00.htm' target='_top'>", html);
			Assert.Equal("chosen next", File.ReadAllText(Path.Combine(dest, "next.gif")));
			Assert.True(File.Exists(Path.Combine(dest, "table.jpg")) && File.Exists(Path.Combine(dest, "page.jpg")));
		}

		[Fact]
		public void ThirteenPicturesMakeTwoLinkedPagesOrOneSinglePage()
		{
			NavigationPictures();
			AddFiles(Pictures(13));
			string dest = Generate("chkFullSize", "chkThumbs");
			// Twelve pictures fit on one index page, so the thirteenth spills onto index1.htm. The
			// comparison also relies on GetFiles listing index.htm first.
			Assert.Equal(new[] { "index.htm", "index1.htm" }, System.Array.ConvertAll(Directory.GetFiles(dest, "index*.htm"), Path.GetFileName));
			string first = File.ReadAllText(Path.Combine(dest, "index.htm")), second = File.ReadAllText(Path.Combine(dest, "index1.htm"));
			Assert.Contains("<a href='index1.htm'><img src='next.gif' border=0 alt='Next'>", first);
			Assert.Contains("<a href='index1.htm'><img src='last.gif' border=0 alt='Last'>", first);
			Assert.Equal(12, System.Text.RegularExpressions.Regex.Matches(first, "<td><a href").Count);
			Assert.Contains("<a href='index.htm'><img src='first.gif' border=0 alt='First'>", second);
			Assert.Contains("<a href='index.htm'><img src='prev.gif' border=0 alt='Prev'>", second);
			Assert.Contains("p12.htm", second);
			// A picture page's index button links back to the index page that holds that picture,
			// here index1.htm for p12.
			Assert.Contains("<a href='index1.htm'><img src='index.gif'", File.ReadAllText(Path.Combine(dest, "p12.htm")));

			Tab("tabIndexTable");
			// With a single index page, every picture lands on index.htm, no Next link is made,
			// and p12 links back to index.htm.
			Get<CheckBox>("chkSingle").Checked = true;
			dest = Generate("chkFullSize", "chkThumbs");
			Assert.Equal(new[] { "index.htm" }, System.Array.ConvertAll(Directory.GetFiles(dest, "index*.htm"), Path.GetFileName));
			Assert.DoesNotContain("alt='Next'", File.ReadAllText(Path.Combine(dest, "index.htm")));
			Assert.Contains("<a href='index.htm'><img src='index.gif'", File.ReadAllText(Path.Combine(dest, "p12.htm")));
		}

		[Fact]
		public void ControlsFollowTheirBoxes()
		{
			Tab("tabIndexTable");
			Get<CheckBox>("chkFlat").Checked = true;
			Get<CheckBox>("chkTableColor").Checked = true;
			Get<CheckBox>("chkSingle").Checked = true;
			Assert.True(Get<Button>("btnColorT").Enabled && Get<Button>("btnTableColor").Enabled);
			// A single index page disables the rows-per-page count and its label.
			Assert.False(Get<NumericUpDown>("updRow").Enabled || Get<Label>("label9").Enabled);
			Get<CheckBox>("chkFlat").Checked = false;
			Get<CheckBox>("chkTableColor").Checked = false;
			Get<CheckBox>("chkSingle").Checked = false;
			Assert.False(Get<Button>("btnColorT").Enabled || Get<Button>("btnTableColor").Enabled);
			Assert.True(Get<NumericUpDown>("updRow").Enabled);

			Tab("tabIndexPages");
			Get<CheckBox>("chkWindow").Checked = true;
			Assert.True(Get<ComboBox>("cboTarget").Enabled && Get<Label>("lbTarget").Enabled);
			Get<CheckBox>("chkWindow").Checked = false;
			Assert.False(Get<ComboBox>("cboTarget").Enabled || Get<Label>("lbTarget").Enabled);
		}
	}
}

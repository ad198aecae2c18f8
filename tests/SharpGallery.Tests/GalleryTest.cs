/*
 * End-to-end tests of gallery generation: each test writes small JPEGs into the test folder, adds
 * them through the file dialog, answers the dialogs that follow, presses Generate, and then checks
 * the files written and the links between the pages.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace SharpGallery.Tests
{
	public class GalleryTest : FormTest
	{
		/// <summary>Every href and src of every page in the folder, as "page: target".</summary>
		private List<string> Links(string folder)
		{
			List<string> links = new List<string>();
			// Only single-quoted href and src values are matched, so a double-quoted attribute
			// never reaches the list.
			foreach (string page in Directory.GetFiles(folder, "*.htm*"))
				foreach (Match m in Regex.Matches(File.ReadAllText(page), "(?:href|src)='([^']*)'"))
					links.Add(Path.GetFileName(page) + ": " + m.Groups[1].Value);
			return links;
		}

		[Fact]
		public void GenerateWritesAWholeGalleryWhoseLinksResolve()
		{
			string dest = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
			AddFiles(Picture("one.jpg", 640, 480), Picture("two.jpg", 300, 400), Picture("three.jpg", 800, 600));
			NavigationPictures();
			Tab("tabFinish");
			Get<FolderBrowserDialog>("folderDest").SelectedPath = dest;
			Answer(Press("OK"));
			Click("btnOpenDest");
			Assert.Equal(dest, Get<TextBox>("txtDest").Text);
			Click("btnGen");

			string[] names = System.Array.ConvertAll(Directory.GetFiles(dest), Path.GetFileName);
			System.Array.Sort(names);
			// Each picture gives its copy, a tn_ thumbnail and a page named after its base name;
			// NavigationPictures adds the five navigation pictures.
			Assert.Equal("first.gif index.gif index.htm last.gif next.gif one.htm one.jpg prev.gif three.htm three.jpg "
				+ "tn_one.jpg tn_three.jpg tn_two.jpg two.htm two.jpg", string.Join(" ", names));
			List<string> links = Links(dest);
			Assert.Contains("index.htm: one.htm", links);
			Assert.Contains("two.htm: three.htm", links);
			// The target is the text after "page: ", so every link must name a file in dest
			// itself.
			foreach (string link in links)
				Assert.True(File.Exists(Path.Combine(dest, link.Substring(link.IndexOf(": ") + 2))), link);
		}

		[Fact]
		public void GalleryInThePicturesOwnFolderKeepsThem()
		{
			string one = Picture("one.jpg", 64, 48), pageBG = Picture("page.jpg", 8, 8);
			byte[] picture = File.ReadAllBytes(one), background = File.ReadAllBytes(pageBG);
			AddFiles(one);
			NavigationPictures();
			Answer(Open(pageBG));
			Click("btnImageI");
			Tab("tabFinish");
			// The destination is the folder that already holds the picture and the background, so
			// the byte comparisons show that generation left both unchanged.
			Get<TextBox>("txtDest").Text = dir;
			Click("btnGen");
			Assert.Equal(picture, File.ReadAllBytes(one));
			Assert.Equal(background, File.ReadAllBytes(pageBG));
			Assert.True(File.Exists(Path.Combine(dir, "one.htm")) && File.Exists(Path.Combine(dir, "tn_one.jpg")));
		}

		[Fact]
		public void EmptyDestinationIsReportedAndNothingIsWritten()
		{
			AddFiles(Picture("one.jpg", 64, 48));
			List<string> captions = new List<string>();
			Answer(Note(captions));
			Tab("tabFinish");
			Click("btnGen");
			// With txtDest left empty, Generate shows exactly one message box, and the folder
			// still holds only the added picture.
			Assert.Equal(new[] { "Atention!" }, captions);
			Assert.Equal(new[] { Path.Combine(dir, "one.jpg") }, Directory.GetFileSystemEntries(dir));
		}
	}
}

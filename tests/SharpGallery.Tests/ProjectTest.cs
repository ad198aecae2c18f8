/*
 * Round-trips a project through the menus. Pictures, a title and settings from several tabs are
 * set, saved with Save As, wiped by New and reopened, and both the form state and the generated
 * gallery must match. Project joins one setting of each kind so a whole state is compared in one
 * assertion. Opening a file that is not a project must leave that state untouched.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SharpGallery.Tests
{
	public class ProjectTest : FormTest
	{
		private void Menu(string item)
		{
			Get<MenuItem>(item).PerformClick();
		}

		/// <summary>The pictures, their titles and one setting of each kind, as one string.</summary>
		private string Project()
		{
			return string.Join("|", (string[]) Get<ArrayList>("fileNameList").ToArray(typeof(string))) + "|"
				+ string.Join("|", (string[]) Get<ArrayList>("vTitles").ToArray(typeof(string))) + "|"
				+ Get<ListView>("listFiles").Items.Count + "|" + Get<ArrayList>("prevImageList").Count + "|"
				+ Get<TextBox>("txtPre").Text + "|" + Get<CheckBox>("chkResize").Checked + "|" + Get<NumericUpDown>("updSWidth").Enabled + "|"
				+ Get<NumericUpDown>("updCol").Value + "|" + Get<TrackBar>("trackQuali").Value + "|" + Get<TextBox>("txtQuali").Text + "|"
				+ Get<ComboBox>("cboTarget").Text + "|" + Get<ComboBox>("cboTarget").Enabled + "|" + Get<Button>("btnColorIP").BackColor.ToArgb() + "|"
				+ Get<Color[]>("IndexPageColors")[1].ToArgb() + "|" + Get<string>("ImagePageCode").Length + "|" + Get<string>("waterMarkFile");
		}

		private string Gallery()
		{
			string dest = Generate();
			return File.ReadAllText(Path.Combine(dest, "index.htm")) + File.ReadAllText(Path.Combine(dest, "a.htm"));
		}

		[Fact]
		public void SaveNewOpenBringsTheProjectBack()
		{
			// start is taken before anything changes, so New must restore exactly these defaults.
			string start = Project();
			NavigationPictures();
			AddFiles(Picture("a.jpg", 640, 480), Picture("b.jpg", 300, 400));
			Get<ListView>("listFiles").Items[1].Selected = true;
			Raise(Get<ListView>("listFiles"), "OnClick");
			Get<TextBox>("txtTitle").Text = "Tower";
			Raise(Get<TextBox>("txtTitle"), "OnLostFocus");
			Get<TextBox>("txtPre").Text = "th_";
			Get<CheckBox>("chkResize").Checked = true;
			Get<NumericUpDown>("updCol").Value = 3;
			Get<TextBox>("txtQuali").Text = "55";
			Get<CheckBox>("chkWindow").Checked = true;
			Get<ComboBox>("cboTarget").Text = "_top";
			Get<Button>("btnColorIP").BackColor = Color.FromArgb(0x10, 0x20, 0x30);
			Get<Color[]>("IndexPageColors")[1] = Color.FromArgb(0x40, 0x50, 0x60);
			// ImagePageCode is changed with both a \r\n and a bare \n, so saving and loading must
			// keep those mixed line breaks and the code's length.
			typeof(frmMain).GetField("ImagePageCode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
				.SetValue(form, Get<string>("ImagePageCode") + "\r\n<!-- mine -->\n");
			Answer(Open(Picture("mark.jpg", 10, 10)));
			Tab("tabBImages");
			Click("btnWater");
			string saved = Project();
			string gallery = Gallery();

			string file = Path.Combine(dir, "my.sgp");
			// The Save reply carries the path the save dialog returns, and Save As must write the
			// project there.
			Answer(Press("Save", file));
			Menu("mnuSaveAs");
			Assert.True(File.Exists(file));
			Assert.Contains("Tower", saved);

			Menu("mnuNew");
			Assert.Equal(start, Project());

			Answer(Press("Open", file));
			Menu("mnuOpen");
			Assert.Equal(saved, Project());
			Assert.Equal(gallery, Gallery());

			// After an Open, plain Save needs no dialog reply and writes to my.sgp, so the x_
			// prefix must come back after New and Open.
			Get<TextBox>("txtPre").Text = "x_";
			Menu("mnuSave");
			Menu("mnuNew");
			Answer(Press("Open", file));
			Menu("mnuOpen");
			Assert.Equal("x_", Get<TextBox>("txtPre").Text);
		}

		[Fact]
		public void OpeningAFileThatIsNoProjectChangesNothing()
		{
			AddFiles(Picture("a.jpg", 64, 48));
			string before = Project();
			string text = Path.Combine(dir, "notes.sgp");
			File.WriteAllText(text, "just some notes");
			List<string> captions = new List<string>();
			// A text file with the project extension is offered. Opening it must show one message
			// captioned Error and leave the pictures and settings as they were.
			Answer(Press("Open", text));
			Answer(Note(captions));
			Menu("mnuOpen");
			Assert.Equal(new[] { "Error" }, captions);
			Assert.Equal(before, Project());
		}
	}
}

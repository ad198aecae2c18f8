/*
 * Checks that the form keeps four records of each picture in step: the path list, the title list,
 * the preview list and the list-view rows. They must stay aligned by index while pictures are
 * added, titled, moved, removed, deleted by key and cleared. State joins all four into one string,
 * so each assertion checks them together.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SharpGallery.Tests
{
	public class ImagesListTest : FormTest
	{
		private ListView List { get { return Get<ListView>("listFiles"); } }

		/// <summary>
		/// Clearing first leaves exactly one row selected. Raising OnClick makes the form react as
		/// it would to a mouse click, which loads that row's title and preview.
		/// </summary>
		private void Choose(int index)
		{
			List.SelectedItems.Clear();
			List.Items[index].Selected = true;
			Raise(List, "OnClick");
		}

		/// <summary>The four places, index for index: path, title, preview size and row.</summary>
		private string State()
		{
			string state = "";
			// Each entry holds file name, title, preview width and row text. For example, an
			// untitled 640 x 480 picture gives "land.jpg,,160,land.jpg;".
			for (int i = 0; i < List.Items.Count; i++)
				state += Path.GetFileName((string) Get<ArrayList>("fileNameList")[i]) + "," + Get<ArrayList>("vTitles")[i] + ","
					+ ((Image) Get<ArrayList>("prevImageList")[i]).Size.Width + "," + List.Items[i].Text + ";";
			Assert.Equal(List.Items.Count, Get<ArrayList>("fileNameList").Count);
			Assert.Equal(List.Items.Count, Get<ArrayList>("vTitles").Count);
			Assert.Equal(List.Items.Count, Get<ArrayList>("prevImageList").Count);
			return state;
		}

		[Fact]
		public void AddTitleMoveRemoveKeepTheListsInStep()
		{
			string bad = Path.Combine(dir, "notes.jpg");
			File.WriteAllText(bad, "not a picture");
			List<string> captions = new List<string>();
			Answer(Open(Picture("land.jpg", 640, 480), bad, Picture("port.jpg", 300, 400)));
			Answer(Note(captions));
			// Three files are offered. The text-only notes.jpg produces one message captioned
			// Error and is skipped, while the two real pictures keep their order.
			Click("btnAdd");
			Assert.Equal(new[] { "Error" }, captions);
			// Previews fit a 160 x 120 box. 640 x 480 scales by 1/4 to 160 x 120, and 300 x 400
			// scales by 0.3 to 90 x 120.
			Assert.Equal("land.jpg,,160,land.jpg;port.jpg,,90,port.jpg;", State());
			Assert.Equal("640 x 480", List.Items[0].SubItems[1].Text);
			Assert.Equal("300 x 400", List.Items[1].SubItems[1].Text);
			Assert.False(Get<ProgressBar>("pbarLoad").Visible);

			Choose(0);
			Get<TextBox>("txtTitle").Text = "Sea";
			// The title is stored when the box loses focus, so that event is raised before the row
			// is moved.
			Raise(Get<TextBox>("txtTitle"), "OnLostFocus");
			Click("btnMoveDown");
			Assert.Equal("port.jpg,,90,port.jpg;land.jpg,Sea,160,land.jpg;", State());
			Assert.True(List.Items[1].Selected);
			Click("btnMoveDown");
			// Moving the last row down, and later the first row up, must leave every list
			// unchanged.
			Assert.Equal("port.jpg,,90,port.jpg;land.jpg,Sea,160,land.jpg;", State());
			Choose(0);
			Assert.Equal("", Get<TextBox>("txtTitle").Text);
			Assert.Equal(new Size(90, 120), Get<PictureBox>("pboxPrev").Image.Size);
			Click("btnMoveUp");
			Assert.Equal("port.jpg,,90,port.jpg;land.jpg,Sea,160,land.jpg;", State());

			Click("btnRemove");
			Assert.Equal("land.jpg,Sea,160,land.jpg;", State());
			Assert.Null(Get<PictureBox>("pboxPrev").Image);
		}

		[Fact]
		public void DeleteKeyAndClearEmptyTheLists()
		{
			AddFiles(Picture("a.jpg", 640, 480), Picture("b.jpg", 640, 480), Picture("c.jpg", 640, 480));
			List.Items[0].Selected = true;
			List.Items[2].Selected = true;
			// Delete removes every selected row, here the first and the third, which leaves only
			// b.jpg.
			typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
				.Invoke(List, new object[] { new KeyEventArgs(Keys.Delete) });
			Assert.Equal("b.jpg,,160,b.jpg;", State());
			Click("btnClear");
			Assert.Equal("", State());
			Assert.Equal(-1, Get<int>("lastSel"));
		}
	}
}

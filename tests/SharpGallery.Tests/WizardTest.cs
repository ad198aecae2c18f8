/*
 * Walks the seven tabs with Next and Back. Back must be off on the first tab and Next off on the
 * last. About must show one message captioned About, and Exit must dispose the form.
 */
using System.Windows.Forms;
using Xunit;

namespace SharpGallery.Tests
{
	public class WizardTest : FormTest
	{
		[Fact]
		public void NextAndBackWalkTheTabs()
		{
			TabControl tabs = Get<TabControl>("tabNav");
			Button next = Get<Button>("btnNext"), back = Get<Button>("btnBack");
			Assert.False(back.Enabled);
			// Starting from index 0, six clicks reach tab 6, where Next turns off.
			for (int i = 1; i < 7; i++)
			{
				next.PerformClick();
				Assert.Equal(i, tabs.SelectedIndex);
				Assert.True(back.Enabled);
				Assert.Equal(i < 6, next.Enabled);
			}
			for (int i = 5; i >= 0; i--)
			{
				back.PerformClick();
				Assert.Equal(i, tabs.SelectedIndex);
				Assert.True(next.Enabled);
				Assert.Equal(i > 0, back.Enabled);
			}
		}

		[Fact]
		public void ExitClosesAndAboutNamesTheProgram()
		{
			System.Collections.Generic.List<string> captions = new System.Collections.Generic.List<string>();
			Answer(Note(captions));
			Get<MenuItem>("menuItem2").PerformClick();
			Assert.Equal(new[] { "About" }, captions);
			Get<MenuItem>("mnuExit").PerformClick();
			Assert.True(form.IsDisposed);
		}
	}
}

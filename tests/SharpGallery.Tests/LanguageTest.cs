/*
 * Switches the form to Brazilian Portuguese and back. It checks a sample of labels, buttons, tabs,
 * menus and column headers, checks that the culture field becomes pt-BR, and checks that the
 * language menu ticks follow the switch.
 */
using System.Windows.Forms;
using Xunit;

namespace SharpGallery.Tests
{
	public class LanguageTest : FormTest
	{
		private string Texts()
		{
			// The tn_ in txtPre is user data, so it must come through both switches unchanged.
			return Get<Label>("label21").Text + "|" + Get<Button>("btnNext").Text + "|" + Get<TabPage>("tabThumbnails").Text + "|"
				+ Get<MenuItem>("mnuOpen").Text + "|" + Get<ColumnHeader>("colFileName").Text + "|" + Get<TextBox>("txtPre").Text + "|"
				+ Get<MenuItem>("mnuEnglish").Checked + "|" + Get<MenuItem>("mnuPortBR").Checked;
		}

		[Fact]
		public void PortugueseAndBack()
		{
			string english = Texts();
			Assert.Equal("Destination folder:|Next >|Thumbnails|&Open project|File Name|tn_|True|False", english);
			Get<MenuItem>("mnuPortBR").PerformClick();
			Assert.Equal("Pasta de destino:|Avançar >|Miniaturas|&Abrir projeto|Nome do arquivo|tn_|False|True", Texts());
			Assert.Equal("pt-BR", Get<System.Globalization.CultureInfo>("culture").Name);
			Get<MenuItem>("mnuEnglish").PerformClick();
			Assert.Equal(english, Texts());
		}
	}
}

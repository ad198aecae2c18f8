using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SharpGallery.Tests
{
	/// <summary>
	/// Drives frmMain as its user does: the form is created as Main creates it, its controls are
	/// clicked, and the dialogs they open are answered from a timer.
	/// </summary>
	public abstract class FormTest : IDisposable
	{
		internal readonly frmMain form;
		protected readonly string dir;
		private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
		private readonly Timer timer = new Timer();
		private Form busy;
		private int unanswered;
		private readonly List<string> unexpected = new List<string>();

		static FormTest()
		{
			// Mono's file dialog opens in the folder it last showed, which a finished test has
			// deleted; it then falls back to the desktop folder and stops on a message if that is missing
			Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
		}

		protected FormTest()
		{
			form = (frmMain) Activator.CreateInstance(typeof(frmMain), true);
			form.Show();
			dir = Path.Combine(Path.GetTempPath(), "sgtest_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			timer.Interval = 100;
			timer.Tick += AnswerTick;
			timer.Start();
		}

		public void Dispose()
		{
			timer.Dispose();
			form.Dispose();
			Directory.Delete(dir, true);
			Assert.Empty(unexpected);
		}

		protected T Get<T>(string field)
		{
			return (T) typeof(frmMain).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		/// <summary>Brings a tab to the front, as clicking it does; only then can its buttons be clicked.</summary>
		protected void Tab(string tab)
		{
			Get<TabControl>("tabNav").SelectedTab = Get<TabPage>(tab);
		}

		protected void Click(string button)
		{
			Get<Button>(button).PerformClick();
		}

		/// <summary>Raises an event of a control the way the user's action does, e.g. "OnClick", "OnLostFocus".</summary>
		protected static void Raise(Control control, string onEvent)
		{
			typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null).Invoke(control, new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// Queues an answer for the next modal dialog that opens; each dialog gets the next answer
		/// in turn once the one before it has closed.
		/// </summary>
		protected void Answer(Action<Form> act)
		{
			answers.Enqueue(act);
		}

		private void AnswerTick(object sender, EventArgs e)
		{
			if (busy != null) return;
			foreach (Form open in new List<Form>(System.Linq.Enumerable.OfType<Form>(Application.OpenForms)))
				if (open.Visible && open.Modal)
				{
					if (answers.Count > 0)
					{
						// The dialogs' forms are used again, so the answer is done once this one hides
						busy = open;
						EventHandler hidden = null;
						hidden = delegate
						{
							if (open.Visible) return;
							open.VisibleChanged -= hidden;
							busy = null;
						};
						open.VisibleChanged += hidden;
						answers.Dequeue()(open);
					}
					else if (++unanswered > 30)
					{
						// A dialog the test did not expect: closed, so the test fails instead of hanging
						unexpected.Add(open.Text);
						open.DialogResult = DialogResult.Cancel;
					}
					return;
				}
		}

		/// <summary>An answer that types a file name into a file dialog, if given, and presses the button of that text.</summary>
		protected static Action<Form> Press(string button, string fileName = null)
		{
			return dialog =>
			{
				foreach (Control c in All(dialog))
					if (fileName != null && c is ComboBox && ((ComboBox) c).DropDownStyle != ComboBoxStyle.DropDownList)
						c.Text = fileName;
				foreach (Control c in All(dialog))
					if (c is Button && c.Text == button)
					{
						((Button) c).PerformClick();
						return;
					}
				throw new InvalidOperationException("no button " + button + " on " + dialog.Text);
			};
		}

		/// <summary>An answer that chooses a colour in the shared colour dialog.</summary>
		protected Action<Form> Pick(Color color)
		{
			return dialog =>
			{
				Get<ColorDialog>("colorDiag").Color = color;
				Press("OK")(dialog);
			};
		}

		/// <summary>An answer that edits the template in the HTML code dialog and presses OK or Cancel.</summary>
		protected static Action<Form> Edit(string append, string button)
		{
			return dialog =>
			{
				((frmCode) dialog).txtCode.Text += append;
				Press(button)(dialog);
			};
		}

		/// <summary>An answer that notes a message box's caption and closes it.</summary>
		protected static Action<Form> Note(List<string> captions)
		{
			return dialog =>
			{
				captions.Add(dialog.Text);
				foreach (Control c in All(dialog))
					if (c is Button) { ((Button) c).PerformClick(); return; }
			};
		}

		protected static List<Control> All(Control parent)
		{
			List<Control> all = new List<Control>();
			foreach (Control c in parent.Controls)
			{
				all.Add(c);
				all.AddRange(All(c));
			}
			return all;
		}

		protected string Picture(string name, int width, int height)
		{
			string path = Path.Combine(dir, name);
			using (Bitmap bmp = new Bitmap(width, height))
			{
				using (Graphics g = Graphics.FromImage(bmp))
					g.Clear(Color.SteelBlue);
				bmp.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);
			}
			return path;
		}

		/// <summary>Writes the gallery with "Generate" into a new folder, the named Finish boxes unchecked.</summary>
		protected string Generate(params string[] skip)
		{
			string dest = Directory.CreateDirectory(Path.Combine(dir, "out" + Directory.GetDirectories(dir).Length)).FullName;
			Tab("tabFinish");
			foreach (string box in skip)
				Get<CheckBox>(box).Checked = false;
			Get<TextBox>("txtDest").Text = dest;
			Click("btnGen");
			return dest;
		}

		/// <summary>
		/// Points "Advanced..." at the test's own folder, beside which the build put the navigation
		/// pictures: under the test host the program's folder is the host's.
		/// </summary>
		protected void NavigationPictures()
		{
			Tab("tabIndexPages");
			Get<FolderBrowserDialog>("folderDest").SelectedPath = AppDomain.CurrentDomain.BaseDirectory;
			Answer(Press("OK"));
			Click("btnAdvanced");
		}

		/// <summary>Adds pictures through "+ ADD FILES" and its file dialog.</summary>
		protected void AddFiles(params string[] paths)
		{
			Tab("tabImages");
			Answer(Open(paths));
			Click("btnAdd");
		}

		/// <summary>An answer that chooses these files in an open dialog.</summary>
		protected static Action<Form> Open(params string[] paths)
		{
			return Press("Open", "\"" + string.Join("\" \"", paths) + "\"");
		}
	}
}

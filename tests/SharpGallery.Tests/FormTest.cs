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

		protected FormTest()
		{
			form = (frmMain) Activator.CreateInstance(typeof(frmMain), true);
			form.Show();
			dir = Path.Combine(Path.GetTempPath(), "sgtest_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
		}

		public void Dispose()
		{
			form.Dispose();
			Directory.Delete(dir, true);
		}

		protected T Get<T>(string field)
		{
			return (T) typeof(frmMain).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		protected object Call(string method, params object[] args)
		{
			return typeof(frmMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
		}

		protected void Click(string button)
		{
			Get<Button>(button).PerformClick();
		}

		/// <summary>Runs act on the next dialog that opens over the form.</summary>
		protected static void WhenDialog(Action<Form> act)
		{
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form open in new List<Form>(System.Linq.Enumerable.OfType<Form>(Application.OpenForms)))
					if (open.Visible && open.Modal)
					{
						timer.Stop();
						timer.Dispose();
						act(open);
						return;
					}
			};
			timer.Start();
		}

		/// <summary>Answers the next dialog with its button of that text, after typing into a file dialog's name box.</summary>
		protected static void Answer(string button, string fileName = null)
		{
			WhenDialog(dialog =>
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
			});
		}

		/// <summary>Answers the next message box with its button; the list gets its caption.</summary>
		protected static List<string> AnswerMessage()
		{
			List<string> captions = new List<string>();
			WhenDialog(dialog =>
			{
				captions.Add(dialog.Text);
				foreach (Control c in All(dialog))
					if (c is Button) { ((Button) c).PerformClick(); return; }
			});
			return captions;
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

		/// <summary>Adds pictures through "+ ADD FILES" and its file dialog.</summary>
		protected void AddFiles(params string[] paths)
		{
			Answer("Open", "\"" + string.Join("\" \"", paths) + "\"");
			Click("btnAdd");
		}
	}
}

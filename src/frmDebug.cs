/*
 * Read-only, scrolling text box docked to fill a sizable window kept out of the taskbar, so the
 * box grows with the window.
 */
using System;
using System.Windows.Forms;

namespace SharpGallery
{
	/// <summary>
	/// Debug window: frmMain.debug() shows it and writes its messages into txtOutput.
	/// </summary>
	internal class frmDebug : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.TextBox txtOutput;

		public frmDebug()
		{
			InitializeComponent();
		}

		#region VS.NET Designer
		private void InitializeComponent()
		{
			this.txtOutput = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// txtOutput
			// 
			this.txtOutput.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtOutput.Multiline = true;
			this.txtOutput.Name = "txtOutput";
			this.txtOutput.ReadOnly = true;
			this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtOutput.TabIndex = 0;
			this.txtOutput.Text = "";
			// 
			// frmDebug
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.txtOutput});
			this.Name = "frmDebug";
			this.ShowInTaskbar = false;
			this.Text = "Debug";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

/*
 * Editor dialog for a page template: a monospaced, unwrapped text box that keeps Return and Tab,
 * closed with OK, or with Cancel or Escape through CancelButton.
 */
using System;
using System.Windows.Forms;

namespace SharpGallery
{
	/// <summary>
	/// HTML code editor: frmMain puts a page template into txtCode and keeps the edit when the
	/// dialog ends with OK.
	/// </summary>
	internal class frmCode : System.Windows.Forms.Form
	{
		/// <summary>
		/// Internal, so editCode can fill the box and read it back.
		/// </summary>
		internal System.Windows.Forms.TextBox txtCode;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public frmCode()
		{
			InitializeComponent();
		}

		#region VS.NET Designer
		private void InitializeComponent()
		{
			this.txtCode = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtCode
			// 
			this.txtCode.AcceptsReturn = true;
			this.txtCode.AcceptsTab = true;
			this.txtCode.Font = new System.Drawing.Font("Courier New", 9F);
			this.txtCode.Location = new System.Drawing.Point(8, 8);
			this.txtCode.Multiline = true;
			this.txtCode.Name = "txtCode";
			this.txtCode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtCode.Size = new System.Drawing.Size(496, 316);
			this.txtCode.TabIndex = 0;
			this.txtCode.Text = "";
			this.txtCode.WordWrap = false;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOK.Location = new System.Drawing.Point(354, 336);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel.Location = new System.Drawing.Point(432, 336);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// frmCode
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(512, 368);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.txtCode,
																		  this.btnOK,
																		  this.btnCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCode";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "HTML Code";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

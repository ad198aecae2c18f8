using System;
using System.Drawing;
using System.Windows.Forms;

namespace SharpGallery
{
	internal partial class frmMain : System.Windows.Forms.Form
	{
		#region Event Handlers
		private void mnuSave_Click(object sender, System.EventArgs e)
		{
			if (projectFile == "")
			{
				mnuSaveAs_Click(sender, e);
				return;
			}
			// A title still in the title box belongs to the project too
			txtTitle_Leave(sender, e);
			try
			{
				projectXml().Save(projectFile);
			}
			catch(Exception Exc)
			{
				MessageBox.Show("File could not be created or written to." + System.Environment.NewLine +
					"Please verify that the filename is correct, and that you have write permissions for the desired directory." +
					System.Environment.NewLine +
					System.Environment.NewLine + "Exception: " + Exc.Message,
					"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void mnuSaveAs_Click(object sender, System.EventArgs e)
		{
			if (fdSave.ShowDialog() != DialogResult.OK) return;
			projectFile = fdSave.FileName;
			mnuSave_Click(sender, e);
		}

		private void mnuOpen_Click(object sender, System.EventArgs e)
		{
			if (fdProject.ShowDialog() != DialogResult.OK) return;
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			try
			{
				doc.Load(fdProject.FileName);
				if (doc.DocumentElement.Name != "SharpGallery") throw new System.Xml.XmlException("The root element is " + doc.DocumentElement.Name);
			}
			catch(Exception Exc)
			{
				MessageBox.Show("The file is not a Sharp Gallery project: " + fdProject.FileName + ln + Exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// From the start settings, so each check box rule sees the same state as when it was saved
			loadProject(startProject);
			loadProject(doc);
			projectFile = fdProject.FileName;
		}

		private void mnuNew_Click(object sender, System.EventArgs e)
		{
			loadProject(startProject);
			projectFile = "";
		}

		private void mnuExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void mnuEnglish_Click(object sender, System.EventArgs e)
		{
			setLanguage(mnuEnglish, "en");
		}

		private void mnuPortBR_Click(object sender, System.EventArgs e)
		{
			setLanguage(mnuPortBR, "pt-BR");
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(Text, "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			tabNav.SelectedIndex = tabNav.SelectedIndex + 1;
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			tabNav.SelectedIndex = tabNav.SelectedIndex - 1;
		}

		private void btnMoveUp_Click(object sender, System.EventArgs e)
		{
			moveImage(-1);
		}

		private void txtTitle_Leave(object sender, System.EventArgs e)
		{
			if (lastSel != -1) vTitles[lastSel] = txtTitle.Text;
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			fileNameList.Clear();
			vTitles.Clear();
			prevImageList.Clear();
			listFiles.Items.Clear();
			clearSelection();
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			if (fdAbrir.ShowDialog() != DialogResult.OK) return;
			pbarLoad.Maximum = fdAbrir.FileNames.Length;
			pbarLoad.Value = 0;
			pbarLoad.Visible = true;
			foreach (string fileName in fdAbrir.FileNames)
			{
				addImage(fileName);
				pbarLoad.Value = pbarLoad.Value + 1;
				Application.DoEvents();
			}
			pbarLoad.Visible = false;
		}

		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			int[] selected = new int[listFiles.SelectedIndices.Count];
			listFiles.SelectedIndices.CopyTo(selected, 0);
			System.Array.Sort(selected);
			// From the last one back, so the indices still to remove stay valid
			for (int i = selected.Length - 1; i >= 0; i--)
			{
				fileNameList.RemoveAt(selected[i]);
				vTitles.RemoveAt(selected[i]);
				prevImageList.RemoveAt(selected[i]);
				listFiles.Items.RemoveAt(selected[i]);
			}
			clearSelection();
		}

		private void listFiles_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete) btnRemove_Click(sender, e);
		}

		private void listFiles_Click(object sender, System.EventArgs e)
		{
			if (listFiles.SelectedIndices.Count == 0) return;
			lastSel = listFiles.SelectedIndices[0];
			pboxPrev.Image = (Image) prevImageList[lastSel];
			txtTitle.Text = vTitles[lastSel].ToString();
		}

		private void listFiles_LostFocus(object sender, System.EventArgs e)
		{
			// A picture chosen with the keys raises no Click: it becomes the chosen one before the
			// title box gets the focus.
			listFiles_Click(sender, e);
		}

		private void btnMoveDown_Click(object sender, System.EventArgs e)
		{
			moveImage(1);
		}

		private void txtQuali_TextChanged(object sender, System.EventArgs e)
		{
			syncQuality(txtQuali, trackQuali);
		}

		private void trackQuali_Scroll(object sender, System.EventArgs e)
		{
			txtQuali.Text = trackQuali.Value.ToString();
		}

		private void btnColor_Click(object sender, System.EventArgs e)
		{
			btnColor.BackColor = pickColor(btnColor.BackColor);
		}

		private void chkBorder_CheckedChanged(object sender, System.EventArgs e)
		{
			setEnabled(chkBorder.Checked, lbWidth, updBorder, lbColor, btnColor);
		}

		private void chkStretch_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkStretch.Checked) chkCrop.Checked = false;
		}

		private void chkCrop_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkCrop.Checked) chkStretch.Checked = false;
		}

		private void chkHeight_CheckedChanged(object sender, System.EventArgs e)
		{
			checkSize(chkHeight, chkWidth, updHeight);
		}

		private void chkWidth_CheckedChanged(object sender, System.EventArgs e)
		{
			checkSize(chkWidth, chkHeight, updWidth);
		}

		private void btnSColor_Click(object sender, System.EventArgs e)
		{
			btnSColor.BackColor = pickColor(btnSColor.BackColor);
		}

		private void chkSBorder_CheckedChanged(object sender, System.EventArgs e)
		{
			setEnabled(chkSBorder.Checked, lbSWidth, updSBorder, lbSColor, btnSColor);
		}

		private void chkSHeight_CheckedChanged(object sender, System.EventArgs e)
		{
			checkSize(chkSHeight, chkSWidth, updSHeight);
		}

		private void chkSWidth_CheckedChanged(object sender, System.EventArgs e)
		{
			checkSize(chkSWidth, chkSHeight, updSWidth);
		}

		private void chkResize_CheckedChanged(object sender, System.EventArgs e)
		{
			setEnabled(chkResize.Checked, chkSWidth, chkSHeight, gpSQuali, gpSBorder);
			updSWidth.Enabled = chkResize.Checked && chkSWidth.Checked;
			updSHeight.Enabled = chkResize.Checked && chkSHeight.Checked;
		}

		private void txtSQuali_TextChanged(object sender, System.EventArgs e)
		{
			syncQuality(txtSQuali, trackSQuali);
		}

		private void trackSQuali_Scroll(object sender, System.EventArgs e)
		{
			txtSQuali.Text = trackSQuali.Value.ToString();
		}

		private void btnWater_Click(object sender, System.EventArgs e)
		{
			if (fdBack.ShowDialog() == DialogResult.OK) waterMarkFile = fdBack.FileName;
		}

		private void chkFlat_CheckedChanged(object sender, System.EventArgs e)
		{
			btnColorT.Enabled = chkFlat.Checked;
		}

		private void btnColorT_Click(object sender, System.EventArgs e)
		{
			btnColorT.BackColor = pickColor(btnColorT.BackColor);
		}

		private void chkSingle_CheckedChanged(object sender, System.EventArgs e)
		{
			setEnabled(!chkSingle.Checked, updRow, label9);
		}

		private void chkTableColor_CheckedChanged(object sender, System.EventArgs e)
		{
			btnTableColor.Enabled = chkTableColor.Checked;
		}

		private void btnIndexTableBackground_Click(object sender, System.EventArgs e)
		{
			pickImage(txtTableBG);
		}

		private void btnTableColor_Click(object sender, System.EventArgs e)
		{
			btnTableColor.BackColor = pickColor(btnTableColor.BackColor);
		}

		private void btnIndexText_Click(object sender, System.EventArgs e)
		{
			showTextColors(btnIndexText, IndexPageColors);
		}

		private void btnSourceCode_Click(object sender, System.EventArgs e)
		{
			IndexPageCode = editCode(IndexPageCode);
		}

		private void btnImageI_Click(object sender, System.EventArgs e)
		{
			pickImage(txtIndexBG);
		}

		private void btnColorIndex_Click(object sender, System.EventArgs e)
		{
			btnColorIndex.BackColor = pickColor(btnColorIndex.BackColor);
		}

		private void btnAdvanced_Click(object sender, System.EventArgs e)
		{
			// The folder that holds first.gif, prev.gif, index.gif, next.gif and last.gif
			if (folderDest.ShowDialog() == DialogResult.OK) navImagesFolder = folderDest.SelectedPath;
		}

		private void chkWindow_CheckedChanged(object sender, System.EventArgs e)
		{
			setEnabled(chkWindow.Checked, cboTarget, lbTarget);
		}

		private void btnImagePageCode_Click(object sender, System.EventArgs e)
		{
			ImagePageCode = editCode(ImagePageCode);
		}

		private void btnText_Click(object sender, System.EventArgs e)
		{
			showTextColors(btnText, ImagePageColors);
		}

		private void btnImageP_Click(object sender, System.EventArgs e)
		{
			pickImage(txtImagePageBG);
		}

		private void btnColorIP_Click(object sender, System.EventArgs e)
		{
			btnColorIP.BackColor = pickColor(btnColorIP.BackColor);
		}

		private void tabNav_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			btnBack.Enabled = tabNav.SelectedIndex > 0;
			btnNext.Enabled = tabNav.SelectedIndex < tabNav.TabCount - 1;
		}

		private void btnGen_Click(object sender, System.EventArgs e)
		{
			if (checkValid()) genGallery();
		}

		private void btnOpenDest_Click(object sender, System.EventArgs e)
		{
			if (folderDest.ShowDialog() == DialogResult.OK) txtDest.Text = folderDest.SelectedPath;
		}

		/// <summary>
		/// Text, link, visited link or active link: the menu's items stand in the order of the
		/// colour arrays' slots.
		/// </summary>
		private void mnuTextColor_Click(object sender, System.EventArgs e)
		{
			Color[] colors = (Color[]) mnuTextColors.Tag;
			int slot = mnuTextColors.Items.IndexOf((ToolStripItem) sender);
			colors[slot] = pickColor(colors[slot]);
		}

		/// <summary>
		/// Shows the four text colours' menu under a "Text colors..." button, for one page's colours.
		/// </summary>
		private void showTextColors(Button btnText, Color[] colors)
		{
			mnuTextColors.Tag = colors;
			mnuTextColors.Show(btnText, new Point(0, btnText.Height));
		}

		/// <summary>
		/// The shared picture dialog: the chosen file goes into txtImage.
		/// </summary>
		private void pickImage(TextBox txtImage)
		{
			if (fdBack.ShowDialog() == DialogResult.OK) txtImage.Text = fdBack.FileName;
		}

		/// <summary>
		/// The HTML code editor on a page template: gives the edit on OK, else the template as it was.
		/// </summary>
		private string editCode(string code)
		{
			if (wCode == null) wCode = new frmCode();
			wCode.txtCode.Text = code;
			if (wCode.ShowDialog(this) == DialogResult.OK) return wCode.txtCode.Text;
			return code;
		}

		/// <summary>
		/// Appends a picture to fileNameList, vTitles, prevImageList and listFiles, index for index.
		/// A file that is not a picture is reported and left out.
		/// </summary>
		private bool addImage(string fileName)
		{
			Bitmap bmpImage;
			try
			{
				Image img = Image.FromFile(fileName);
				bmpImage = new Bitmap(img);
				img.Dispose();
			}
			catch(Exception Exc)
			{
				MessageBox.Show("The file is not a valid image: " + fileName + ln + Exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(fileName);
			listFiles.Items.Add(new ListViewItem(new string[] {fileInfo.Name, bmpImage.Width + " x " + bmpImage.Height,
				System.Math.Ceiling(fileInfo.Length / 1024.0) + " KB"}));
			fileNameList.Add(fileName);
			vTitles.Add("");
			addImageList(ref bmpImage);
			bmpImage.Dispose();
			return true;
		}

		/// <summary>
		/// Moves the selected picture one place up (-1) or down (1) in all four lists.
		/// </summary>
		private void moveImage(int step)
		{
			if (listFiles.SelectedIndices.Count == 0) return;
			int from = listFiles.SelectedIndices[0];
			int to = from + step;
			if (to < 0 || to >= listFiles.Items.Count) return;
			foreach (System.Collections.ArrayList list in new System.Collections.ArrayList[] {fileNameList, vTitles, prevImageList})
			{
				object temp = list[from];
				list[from] = list[to];
				list[to] = temp;
			}
			ListViewItem item = listFiles.Items[from];
			listFiles.Items.RemoveAt(from);
			listFiles.Items.Insert(to, item);
			item.Selected = true;
			lastSel = to;
		}

		/// <summary>
		/// The shared colour dialog, starting from color: gives the colour chosen with OK, else color.
		/// </summary>
		private Color pickColor(Color color)
		{
			colorDiag.Color = color;
			if (colorDiag.ShowDialog() == DialogResult.OK) return colorDiag.Color;
			return color;
		}

		private void setEnabled(bool enabled, params Control[] controls)
		{
			foreach (Control control in controls) control.Enabled = enabled;
		}

		/// <summary>
		/// Keeps a quality box and its slider on one value: a number from 0 to 100 moves the slider,
		/// anything else puts the slider's value back into the box.
		/// </summary>
		private void syncQuality(TextBox txtQuality, TrackBar trackQuality)
		{
			int quality;
			if (int.TryParse(txtQuality.Text, out quality) && quality >= trackQuality.Minimum && quality <= trackQuality.Maximum)
				trackQuality.Value = quality;
			else
				txtQuality.Text = trackQuality.Value.ToString();
		}

		/// <summary>
		/// A size's up-down is enabled only while its box is checked (and the box itself enabled);
		/// the last checked box of the width / height pair stays checked.
		/// </summary>
		private void checkSize(CheckBox chkSize, CheckBox chkOther, NumericUpDown updSize)
		{
			if (!chkSize.Checked && !chkOther.Checked) chkSize.Checked = true;
			updSize.Enabled = chkSize.Checked && chkSize.Enabled;
		}

		/// <summary>
		/// The project as XML: each picture with its title, then every setting of the tabs by name.
		/// </summary>
		private System.Xml.XmlDocument projectXml()
		{
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			doc.AppendChild(doc.CreateElement("SharpGallery"));
			for (int i = 0; i < fileNameList.Count; i++)
				addSetting(doc, "Image", null, fileNameList[i]).SetAttribute("Title", vTitles[i].ToString());
			addControlSettings(doc, tabNav);
			addSetting(doc, "Setting", "IndexPageColors", colorList(IndexPageColors));
			addSetting(doc, "Setting", "ImagePageColors", colorList(ImagePageColors));
			addSetting(doc, "Setting", "IndexPageCode", IndexPageCode);
			addSetting(doc, "Setting", "ImagePageCode", ImagePageCode);
			addSetting(doc, "Setting", "navImagesFolder", navImagesFolder);
			addSetting(doc, "Setting", "waterMarkFile", waterMarkFile);
			return doc;
		}

		private System.Xml.XmlElement addSetting(System.Xml.XmlDocument doc, string element, string name, object value)
		{
			System.Xml.XmlElement setting = doc.CreateElement(element);
			if (name != null) setting.SetAttribute("Name", name);
			setting.InnerText = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
			return (System.Xml.XmlElement) doc.DocumentElement.AppendChild(setting);
		}

		/// <summary>
		/// Text boxes, check boxes, up-downs, sliders, the link target and the colour buttons (the flat ones).
		/// </summary>
		private void addControlSettings(System.Xml.XmlDocument doc, Control parent)
		{
			foreach (Control control in parent.Controls)
			{
				if (control.Name == "" || control == txtTitle) continue;
				if (control is CheckBox) addSetting(doc, "Setting", control.Name, ((CheckBox) control).Checked);
				else if (control is NumericUpDown) addSetting(doc, "Setting", control.Name, ((NumericUpDown) control).Value);
				else if (control is TrackBar) addSetting(doc, "Setting", control.Name, ((TrackBar) control).Value);
				else if (control is TextBox || control is ComboBox) addSetting(doc, "Setting", control.Name, control.Text);
				else if (control is Button && ((Button) control).FlatStyle == FlatStyle.Flat) addSetting(doc, "Setting", control.Name, control.BackColor.ToArgb());
				addControlSettings(doc, control);
			}
		}

		private static string colorList(Color[] colors)
		{
			string list = "";
			foreach (Color color in colors) list += (list == "" ? "" : ",") + color.ToArgb();
			return list;
		}

		/// <summary>
		/// Puts a project's pictures and settings into the window, in place of its pictures.
		/// </summary>
		private void loadProject(System.Xml.XmlDocument doc)
		{
			btnClear_Click(this, System.EventArgs.Empty);
			foreach (System.Xml.XmlElement setting in doc.DocumentElement.SelectNodes("*"))
			{
				string name = setting.GetAttribute("Name");
				string value = setting.InnerText;
				if (setting.Name == "Image")
				{
					if (addImage(value)) vTitles[vTitles.Count - 1] = setting.GetAttribute("Title");
				}
				else if (name == "IndexPageColors" || name == "ImagePageColors")
				{
					Color[] colors = name == "IndexPageColors" ? IndexPageColors : ImagePageColors;
					string[] argb = value.Split(',');
					for (int i = 0; i < colors.Length; i++) colors[i] = Color.FromArgb(int.Parse(argb[i]));
				}
				else if (name == "IndexPageCode") IndexPageCode = value;
				else if (name == "ImagePageCode") ImagePageCode = value;
				else if (name == "navImagesFolder") navImagesFolder = value;
				else if (name == "waterMarkFile") waterMarkFile = value;
				else foreach (Control control in Controls.Find(name, true)) setControl(control, value);
			}
		}

		/// <summary>
		/// Sets a control from a project setting, as addControlSettings wrote it.
		/// </summary>
		private void setControl(Control control, string value)
		{
			if (control is CheckBox) ((CheckBox) control).Checked = bool.Parse(value);
			else if (control is NumericUpDown) ((NumericUpDown) control).Value = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
			else if (control is TrackBar) ((TrackBar) control).Value = int.Parse(value);
			else if (control is Button) control.BackColor = Color.FromArgb(int.Parse(value));
			else control.Text = value;
		}

		/// <summary>
		/// Shows the window's texts from its resources for a culture: frmMain.resx holds the English
		/// ones, frmMain.pt-BR.resx the Portuguese. They are applied by field name, since the menu
		/// items and column headers have no Name at run time.
		/// </summary>
		private void setLanguage(MenuItem mnuLanguage, string cultureName)
		{
			culture = new System.Globalization.CultureInfo(cultureName);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			foreach (System.Reflection.FieldInfo field in typeof(frmMain).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
				if (field.GetValue(this) is System.ComponentModel.Component)
					resources.ApplyResources(field.GetValue(this), field.Name, culture);
			mnuEnglish.Checked = mnuLanguage == mnuEnglish;
			mnuPortBR.Checked = mnuLanguage == mnuPortBR;
		}

		private void clearSelection()
		{
			lastSel = -1;
			pboxPrev.Image = null;
			txtTitle.Text = "";
		}
		#endregion
	}
}

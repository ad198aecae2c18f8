using System;
using System.Drawing;
using System.Windows.Forms;

namespace SharpGallery
{
	internal partial class frmMain : System.Windows.Forms.Form
	{
		#region Event Handlers
		private void menuItem8_Click(object sender, System.EventArgs e)
		{
		}

		private void mnuNew_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void mnuEnglish_Click(object sender, System.EventArgs e)
		{
		}

		private void mnuPortBR_Click(object sender, System.EventArgs e)
		{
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
		}

		private void txtTitle_Leave(object sender, System.EventArgs e)
		{
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
		}

		private void btnRemove_Click(object sender, System.EventArgs e)
		{
		}

		private void listFiles_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		private void listFiles_Click(object sender, System.EventArgs e)
		{
		}

		private void listFiles_LostFocus(object sender, System.EventArgs e)
		{
		}

		private void btnMoveDown_Click(object sender, System.EventArgs e)
		{
		}

		private void txtQuali_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void trackBar1_Scroll(object sender, System.EventArgs e)
		{
		}

		private void btnColor_Click(object sender, System.EventArgs e)
		{
		}

		private void chkBorder_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void chkStretch_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void chkCrop_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void chkHeight_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void chkWidth_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void btnSColor_Click(object sender, System.EventArgs e)
		{
		}

		private void chkSBorder_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void chkSHeight_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void chkSWidth_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void chkSize_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void txtSQuali_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void trackSQuali_Scroll(object sender, System.EventArgs e)
		{
		}

		private void btnWater_Click(object sender, System.EventArgs e)
		{
		}

		private void chkFlat_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void btnColorT_Click(object sender, System.EventArgs e)
		{
		}

		private void chkSingle_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void chkTableColor_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
		}

		private void btnColorBG_Click(object sender, System.EventArgs e)
		{
		}

		private void btnIndexText_Click(object sender, System.EventArgs e)
		{
		}

		private void btnSourceCode_Click(object sender, System.EventArgs e)
		{
		}

		private void btnImageI_Click(object sender, System.EventArgs e)
		{
		}

		private void btnColorIndex_Click(object sender, System.EventArgs e)
		{
		}

		private void btnAdvanced_Click(object sender, System.EventArgs e)
		{
		}

		private void chkWindow_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void btnImagePageCode_Click(object sender, System.EventArgs e)
		{
		}

		private void btnText_Click(object sender, System.EventArgs e)
		{
		}

		private void btnImageP_Click(object sender, System.EventArgs e)
		{
		}

		private void btnColorIP_Click(object sender, System.EventArgs e)
		{
		}

		private void tabNav_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			btnBack.Enabled = tabNav.SelectedIndex > 0;
			btnNext.Enabled = tabNav.SelectedIndex < tabNav.TabCount - 1;
		}

		private void btnGen_Click(object sender, System.EventArgs e)
		{
		}

		private void btnOpenDest_Click(object sender, System.EventArgs e)
		{
		}
		#endregion
	}
}

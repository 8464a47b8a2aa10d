/*
 * Loads and saves the form's X-ray program settings in an "XRay" subkey under Main.RegistryPath in
 * HKEY_LOCAL_MACHINE. When the form is shown, an existing subkey is read by RegistryOpen, which
 * turns each stored value into a checked box and a filled path field; if there is no subkey,
 * Open() is called instead. MakeRegistry deletes the subkey through DeleteRegistry and then
 * rebuilds it from the current controls, so what is saved replaces everything saved before. The
 * remaining handlers keep the five-entry Ray group, the CLI option and the default X-ray path in
 * step with their checkboxes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.iProControl;
using iProCloud.iProControl.ComControl;
using welroRen;
using Microsoft.Win32;

namespace iProCloud.JX;

public partial class CreateXRaySetting : XtraForm
{
	/// <summary>
	/// The caller passes in an open key, and this method disposes it at the end. Whether a value
	/// name is present decides its checkbox, and the value's text fills the matching field.
	/// Controls are only ever set on or filled here, so a missing value leaves its control as the
	/// designer or an earlier step left it.
	/// </summary>
	private void RegistryOpen(RegistryKey registryKey)
	{
		chkSaveReg.Checked = true;
		// XRay001 is checked for presence only; its stored text is never read back.
		object value = registryKey.GetValue("XRay001");
		if (value != null)
		{
			chkDentian.Checked = true;
		}
		value = registryKey.GetValue("XRay000");
		if (value != null)
		{
			chkXray.Checked = true;
			txtXrayPath.Text = value.ToString();
		}
		value = registryKey.GetValue("XRay002");
		if (value != null)
		{
			ChkPiView.Checked = true;
			TxtPiView.Text = value.ToString();
		}
		value = registryKey.GetValue("XRay003");
		if (value != null)
		{
			ChkTrophy.Checked = true;
			TxtTrophy.Text = value.ToString();
			// The Etc1 to Etc3 values are read only while the main XRay003 value exists, so stray
			// extras alone change nothing.
			value = registryKey.GetValue("XRay003Etc1");
			if (value != null)
			{
				TxtImageData.Text = value.ToString();
			}
			value = registryKey.GetValue("XRay003Etc2");
			if (value != null)
			{
				ChkTrophyDB.Checked = true;
				// The stored index is a string. For example, "1" selects RdoDB item 1, and an
				// empty string is replaced by 0 before conversion, so it selects item 0.
				RdoDB.SelectedIndex = Convert.ToInt32(value.ToString().Equals("") ? ((object)0) : value);
			}
			value = registryKey.GetValue("XRay003Etc3");
			if (value != null)
			{
				chkOsstem.Checked = value.ToString().Equals("Y");
			}
		}
		// XRay010 fills the same Trophy controls as XRay003 and is read afterwards, so if both
		// exist, the XRay010 values are the ones shown. MakeRegistry writes one family or the
		// other depending on ChkTrophyDB.
		value = registryKey.GetValue("XRay010");
		if (value != null)
		{
			ChkTrophy.Checked = true;
			TxtTrophy.Text = value.ToString();
			value = registryKey.GetValue("XRay010Etc1");
			if (value != null)
			{
				TxtImageData.Text = value.ToString();
			}
			value = registryKey.GetValue("XRay010Etc2");
			if (value != null)
			{
				ChkTrophyDB.Checked = true;
				RdoDB.SelectedIndex = Convert.ToInt32(value.ToString().Equals("") ? ((object)0) : value);
			}
			value = registryKey.GetValue("XRay010Etc3");
			if (value != null)
			{
				chkOsstem.Checked = value.ToString().Equals("Y");
			}
		}
		value = registryKey.GetValue("XRay004");
		if (value != null)
		{
			ChkPlanMeca.Checked = true;
			TxtPlanMeca.Text = value.ToString();
		}
		value = registryKey.GetValue("XRay005");
		if (value != null)
		{
			ChkRamy.Checked = true;
			TxtRamyPacs.Text = value.ToString();
		}
		value = registryKey.GetValue("XRay006");
		if (value != null)
		{
			ChkPointNix.Checked = true;
			TxtPointNix.Text = value.ToString();
		}
		value = registryKey.GetValue("XRay007");
		if (value != null)
		{
			ChkSidexis.Checked = true;
			TxtSidexis.Text = value.ToString();
			value = registryKey.GetValue("XRay007Etc1");
			// Only the exact text "Y" counts as on. A missing value, "N" or any other text clears
			// the box, unlike the Trophy flags above, which are left alone when missing.
			chkChartID.Checked = value != null && value.ToString().Equals("Y");
			value = registryKey.GetValue("XRay007Etc2");
			chkSidexisOld.Checked = value != null && value.ToString().Equals("Y");
		}
		value = registryKey.GetValue("XRay008");
		if (value != null)
		{
			chkCliniView.Checked = true;
			txtCliniView.Text = value.ToString();
		}
		value = registryKey.GetValue("XRay009");
		if (value != null)
		{
			ChkDigiX.Checked = true;
			TxtDigiX.Text = value.ToString();
			value = registryKey.GetValue("XRay009Etc1");
			chkDigiXChartIDNoCut.Checked = value != null && value.ToString().Equals("Y");
		}
		value = registryKey.GetValue("XRay011");
		if (value != null)
		{
			ChkGenoray.Checked = true;
			TxtGenoray.Text = value.ToString();
			value = registryKey.GetValue("XRay011Etc1");
			chkGenorayChartIDModify.Checked = value != null && value.ToString().Equals("Y");
		}
		value = registryKey.GetValue("XRay019");
		if (value != null)
		{
			chkVceph.Checked = true;
			txtVceph.Text = value.ToString();
		}
		value = registryKey.GetValue("XRay020");
		if (value != null)
		{
			chkPapayaOP.Checked = true;
			txtPapayaOP.Text = value.ToString();
		}
		value = registryKey.GetValue("XRay012");
		if (value != null)
		{
			chkDicomGateway.Checked = true;
			txtDicomGateway.Text = value.ToString();
		}
		value = registryKey.GetValue("XRay013");
		if (value != null)
		{
			chkEasyDent4.Checked = true;
			txtEasyDent4.Text = value.ToString();
			value = registryKey.GetValue("XRay013Etc1");
			txtEasyDent4Ini.Text = ((value != null) ? value.ToString() : "");
		}
		value = registryKey.GetValue("XRay014");
		if (value != null)
		{
			chkWill.Checked = true;
			txtWill.Text = value.ToString();
			value = registryKey.GetValue("XRay014Etc1");
			txtWillIni.Text = ((value != null) ? value.ToString() : "");
		}
		value = registryKey.GetValue("XRay015");
		if (value != null)
		{
			chkSuni.Checked = true;
			txtSuni.Text = value.ToString();
		}
		value = registryKey.GetValue("XRay016");
		if (value != null)
		{
			chkDigora.Checked = true;
			txtDigora.Text = value.ToString();
		}
		value = registryKey.GetValue("XRay017");
		if (value != null)
		{
			chkPaxi.Checked = true;
			txtPaxi.Text = value.ToString();
		}
		value = registryKey.GetValue("XRay018");
		if (value != null)
		{
			chkGendex.Checked = true;
			txtGendex.Text = value.ToString();
		}
		value = registryKey.GetValue("XRay021");
		if (value != null)
		{
			ChkJellaView.Checked = true;
			txtJellaView.Text = value.ToString();
		}
		value = registryKey.GetValue("XRay022");
		if (value != null)
		{
			chkRay.Checked = true;
			txtRay.Text = value.ToString();
			// The CLI flag is read before the web field is handled. The web field is enabled only
			// when CLI mode is off, which matches chkRayCLI_CheckedChanged.
			chkRayCLI.Checked = registryKey.GetValue("XRay022Etc3") != null && registryKey.GetValue("XRay022Etc3").ToString().Equals("Y");
			value = registryKey.GetValue("XRay022Etc1");
			txtRayWeb.Text = ((value != null) ? value.ToString() : "");
			if (!chkRayCLI.Checked)
			{
				txtRayWeb.Enabled = true;
			}
		}
		value = registryKey.GetValue("XRay023");
		if (value != null)
		{
			chkXVision.Checked = true;
			txtXVision.Text = value.ToString();
		}
		value = registryKey.GetValue("XRay024");
		if (value != null)
		{
			chkRainbow.Checked = true;
			txtRainbow.Text = value.ToString();
		}
		value = registryKey.GetValue("XRay025");
		if (value != null)
		{
			chkInfinitt.Checked = true;
			txtInfinitt.Text = value.ToString();
		}
		value = registryKey.GetValue("XRay026");
		if (value != null)
		{
			chkCarestream.Checked = true;
			txtCarestream.Text = value.ToString();
			value = registryKey.GetValue("XRay026Etc1");
			txtCarestreamImgDir.Text = ((value != null) ? value.ToString() : "");
		}
		value = registryKey.GetValue("XRay027");
		if (value != null)
		{
			chkOne2.Checked = true;
			txtOne2.Text = value.ToString();
		}
		value = registryKey.GetValue("XRay028");
		if (value != null)
		{
			chkMedit.Checked = true;
			txtMedit.Text = value.ToString();
		}
		// There are five numbered Ray entries, XRay0221 to XRay0225. Each has a path, a web value
		// (Etc1) and a display name; a missing web value or name becomes an empty field.
		value = registryKey.GetValue("XRay0221");
		if (value != null)
		{
			chkRayMulti1.Checked = true;
			txtRay1.Text = value.ToString();
			value = registryKey.GetValue("XRay0221Etc1");
			txtRayWeb1.Text = ((value != null) ? value.ToString() : "");
			value = registryKey.GetValue("XRay0221Name");
			txtRayName1.Text = ((value != null) ? value.ToString() : "");
		}
		value = registryKey.GetValue("XRay0222");
		if (value != null)
		{
			chkRayMulti2.Checked = true;
			txtRay2.Text = value.ToString();
			value = registryKey.GetValue("XRay0222Etc1");
			txtRayWeb2.Text = ((value != null) ? value.ToString() : "");
			value = registryKey.GetValue("XRay0222Name");
			txtRayName2.Text = ((value != null) ? value.ToString() : "");
		}
		value = registryKey.GetValue("XRay0223");
		if (value != null)
		{
			chkRayMulti3.Checked = true;
			txtRay3.Text = value.ToString();
			value = registryKey.GetValue("XRay0223Etc1");
			txtRayWeb3.Text = ((value != null) ? value.ToString() : "");
			value = registryKey.GetValue("XRay0223Name");
			txtRayName3.Text = ((value != null) ? value.ToString() : "");
		}
		value = registryKey.GetValue("XRay0224");
		if (value != null)
		{
			chkRayMulti4.Checked = true;
			txtRay4.Text = value.ToString();
			value = registryKey.GetValue("XRay0224Etc1");
			txtRayWeb4.Text = ((value != null) ? value.ToString() : "");
			value = registryKey.GetValue("XRay0224Name");
			txtRayName4.Text = ((value != null) ? value.ToString() : "");
		}
		value = registryKey.GetValue("XRay0225");
		if (value != null)
		{
			chkRayMulti5.Checked = true;
			txtRay5.Text = value.ToString();
			value = registryKey.GetValue("XRay0225Etc1");
			txtRayWeb5.Text = ((value != null) ? value.ToString() : "");
			value = registryKey.GetValue("XRay0225Name");
			txtRayName5.Text = ((value != null) ? value.ToString() : "");
		}
		// Disposes the key that CreateXRaySetting_Shown opened, so that key must not be used after
		// this call.
		registryKey.Dispose();
	}

	/// <summary>
	/// Deleting first means the new subkey holds only what this pass writes; anything unchecked, or
	/// anything whose file is gone, disappears from the registry. After the deletion, OpenSubKey
	/// normally returns null, so CreateSubKey makes a fresh key.
	/// </summary>
	private void MakeRegistry()
	{
		DeleteRegistry();
		RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\XRay", writable: true) ?? Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\XRay");
		// Dentian stores a fixed marker and XRay000 stores its path unchecked; every other program
		// entry below is written only when its box is checked and File.Exists confirms the path.
		if (chkDentian.Checked)
		{
			registryKey.SetValue("XRay001", "Dentian");
		}
		if (chkXray.Checked)
		{
			registryKey.SetValue("XRay000", txtXrayPath.Text);
		}
		if (ChkPiView.Checked && File.Exists(TxtPiView.Text))
		{
			registryKey.SetValue("XRay002", TxtPiView.Text);
		}
		// The key family records the DB choice: XRay010 when ChkTrophyDB is checked, XRay003
		// otherwise. Inside the else branch ChkTrophyDB is false, so Etc2 and Etc3 are always
		// written as empty strings there.
		if (ChkTrophy.Checked && File.Exists(TxtTrophy.Text))
		{
			if (ChkTrophyDB.Checked)
			{
				registryKey.SetValue("XRay010", TxtTrophy.Text);
				registryKey.SetValue("XRay010Etc1", TxtImageData.Text);
				registryKey.SetValue("XRay010Etc2", ChkTrophyDB.Checked ? RdoDB.SelectedIndex.ToString() : "");
				// Osstem is saved as "Y" or an empty string, and RegistryOpen turns anything but
				// "Y" into unchecked.
				registryKey.SetValue("XRay010Etc3", ChkTrophyDB.Checked ? (chkOsstem.Checked ? "Y" : "") : "");
			}
			else
			{
				registryKey.SetValue("XRay003", TxtTrophy.Text);
				registryKey.SetValue("XRay003Etc1", TxtImageData.Text);
				registryKey.SetValue("XRay003Etc2", ChkTrophyDB.Checked ? RdoDB.SelectedIndex.ToString() : "");
				registryKey.SetValue("XRay003Etc3", ChkTrophyDB.Checked ? (chkOsstem.Checked ? "Y" : "") : "");
			}
		}
		if (ChkPlanMeca.Checked && File.Exists(TxtPlanMeca.Text))
		{
			registryKey.SetValue("XRay004", TxtPlanMeca.Text);
		}
		if (ChkRamy.Checked && File.Exists(TxtRamyPacs.Text))
		{
			registryKey.SetValue("XRay005", TxtRamyPacs.Text);
		}
		if (ChkPointNix.Checked && File.Exists(TxtPointNix.Text))
		{
			registryKey.SetValue("XRay006", TxtPointNix.Text);
		}
		if (ChkSidexis.Checked && File.Exists(TxtSidexis.Text))
		{
			registryKey.SetValue("XRay007", TxtSidexis.Text);
			// Flags here are written as "Y" or "N"; RegistryOpen treats only "Y" as true.
			registryKey.SetValue("XRay007Etc1", chkChartID.Checked ? "Y" : "N");
			registryKey.SetValue("XRay007Etc2", chkSidexisOld.Checked ? "Y" : "N");
		}
		if (chkCliniView.Checked && File.Exists(txtCliniView.Text))
		{
			registryKey.SetValue("XRay008", txtCliniView.Text);
		}
		if (ChkDigiX.Checked && File.Exists(TxtDigiX.Text))
		{
			registryKey.SetValue("XRay009", TxtDigiX.Text);
			// The DigiX flag is saved only together with the DigiX path.
			registryKey.SetValue("XRay009Etc1", chkDigiXChartIDNoCut.Checked ? "Y" : "N");
		}
		if (ChkGenoray.Checked && File.Exists(TxtGenoray.Text))
		{
			registryKey.SetValue("XRay011", TxtGenoray.Text);
			registryKey.SetValue("XRay011Etc1", chkGenorayChartIDModify.Checked ? "Y" : "N");
		}
		if (chkVceph.Checked && File.Exists(txtVceph.Text))
		{
			registryKey.SetValue("XRay019", txtVceph.Text);
		}
		if (chkPapayaOP.Checked && File.Exists(txtPapayaOP.Text))
		{
			registryKey.SetValue("XRay020", txtPapayaOP.Text);
		}
		if (chkDicomGateway.Checked && File.Exists(txtDicomGateway.Text))
		{
			registryKey.SetValue("XRay012", txtDicomGateway.Text);
		}
		if (chkEasyDent4.Checked && File.Exists(txtEasyDent4.Text))
		{
			registryKey.SetValue("XRay013", txtEasyDent4.Text);
			// The ini text is stored as typed, even if empty, and is not checked against the file
			// system.
			registryKey.SetValue("XRay013Etc1", txtEasyDent4Ini.Text);
		}
		if (chkWill.Checked && File.Exists(txtWill.Text))
		{
			registryKey.SetValue("XRay014", txtWill.Text);
			registryKey.SetValue("XRay014Etc1", txtWillIni.Text);
		}
		if (chkSuni.Checked && File.Exists(txtSuni.Text))
		{
			registryKey.SetValue("XRay015", txtSuni.Text);
		}
		if (chkDigora.Checked && File.Exists(txtDigora.Text))
		{
			registryKey.SetValue("XRay016", txtDigora.Text);
		}
		if (chkPaxi.Checked && File.Exists(txtPaxi.Text))
		{
			registryKey.SetValue("XRay017", txtPaxi.Text);
		}
		if (chkGendex.Checked && File.Exists(txtGendex.Text))
		{
			registryKey.SetValue("XRay018", txtGendex.Text);
		}
		if (ChkJellaView.Checked && File.Exists(txtJellaView.Text))
		{
			registryKey.SetValue("XRay021", txtJellaView.Text);
		}
		if (chkRay.Checked && File.Exists(txtRay.Text))
		{
			registryKey.SetValue("XRay022", txtRay.Text);
			// The CLI flag and web value are saved whenever the Ray path is valid, so the web text
			// is kept even while CLI mode leaves it disabled.
			registryKey.SetValue("XRay022Etc3", chkRayCLI.Checked ? "Y" : "N");
			registryKey.SetValue("XRay022Etc1", txtRayWeb.Text);
		}
		if (chkXVision.Checked && File.Exists(txtXVision.Text))
		{
			registryKey.SetValue("XRay023", txtXVision.Text);
		}
		if (chkRainbow.Checked && File.Exists(txtRainbow.Text))
		{
			registryKey.SetValue("XRay024", txtRainbow.Text);
		}
		if (chkInfinitt.Checked && File.Exists(txtInfinitt.Text))
		{
			registryKey.SetValue("XRay025", txtInfinitt.Text);
		}
		if (chkCarestream.Checked && File.Exists(txtCarestream.Text))
		{
			registryKey.SetValue("XRay026", txtCarestream.Text);
			// The image directory text is saved without any existence check.
			registryKey.SetValue("XRay026Etc1", txtCarestreamImgDir.Text);
		}
		if (chkOne2.Checked && File.Exists(txtOne2.Text))
		{
			registryKey.SetValue("XRay027", txtOne2.Text);
		}
		if (chkMedit.Checked && File.Exists(txtMedit.Text))
		{
			registryKey.SetValue("XRay028", txtMedit.Text);
		}
		// Each numbered Ray entry is saved on its own. The web value and name are written even
		// when empty, so they come back as empty fields.
		if (chkRayMulti1.Checked && File.Exists(txtRay1.Text))
		{
			registryKey.SetValue("XRay0221", txtRay1.Text);
			registryKey.SetValue("XRay0221Etc1", txtRayWeb1.Text);
			registryKey.SetValue("XRay0221Name", txtRayName1.Text);
		}
		if (chkRayMulti2.Checked && File.Exists(txtRay2.Text))
		{
			registryKey.SetValue("XRay0222", txtRay2.Text);
			registryKey.SetValue("XRay0222Etc1", txtRayWeb2.Text);
			registryKey.SetValue("XRay0222Name", txtRayName2.Text);
		}
		if (chkRayMulti3.Checked && File.Exists(txtRay3.Text))
		{
			registryKey.SetValue("XRay0223", txtRay3.Text);
			registryKey.SetValue("XRay0223Etc1", txtRayWeb3.Text);
			registryKey.SetValue("XRay0223Name", txtRayName3.Text);
		}
		if (chkRayMulti4.Checked && File.Exists(txtRay4.Text))
		{
			registryKey.SetValue("XRay0224", txtRay4.Text);
			registryKey.SetValue("XRay0224Etc1", txtRayWeb4.Text);
			registryKey.SetValue("XRay0224Name", txtRayName4.Text);
		}
		if (chkRayMulti5.Checked && File.Exists(txtRay5.Text))
		{
			registryKey.SetValue("XRay0225", txtRay5.Text);
			registryKey.SetValue("XRay0225Etc1", txtRayWeb5.Text);
			registryKey.SetValue("XRay0225Name", txtRayName5.Text);
		}
		// Values were written straight through the key, so disposing it here releases the handle.
		registryKey.Dispose();
	}

	/// <summary>
	/// The XRay subkey is opened only to test whether it exists; the deletion itself goes through
	/// the parent key. Registry DeleteSubKey refuses to remove a key that still has subkeys of its
	/// own.
	/// </summary>
	private void DeleteRegistry()
	{
		RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\XRay", writable: true);
		RegistryKey registryKey2 = Registry.LocalMachine.OpenSubKey(Main.RegistryPath, writable: true);
		if (registryKey != null)
		{
			registryKey2.DeleteSubKey("XRay");
			registryKey.Dispose();
		}
		registryKey2.Dispose();
		registryKey2.Dispose();
	}

	private void CreateXRaySetting_Shown(object sender, EventArgs e)
	{
		// Places the hidden Ray multi-entry group at a fixed spot on the form before any settings
		// are loaded.
		grpRaySmartDentMultySetting.Location = new Point(512, 265);
		// The key is opened writable and handed to RegistryOpen, which disposes it.
		RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\XRay", writable: true);
		if (registryKey == null)
		{
			Open();
		}
		else
		{
			RegistryOpen(registryKey);
		}
	}

	private void btnRayMulti_Click(object sender, EventArgs e)
	{
		// Only shows the group. Its checkboxes are read directly by RegistryOpen and MakeRegistry,
		// so nothing is copied here.
		grpRaySmartDentMultySetting.Visible = true;
	}

	private void btnRaySmartDentMultySetting_Click(object sender, EventArgs e)
	{
		grpRaySmartDentMultySetting.Visible = false;
		// The summary box is on when at least one of the five numbered Ray entries is checked. For
		// example, only chkRayMulti3 checked gives true, and none checked gives false.
		chkRayMulti.Checked = chkRayMulti1.Checked || chkRayMulti2.Checked || chkRayMulti3.Checked || chkRayMulti4.Checked || chkRayMulti5.Checked;
	}

	private void BtnClose_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void chkRayCLI_CheckedChanged(object sender, EventArgs e)
	{
		// In CLI mode the web field is disabled, but its text is kept and still saved.
		txtRayWeb.Enabled = !chkRayCLI.Checked;
	}

	private void chkXray_CheckedChanged(object sender, EventArgs e)
	{
		// Unchecking only disables the path field and keeps its text.
		txtXrayPath.Enabled = chkXray.Checked;
		// The default path is filled in only when the field is blank, so a path loaded from the
		// registry or typed by the user is never overwritten. MakeRegistry saves this path without
		// a File.Exists check.
		if (txtXrayPath.Enabled && string.IsNullOrWhiteSpace(txtXrayPath.Text))
		{
			txtXrayPath.Text = "C:\\Zenrorel\\iProCloud\\ImageView\\DT.IMGX.iProCloud.exe";
		}
	}

	/// <summary>
	/// Releases the designer's component container along with the form; components may be null if
	/// the designer created none.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}

using System; 
using System.Windows.Forms; 
using System.Drawing; 
using System.ComponentModel; 
using iProCloud.Model; 
namespace iProCloud.iProControl.TxControl; 
public class ucPerio : UserControl 
{ 
	private IContainer components; 
	private Label lblNo; 
	private TextBox txtMobility; 
	private Button btnFurcation; 
	private Panel panel1; 
	private CheckBox chkBOP_B3; 
	private CheckBox chkBOP_B2; 
	private CheckBox chkBOP_B1; 
	private Panel panel2; 
	private CheckBox chkPlaque_B3; 
	private CheckBox chkPlaque_B2; 
	private CheckBox chkPlaque_B1; 
	private Panel panel3; 
	private TextBox txtGM_B3; 
	private TextBox txtGM_B1; 
	private TextBox txtGM_B2; 
	private Panel panel4; 
	private TextBox txtPD_B3; 
	private TextBox txtPD_B1; 
	private TextBox txtPD_B2; 
	private Panel panel5; 
	private TextBox txtGM_L3; 
	private TextBox txtGM_L1; 
	private TextBox txtGM_L2; 
	private Panel panel6; 
	private TextBox txtPD_L3; 
	private TextBox txtPD_L1; 
	private TextBox txtPD_L2; 
	private Panel panel7; 
	private CheckBox chkPlaque_L3; 
	private CheckBox chkPlaque_L2; 
	private CheckBox chkPlaque_L1; 
	private Panel panel8; 
	private CheckBox chkBOP_L3; 
	private CheckBox chkBOP_L2; 
	private CheckBox chkBOP_L1; 
	private Button btnLFurcation1; 
	private TextBox txtNote; 
	private Panel panel9; 
	private Button btnLFurcation2; 
	private Panel pnlImplant; 
	private Button btnImplant; 
	private string _ToothNo; 
	private Perio _Perio; 
	private string _SaveData; 
	public Perio Perio 
	{ 
		get 
		{ 
			return _Perio; 
		} 
		set 
		{ 
			// A null assignment is ignored, and the previously shown values stay on screen.
			if (value != null) 
			{ 
				_Perio = value; 
				displayPerio(); 
			} 
		} 
	} 
	public string ToothNo 
	{ 
		get 
		{ 
			return _ToothNo; 
		} 
		set 
		{ 
			_ToothNo = value; 
			lblNo.Text = _ToothNo; 
			// Furcation buttons are enabled only for these tooth numbers. Teeth 14 and 24 get just
			// the two lingual buttons. This setter never disables them again, so reassigning a
			// different number leaves earlier buttons active.
			if (_ToothNo.Equals("18") || _ToothNo.Equals("17") || _ToothNo.Equals("16") || _ToothNo.Equals("28") || _ToothNo.Equals("27") || _ToothNo.Equals("26")) 
			{ 
				btnFurcation.BackColor = SystemColors.ControlLight; 
				btnLFurcation1.BackColor = SystemColors.ControlLight; 
				btnLFurcation2.BackColor = SystemColors.ControlLight; 
				btnFurcation.Enabled = true; 
				btnLFurcation1.Enabled = true; 
				btnLFurcation2.Enabled = true; 
			} 
			else if (_ToothNo.Equals("14") || _ToothNo.Equals("24")) 
			{ 
				btnLFurcation1.BackColor = SystemColors.ControlLight; 
				btnLFurcation2.BackColor = SystemColors.ControlLight; 
				btnLFurcation1.Enabled = true; 
				btnLFurcation2.Enabled = true; 
			} 
		} 
	} 
	/// <summary>
	/// Double buffering with user paint reduces flicker when many of these controls sit side by
	/// side.
	/// </summary>
	public ucPerio() 
	{ 
		InitializeComponent(); 
		SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, value: true); 
	} 
	private void displayPerio() 
	{ 
		txtMobility.Text = _Perio.Mobility.ToString(); 
		txtNote.Text = _Perio.Note; 
		// PerformClick toggles the implant state, so it only sets it correctly when the control
		// starts non-implant. Loading a second implant record into the same control would turn it
		// back off.
		if (_Perio.Implant) 
		{ 
			btnImplant.PerformClick(); 
		} 
		if (_Perio.BFurcation == "1") 
		{ 
			btnFurcation.Text = "○"; 
		} 
		else if (_Perio.BFurcation == "2") 
		{ 
			btnFurcation.Text = "◐"; 
		} 
		else if (_Perio.BFurcation == "3") 
		{ 
			btnFurcation.Text = "●"; 
		} 
		else 
		{ 
			btnFurcation.Text = ""; 
		} 
		if (_Perio.LFurcation1 == "1") 
		{ 
			btnLFurcation1.Text = "○"; 
		} 
		else if (_Perio.LFurcation1 == "2") 
		{ 
			btnLFurcation1.Text = "◐"; 
		} 
		else if (_Perio.LFurcation1 == "3") 
		{ 
			btnLFurcation1.Text = "●"; 
		} 
		else 
		{ 
			btnLFurcation1.Text = ""; 
		} 
		if (_Perio.LFurcation2 == "1") 
		{ 
			btnLFurcation2.Text = "○"; 
		} 
		else if (_Perio.LFurcation2 == "2") 
		{ 
			btnLFurcation2.Text = "◐"; 
		} 
		else if (_Perio.LFurcation2 == "3") 
		{ 
			btnLFurcation2.Text = "●"; 
		} 
		else 
		{ 
			btnLFurcation2.Text = ""; 
		} 
		// Each mark string is read as three positional flags, '1' meaning checked. A non-empty
		// string shorter than three characters throws from Substring. A null or empty string
		// leaves the boxes unchanged rather than clearing them.
		if (!string.IsNullOrEmpty(Perio.BBOP)) 
		{ 
			chkBOP_B1.Checked = Perio.BBOP.Substring(0, 1).Equals("1"); 
			chkBOP_B2.Checked = Perio.BBOP.Substring(1, 1).Equals("1"); 
			chkBOP_B3.Checked = Perio.BBOP.Substring(2, 1).Equals("1"); 
		} 
		if (!string.IsNullOrEmpty(Perio.BPlaque)) 
		{ 
			chkPlaque_B1.Checked = _Perio.BPlaque.Substring(0, 1).Equals("1"); 
			chkPlaque_B2.Checked = _Perio.BPlaque.Substring(1, 1).Equals("1"); 
			chkPlaque_B3.Checked = _Perio.BPlaque.Substring(2, 1).Equals("1"); 
		} 
		if (!string.IsNullOrEmpty(Perio.LBOP)) 
		{ 
			chkBOP_L1.Checked = _Perio.LBOP.Substring(0, 1).Equals("1"); 
			chkBOP_L2.Checked = _Perio.LBOP.Substring(1, 1).Equals("1"); 
			chkBOP_L3.Checked = _Perio.LBOP.Substring(2, 1).Equals("1"); 
		} 
		if (!string.IsNullOrEmpty(Perio.LPlaque)) 
		{ 
			chkPlaque_L1.Checked = _Perio.LPlaque.Substring(0, 1).Equals("1"); 
			chkPlaque_L2.Checked = _Perio.LPlaque.Substring(1, 1).Equals("1"); 
			chkPlaque_L3.Checked = _Perio.LPlaque.Substring(2, 1).Equals("1"); 
		} 
		txtGM_B1.Text = _Perio.BGM1.ToString(); 
		txtGM_B2.Text = _Perio.BGM2.ToString(); 
		txtGM_B3.Text = _Perio.BGM3.ToString(); 
		txtPD_B1.Text = _Perio.BPD1.ToString(); 
		txtPD_B2.Text = _Perio.BPD2.ToString(); 
		txtPD_B3.Text = _Perio.BPD3.ToString(); 
		txtGM_L1.Text = _Perio.LGM1.ToString(); 
		txtGM_L2.Text = _Perio.LGM2.ToString(); 
		txtGM_L3.Text = _Perio.LGM3.ToString(); 
		txtPD_L1.Text = _Perio.LPD1.ToString(); 
		txtPD_L2.Text = _Perio.LPD2.ToString(); 
		txtPD_L3.Text = _Perio.LPD3.ToString(); 
	} 
	/// <summary>
	/// Builds _SaveData as 12 '|'-separated fields: mobility, implant Y/N, buccal furcation 0-3,
	/// buccal BOP, buccal plaque, buccal GM, buccal PD, lingual GM, lingual PD, lingual plaque,
	/// lingual BOP, lingual furcation 1, lingual furcation 2, note. The lingual plaque/BOP order is
	/// the reverse of the buccal order, so a reader must follow this sequence exactly.
	/// </summary>
	public void getSaveData() 
	{ 
		_SaveData = ""; 
		_SaveData += txtMobility.Text; 
		_SaveData += "|"; 
		// Implant state is read from the button colour, not from _Perio, so it reflects clicks
		// made after loading.
		_SaveData += ((btnImplant.BackColor == Color.Black) ? "Y" : "N"); 
		_SaveData += "|"; 
		// Glyph to grade: "●"=3, "◐"=2, "○"=1, anything else (including "") = 0. This must stay
		// the inverse of the mapping in displayPerio.
		_SaveData += ((!btnFurcation.Text.Equals("●")) ? (btnFurcation.Text.Equals("◐") ? "2" : (btnFurcation.Text.Equals("○") ? "1" : "0")) : "3"); 
		_SaveData += "|"; 
		_SaveData += (chkBOP_B1.Checked ? "1" : "0"); 
		_SaveData += (chkBOP_B2.Checked ? "1" : "0"); 
		_SaveData += (chkBOP_B3.Checked ? "1" : "0"); 
		_SaveData += "|"; 
		_SaveData += (chkPlaque_B1.Checked ? "1" : "0"); 
		_SaveData += (chkPlaque_B2.Checked ? "1" : "0"); 
		_SaveData += (chkPlaque_B3.Checked ? "1" : "0"); 
		_SaveData += "|"; 
		// Site values are joined with ',' inside one '|' field, e.g. "2,3,1". An emptied box still
		// keeps its slot, giving "2,,1".
		_SaveData += txtGM_B1.Text; 
		_SaveData += ","; 
		_SaveData += txtGM_B2.Text; 
		_SaveData += ","; 
		_SaveData += txtGM_B3.Text; 
		_SaveData += "|"; 
		_SaveData += txtPD_B1.Text; 
		_SaveData += ","; 
		_SaveData += txtPD_B2.Text; 
		_SaveData += ","; 
		_SaveData += txtPD_B3.Text; 
		_SaveData += "|"; 
		_SaveData += txtGM_L1.Text; 
		_SaveData += ","; 
		_SaveData += txtGM_L2.Text; 
		_SaveData += ","; 
		_SaveData += txtGM_L3.Text; 
		_SaveData += "|"; 
		_SaveData += txtPD_L1.Text; 
		_SaveData += ","; 
		_SaveData += txtPD_L2.Text; 
		_SaveData += ","; 
		_SaveData += txtPD_L3.Text; 
		_SaveData += "|"; 
		_SaveData += (chkPlaque_L1.Checked ? "1" : "0"); 
		_SaveData += (chkPlaque_L2.Checked ? "1" : "0"); 
		_SaveData += (chkPlaque_L3.Checked ? "1" : "0"); 
		_SaveData += "|"; 
		_SaveData += (chkBOP_L1.Checked ? "1" : "0"); 
		_SaveData += (chkBOP_L2.Checked ? "1" : "0"); 
		_SaveData += (chkBOP_L3.Checked ? "1" : "0"); 
		_SaveData += "|"; 
		_SaveData += (btnLFurcation1.Text.Equals("●") ? "3" : (btnLFurcation1.Text.Equals("◐") ? "2" : (btnLFurcation1.Text.Equals("○") ? "1" : "0"))); 
		_SaveData += "|"; 
		_SaveData += (btnLFurcation2.Text.Equals("●") ? "3" : (btnLFurcation2.Text.Equals("◐") ? "2" : (btnLFurcation2.Text.Equals("○") ? "1" : "0"))); 
		_SaveData += "|"; 
		// The note goes in unescaped and last, so a '|' typed into it would add fields when the
		// record is split.
		_SaveData += txtNote.Text; 
	} 
	/// <summary>
	/// Cycles the grade "" → ○ → ◐ → ● → "". The tooth check repeats the set used by the ToothNo
	/// setter and throws if ToothNo was never assigned.
	/// </summary>
	private void btnFurcation_Click(object sender, EventArgs e) 
	{ 
		if (_ToothNo.Equals("18") || _ToothNo.Equals("17") || _ToothNo.Equals("16") || _ToothNo.Equals("28") || _ToothNo.Equals("27") || _ToothNo.Equals("26")) 
		{ 
			Button button = (Button)sender; 
			if (button.Text == "") 
			{ 
				button.Text = "○"; 
			} 
			else if (button.Text == "○") 
			{ 
				button.Text = "◐"; 
			} 
			else if (button.Text == "◐") 
			{ 
				button.Text = "●"; 
			} 
			else 
			{ 
				button.Text = ""; 
			} 
		} 
	} 
	private void btnFurcation_MouseDown(object sender, MouseEventArgs e) 
	{ 
	} 
	/// <summary>
	/// Shared by both lingual furcation buttons. It allows the same teeth as btnFurcation_Click
	/// plus 14 and 24.
	/// </summary>
	private void btnFurcation2_Click(object sender, EventArgs e) 
	{ 
		if (_ToothNo.Equals("18") || _ToothNo.Equals("17") || _ToothNo.Equals("16") || _ToothNo.Equals("14") || _ToothNo.Equals("28") || _ToothNo.Equals("27") || _ToothNo.Equals("26") || _ToothNo.Equals("24")) 
		{ 
			Button button = (Button)sender; 
			if (button.Text == "") 
			{ 
				button.Text = "○"; 
			} 
			else if (button.Text == "○") 
			{ 
				button.Text = "◐"; 
			} 
			else if (button.Text == "◐") 
			{ 
				button.Text = "●"; 
			} 
			else 
			{ 
				button.Text = ""; 
			} 
		} 
	} 
	/// <summary>
	/// Marking an implant clears and disables all furcation buttons. Unmarking re-enables all three
	/// regardless of tooth number, so a tooth that had them disabled becomes editable.
	/// </summary>
	private void btnImplant_Click(object sender, EventArgs e) 
	{ 
		if (btnImplant.BackColor != Color.Black) 
		{ 
			btnImplant.BackColor = Color.Black; 
			btnFurcation.Text = ""; 
			btnLFurcation1.Text = ""; 
			btnLFurcation2.Text = ""; 
			btnFurcation.Enabled = false; 
			btnLFurcation1.Enabled = false; 
			btnLFurcation2.Enabled = false; 
		} 
		else 
		{ 
			btnImplant.BackColor = SystemColors.ControlLight; 
			btnFurcation.Enabled = true; 
			btnLFurcation1.Enabled = true; 
			btnLFurcation2.Enabled = true; 
		} 
	} 
	/// <summary>
	/// Selecting all on click lets a typed digit replace the existing value.
	/// </summary>
	private void txtBox_Click(object sender, EventArgs e) 
	{ 
		((TextBoxBase)sender).SelectAll(); 
	} 
	/// <summary>
	/// Only digits and Backspace are accepted from the keyboard. Pasted text bypasses this filter,
	/// so saved fields may still contain non-digits.
	/// </summary>
	private void txtBox_KeyPress(object sender, KeyPressEventArgs e) 
	{ 
		if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back)) 
		{ 
			e.Handled = true; 
		} 
	} 
	protected override void Dispose(bool disposing) 
	{ 
		if (disposing && components != null) 
		{ 
			components.Dispose(); 
		} 
		base.Dispose(disposing); 
	} 
	private void InitializeComponent() 
	{ 
		lblNo = new System.Windows.Forms.Label(); 
		txtMobility = new System.Windows.Forms.TextBox(); 
		btnFurcation = new System.Windows.Forms.Button(); 
		panel1 = new System.Windows.Forms.Panel(); 
		chkBOP_B3 = new System.Windows.Forms.CheckBox(); 
		chkBOP_B2 = new System.Windows.Forms.CheckBox(); 
		chkBOP_B1 = new System.Windows.Forms.CheckBox(); 
		panel2 = new System.Windows.Forms.Panel(); 
		chkPlaque_B3 = new System.Windows.Forms.CheckBox(); 
		chkPlaque_B2 = new System.Windows.Forms.CheckBox(); 
		chkPlaque_B1 = new System.Windows.Forms.CheckBox(); 
		panel3 = new System.Windows.Forms.Panel(); 
		txtGM_B3 = new System.Windows.Forms.TextBox(); 
		txtGM_B1 = new System.Windows.Forms.TextBox(); 
		txtGM_B2 = new System.Windows.Forms.TextBox(); 
		panel4 = new System.Windows.Forms.Panel(); 
		txtPD_B3 = new System.Windows.Forms.TextBox(); 
		txtPD_B1 = new System.Windows.Forms.TextBox(); 
		txtPD_B2 = new System.Windows.Forms.TextBox(); 
		panel5 = new System.Windows.Forms.Panel(); 
		txtGM_L3 = new System.Windows.Forms.TextBox(); 
		txtGM_L1 = new System.Windows.Forms.TextBox(); 
		txtGM_L2 = new System.Windows.Forms.TextBox(); 
		panel6 = new System.Windows.Forms.Panel(); 
		txtPD_L3 = new System.Windows.Forms.TextBox(); 
		txtPD_L1 = new System.Windows.Forms.TextBox(); 
		txtPD_L2 = new System.Windows.Forms.TextBox(); 
		panel7 = new System.Windows.Forms.Panel(); 
		chkPlaque_L3 = new System.Windows.Forms.CheckBox(); 
		chkPlaque_L2 = new System.Windows.Forms.CheckBox(); 
		chkPlaque_L1 = new System.Windows.Forms.CheckBox(); 
		panel8 = new System.Windows.Forms.Panel(); 
		chkBOP_L3 = new System.Windows.Forms.CheckBox(); 
		chkBOP_L2 = new System.Windows.Forms.CheckBox(); 
		chkBOP_L1 = new System.Windows.Forms.CheckBox(); 
		btnLFurcation1 = new System.Windows.Forms.Button(); 
		txtNote = new System.Windows.Forms.TextBox(); 
		panel9 = new System.Windows.Forms.Panel(); 
		btnLFurcation2 = new System.Windows.Forms.Button(); 
		pnlImplant = new System.Windows.Forms.Panel(); 
		btnImplant = new System.Windows.Forms.Button(); 
		panel1.SuspendLayout(); 
		panel2.SuspendLayout(); 
		panel3.SuspendLayout(); 
		panel4.SuspendLayout(); 
		panel5.SuspendLayout(); 
		panel6.SuspendLayout(); 
		panel7.SuspendLayout(); 
		panel8.SuspendLayout(); 
		panel9.SuspendLayout(); 
		pnlImplant.SuspendLayout(); 
		SuspendLayout(); 
		lblNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; 
		lblNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
		lblNo.Font = new System.Drawing.Font("맑은 고딕", 8.999999f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129); 
		lblNo.Location = new System.Drawing.Point(0, 0); 
		lblNo.Name = "lblNo"; 
		lblNo.Size = new System.Drawing.Size(62, 17); 
		lblNo.TabIndex = 0; 
		lblNo.Text = "18"; 
		lblNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
		txtMobility.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; 
		txtMobility.Font = new System.Drawing.Font("맑은 고딕", 8.249999f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129); 
		txtMobility.Location = new System.Drawing.Point(0, 16); 
		txtMobility.Name = "txtMobility"; 
		txtMobility.Size = new System.Drawing.Size(62, 20); 
		txtMobility.TabIndex = 1; 
		txtMobility.Text = "0"; 
		txtMobility.TextAlign = System.Windows.Forms.HorizontalAlignment.Center; 
		txtMobility.Click += new System.EventHandler(txtBox_Click); 
		txtMobility.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress); 
		btnFurcation.BackColor = System.Drawing.Color.White; 
		btnFurcation.Enabled = false; 
		btnFurcation.FlatAppearance.BorderColor = System.Drawing.Color.Black; 
		btnFurcation.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
		btnFurcation.Font = new System.Drawing.Font("굴림", 9f, System.Drawing.FontStyle.Bold); 
		btnFurcation.ImageAlign = System.Drawing.ContentAlignment.TopCenter; 
		btnFurcation.Location = new System.Drawing.Point(0, 53); 
		btnFurcation.Margin = new System.Windows.Forms.Padding(0); 
		btnFurcation.Name = "btnFurcation"; 
		btnFurcation.Size = new System.Drawing.Size(62, 21); 
		btnFurcation.TabIndex = 3; 
		btnFurcation.UseVisualStyleBackColor = false; 
		btnFurcation.Click += new System.EventHandler(btnFurcation_Click); 
		btnFurcation.MouseDown += new System.Windows.Forms.MouseEventHandler(btnFurcation_MouseDown); 
		panel1.BackColor = System.Drawing.Color.White; 
		panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; 
		panel1.Controls.Add(chkBOP_B3); 
		panel1.Controls.Add(chkBOP_B2); 
		panel1.Controls.Add(chkBOP_B1); 
		panel1.Location = new System.Drawing.Point(0, 73); 
		panel1.Name = "panel1"; 
		panel1.Size = new System.Drawing.Size(62, 21); 
		panel1.TabIndex = 4; 
		chkBOP_B3.Appearance = System.Windows.Forms.Appearance.Button; 
		chkBOP_B3.BackColor = System.Drawing.SystemColors.Control; 
		chkBOP_B3.FlatAppearance.BorderSize = 0; 
		chkBOP_B3.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 128, 128); 
		chkBOP_B3.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
		chkBOP_B3.Location = new System.Drawing.Point(38, 3); 
		chkBOP_B3.Name = "chkBOP_B3"; 
		chkBOP_B3.Size = new System.Drawing.Size(16, 13); 
		chkBOP_B3.TabIndex = 7; 
		chkBOP_B3.UseVisualStyleBackColor = false; 
		chkBOP_B2.Appearance = System.Windows.Forms.Appearance.Button; 
		chkBOP_B2.BackColor = System.Drawing.SystemColors.Control; 
		chkBOP_B2.FlatAppearance.BorderSize = 0; 
		chkBOP_B2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 128, 128); 
		chkBOP_B2.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
		chkBOP_B2.Location = new System.Drawing.Point(21, 3); 
		chkBOP_B2.Name = "chkBOP_B2"; 
		chkBOP_B2.Size = new System.Drawing.Size(16, 13); 
		chkBOP_B2.TabIndex = 6; 
		chkBOP_B2.UseVisualStyleBackColor = false; 
		chkBOP_B1.Appearance = System.Windows.Forms.Appearance.Button; 
		chkBOP_B1.BackColor = System.Drawing.SystemColors.Control; 
		chkBOP_B1.FlatAppearance.BorderSize = 0; 
		chkBOP_B1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 128, 128); 
		chkBOP_B1.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
		chkBOP_B1.Location = new System.Drawing.Point(3, 3); 
		chkBOP_B1.Name = "chkBOP_B1"; 
		chkBOP_B1.Size = new System.Drawing.Size(16, 13); 
		chkBOP_B1.TabIndex = 5; 
		chkBOP_B1.UseVisualStyleBackColor = false; 
		panel2.BackColor = System.Drawing.Color.White; 
		panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; 
		panel2.Controls.Add(chkPlaque_B3); 
		panel2.Controls.Add(chkPlaque_B2); 
		panel2.Controls.Add(chkPlaque_B1); 
		panel2.Location = new System.Drawing.Point(0, 93); 
		panel2.Name = "panel2"; 
		panel2.Size = new System.Drawing.Size(62, 21); 
		panel2.TabIndex = 5; 
		chkPlaque_B3.Appearance = System.Windows.Forms.Appearance.Button; 
		chkPlaque_B3.BackColor = System.Drawing.SystemColors.Control; 
		chkPlaque_B3.FlatAppearance.BorderSize = 0; 
		chkPlaque_B3.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue; 
		chkPlaque_B3.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
		chkPlaque_B3.Location = new System.Drawing.Point(39, 3); 
		chkPlaque_B3.Name = "chkPlaque_B3"; 
		chkPlaque_B3.Size = new System.Drawing.Size(16, 13); 
		chkPlaque_B3.TabIndex = 7; 
		chkPlaque_B3.UseVisualStyleBackColor = false; 
		chkPlaque_B2.Appearance = System.Windows.Forms.Appearance.Button; 
		chkPlaque_B2.BackColor = System.Drawing.SystemColors.Control; 
		chkPlaque_B2.FlatAppearance.BorderSize = 0; 
		chkPlaque_B2.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue; 
		chkPlaque_B2.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
		chkPlaque_B2.Location = new System.Drawing.Point(21, 3); 
		chkPlaque_B2.Name = "chkPlaque_B2"; 
		chkPlaque_B2.Size = new System.Drawing.Size(16, 13); 
		chkPlaque_B2.TabIndex = 6; 
		chkPlaque_B2.UseVisualStyleBackColor = false; 
		chkPlaque_B1.Appearance = System.Windows.Forms.Appearance.Button; 
		chkPlaque_B1.BackColor = System.Drawing.SystemColors.Control; 
		chkPlaque_B1.FlatAppearance.BorderSize = 0; 
		chkPlaque_B1.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue; 
		chkPlaque_B1.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
		chkPlaque_B1.Location = new System.Drawing.Point(3, 3); 
		chkPlaque_B1.Name = "chkPlaque_B1"; 
		chkPlaque_B1.Size = new System.Drawing.Size(16, 13); 
		chkPlaque_B1.TabIndex = 5; 
		chkPlaque_B1.UseVisualStyleBackColor = false; 
		panel3.BackColor = System.Drawing.Color.White; 
		panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; 
		panel3.Controls.Add(txtGM_B3); 
		panel3.Controls.Add(txtGM_B1); 
		panel3.Controls.Add(txtGM_B2); 
		panel3.Location = new System.Drawing.Point(0, 113); 
		panel3.Name = "panel3"; 
		panel3.Size = new System.Drawing.Size(62, 21); 
		panel3.TabIndex = 6; 
		txtGM_B3.BorderStyle = System.Windows.Forms.BorderStyle.None; 
		txtGM_B3.Font = new System.Drawing.Font("맑은 고딕", 8.249999f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129); 
		txtGM_B3.ImeMode = System.Windows.Forms.ImeMode.Alpha; 
		txtGM_B3.Location = new System.Drawing.Point(35, 3); 
		txtGM_B3.Margin = new System.Windows.Forms.Padding(0); 
		txtGM_B3.Name = "txtGM_B3"; 
		txtGM_B3.Size = new System.Drawing.Size(22, 13); 
		txtGM_B3.TabIndex = 9; 
		txtGM_B3.Text = "0"; 
		txtGM_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center; 
		txtGM_B3.Click += new System.EventHandler(txtBox_Click); 
		txtGM_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress); 
		txtGM_B1.BorderStyle = System.Windows.Forms.BorderStyle.None; 
		txtGM_B1.Font = new System.Drawing.Font("맑은 고딕", 8.249999f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129); 
		txtGM_B1.ImeMode = System.Windows.Forms.ImeMode.Alpha; 
		txtGM_B1.Location = new System.Drawing.Point(3, 3); 
		txtGM_B1.Margin = new System.Windows.Forms.Padding(0); 
		txtGM_B1.Name = "txtGM_B1"; 
		txtGM_B1.Size = new System.Drawing.Size(22, 13); 
		txtGM_B1.TabIndex = 8; 
		txtGM_B1.Text = "0"; 
		txtGM_B1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center; 
		txtGM_B1.Click += new System.EventHandler(txtBox_Click); 
		txtGM_B1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress); 
		txtGM_B2.BorderStyle = System.Windows.Forms.BorderStyle.None; 
		txtGM_B2.Font = new System.Drawing.Font("맑은 고딕", 8.249999f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129); 
		txtGM_B2.ImeMode = System.Windows.Forms.ImeMode.Alpha; 
		txtGM_B2.Location = new System.Drawing.Point(19, 3); 
		txtGM_B2.Margin = new System.Windows.Forms.Padding(0); 
		txtGM_B2.Name = "txtGM_B2"; 
		txtGM_B2.Size = new System.Drawing.Size(22, 13); 
		txtGM_B2.TabIndex = 7; 
		txtGM_B2.Text = "0"; 
		txtGM_B2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center; 
		txtGM_B2.Click += new System.EventHandler(txtBox_Click); 
		txtGM_B2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress); 
		panel4.BackColor = System.Drawing.Color.White; 
		panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; 
		panel4.Controls.Add(txtPD_B3); 
		panel4.Controls.Add(txtPD_B1); 
		panel4.Controls.Add(txtPD_B2); 
		panel4.Location = new System.Drawing.Point(0, 133); 
		panel4.Name = "panel4"; 
		panel4.Size = new System.Drawing.Size(62, 21); 
		panel4.TabIndex = 7; 
		txtPD_B3.BorderStyle = System.Windows.Forms.BorderStyle.None; 
		txtPD_B3.Font = new System.Drawing.Font("맑은 고딕", 8.249999f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129); 
		txtPD_B3.ImeMode = System.Windows.Forms.ImeMode.Alpha; 
		txtPD_B3.Location = new System.Drawing.Point(35, 4); 
		txtPD_B3.Margin = new System.Windows.Forms.Padding(0); 
		txtPD_B3.Name = "txtPD_B3"; 
		txtPD_B3.Size = new System.Drawing.Size(22, 13); 
		txtPD_B3.TabIndex = 9; 
		txtPD_B3.Text = "0"; 
		txtPD_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center; 
		txtPD_B3.Click += new System.EventHandler(txtBox_Click); 
		txtPD_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress); 
		txtPD_B1.BorderStyle = System.Windows.Forms.BorderStyle.None; 
		txtPD_B1.Font = new System.Drawing.Font("맑은 고딕", 8.249999f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129); 
		txtPD_B1.ImeMode = System.Windows.Forms.ImeMode.Alpha; 
		txtPD_B1.Location = new System.Drawing.Point(3, 4); 
		txtPD_B1.Margin = new System.Windows.Forms.Padding(0); 
		txtPD_B1.Name = "txtPD_B1"; 
		txtPD_B1.Size = new System.Drawing.Size(22, 13); 
		txtPD_B1.TabIndex = 8; 
		txtPD_B1.Text = "0"; 
		txtPD_B1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center; 
		txtPD_B1.Click += new System.EventHandler(txtBox_Click); 
		txtPD_B1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress); 
		txtPD_B2.BorderStyle = System.Windows.Forms.BorderStyle.None; 
		txtPD_B2.Font = new System.Drawing.Font("맑은 고딕", 8.249999f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129); 
		txtPD_B2.ImeMode = System.Windows.Forms.ImeMode.Alpha; 
		txtPD_B2.Location = new System.Drawing.Point(19, 4); 
		txtPD_B2.Margin = new System.Windows.Forms.Padding(0); 
		txtPD_B2.Name = "txtPD_B2"; 
		txtPD_B2.Size = new System.Drawing.Size(22, 13); 
		txtPD_B2.TabIndex = 7; 
		txtPD_B2.Text = "0"; 
		txtPD_B2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center; 
		txtPD_B2.Click += new System.EventHandler(txtBox_Click); 
		txtPD_B2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress); 
		panel5.BackColor = System.Drawing.Color.White; 
		panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; 
		panel5.Controls.Add(txtGM_L3); 
		panel5.Controls.Add(txtGM_L1); 
		panel5.Controls.Add(txtGM_L2); 
		panel5.Location = new System.Drawing.Point(0, 383); 
		panel5.Name = "panel5"; 
		panel5.Size = new System.Drawing.Size(62, 21); 
		panel5.TabIndex = 8; 
		txtGM_L3.BorderStyle = System.Windows.Forms.BorderStyle.None; 
		txtGM_L3.Font = new System.Drawing.Font("맑은 고딕", 8.249999f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129); 
		txtGM_L3.ImeMode = System.Windows.Forms.ImeMode.Alpha; 
		txtGM_L3.Location = new System.Drawing.Point(35, 4); 
		txtGM_L3.Margin = new System.Windows.Forms.Padding(0); 
		txtGM_L3.Name = "txtGM_L3"; 
		txtGM_L3.Size = new System.Drawing.Size(22, 13); 
		txtGM_L3.TabIndex = 9; 
		txtGM_L3.Text = "0"; 
		txtGM_L3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center; 
		txtGM_L3.Click += new System.EventHandler(txtBox_Click); 
		txtGM_L3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress); 
		txtGM_L1.BorderStyle = System.Windows.Forms.BorderStyle.None; 
		txtGM_L1.Font = new System.Drawing.Font("맑은 고딕", 8.249999f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129); 
		txtGM_L1.ImeMode = System.Windows.Forms.ImeMode.Alpha; 
		txtGM_L1.Location = new System.Drawing.Point(3, 4); 
		txtGM_L1.Margin = new System.Windows.Forms.Padding(0); 
		txtGM_L1.Name = "txtGM_L1"; 
		txtGM_L1.Size = new System.Drawing.Size(22, 13); 
		txtGM_L1.TabIndex = 8; 
		txtGM_L1.Text = "0"; 
		txtGM_L1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center; 
		txtGM_L1.Click += new System.EventHandler(txtBox_Click); 
		txtGM_L1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress); 
		txtGM_L2.BorderStyle = System.Windows.Forms.BorderStyle.None; 
		txtGM_L2.Font = new System.Drawing.Font("맑은 고딕", 8.249999f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129); 
		txtGM_L2.ImeMode = System.Windows.Forms.ImeMode.Alpha; 
		txtGM_L2.Location = new System.Drawing.Point(20, 4); 
		txtGM_L2.Margin = new System.Windows.Forms.Padding(0); 
		txtGM_L2.Name = "txtGM_L2"; 
		txtGM_L2.Size = new System.Drawing.Size(22, 13); 
		txtGM_L2.TabIndex = 7; 
		txtGM_L2.Text = "0"; 
		txtGM_L2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center; 
		txtGM_L2.Click += new System.EventHandler(txtBox_Click); 
		txtGM_L2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress); 
		panel6.BackColor = System.Drawing.Color.White; 
		panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; 
		panel6.Controls.Add(txtPD_L3); 
		panel6.Controls.Add(txtPD_L1); 
		panel6.Controls.Add(txtPD_L2); 
		panel6.Location = new System.Drawing.Point(0, 403); 
		panel6.Name = "panel6"; 
		panel6.Size = new System.Drawing.Size(62, 21); 
		panel6.TabIndex = 9; 
		txtPD_L3.BorderStyle = System.Windows.Forms.BorderStyle.None; 
		txtPD_L3.Font = new System.Drawing.Font("맑은 고딕", 8.249999f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129); 
		txtPD_L3.ImeMode = System.Windows.Forms.ImeMode.Alpha; 
		txtPD_L3.Location = new System.Drawing.Point(35, 3); 
		txtPD_L3.Margin = new System.Windows.Forms.Padding(0); 
		txtPD_L3.Name = "txtPD_L3"; 
		txtPD_L3.Size = new System.Drawing.Size(22, 13); 
		txtPD_L3.TabIndex = 9; 
		txtPD_L3.Text = "0"; 
		txtPD_L3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center; 
		txtPD_L3.Click += new System.EventHandler(txtBox_Click); 
		txtPD_L3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress); 
		txtPD_L1.BorderStyle = System.Windows.Forms.BorderStyle.None; 
		txtPD_L1.Font = new System.Drawing.Font("맑은 고딕", 8.249999f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129); 
		txtPD_L1.ImeMode = System.Windows.Forms.ImeMode.Alpha; 
		txtPD_L1.Location = new System.Drawing.Point(3, 3); 
		txtPD_L1.Margin = new System.Windows.Forms.Padding(0); 
		txtPD_L1.Name = "txtPD_L1"; 
		txtPD_L1.Size = new System.Drawing.Size(22, 13); 
		txtPD_L1.TabIndex = 8; 
		txtPD_L1.Text = "0"; 
		txtPD_L1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center; 
		txtPD_L1.Click += new System.EventHandler(txtBox_Click); 
		txtPD_L1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress); 
		txtPD_L2.BorderStyle = System.Windows.Forms.BorderStyle.None; 
		txtPD_L2.Font = new System.Drawing.Font("맑은 고딕", 8.249999f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129); 
		txtPD_L2.ImeMode = System.Windows.Forms.ImeMode.Alpha; 
		txtPD_L2.Location = new System.Drawing.Point(20, 3); 
		txtPD_L2.Margin = new System.Windows.Forms.Padding(0); 
		txtPD_L2.Name = "txtPD_L2"; 
		txtPD_L2.Size = new System.Drawing.Size(22, 13); 
		txtPD_L2.TabIndex = 7; 
		txtPD_L2.Text = "0"; 
		txtPD_L2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center; 
		txtPD_L2.Click += new System.EventHandler(txtBox_Click); 
		txtPD_L2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress); 
		panel7.BackColor = System.Drawing.Color.White; 
		panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; 
		panel7.Controls.Add(chkPlaque_L3); 
		panel7.Controls.Add(chkPlaque_L2); 
		panel7.Controls.Add(chkPlaque_L1); 
		panel7.Location = new System.Drawing.Point(0, 423); 
		panel7.Name = "panel7"; 
		panel7.Size = new System.Drawing.Size(62, 21); 
		panel7.TabIndex = 10; 
		chkPlaque_L3.Appearance = System.Windows.Forms.Appearance.Button; 
		chkPlaque_L3.BackColor = System.Drawing.SystemColors.Control; 
		chkPlaque_L3.FlatAppearance.BorderSize = 0; 
		chkPlaque_L3.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue; 
		chkPlaque_L3.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
		chkPlaque_L3.Location = new System.Drawing.Point(39, 3); 
		chkPlaque_L3.Name = "chkPlaque_L3"; 
		chkPlaque_L3.Size = new System.Drawing.Size(16, 13); 
		chkPlaque_L3.TabIndex = 7; 
		chkPlaque_L3.UseVisualStyleBackColor = false; 
		chkPlaque_L2.Appearance = System.Windows.Forms.Appearance.Button; 
		chkPlaque_L2.BackColor = System.Drawing.SystemColors.Control; 
		chkPlaque_L2.FlatAppearance.BorderSize = 0; 
		chkPlaque_L2.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue; 
		chkPlaque_L2.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
		chkPlaque_L2.Location = new System.Drawing.Point(21, 3); 
		chkPlaque_L2.Name = "chkPlaque_L2"; 
		chkPlaque_L2.Size = new System.Drawing.Size(16, 13); 
		chkPlaque_L2.TabIndex = 6; 
		chkPlaque_L2.UseVisualStyleBackColor = false; 
		chkPlaque_L1.Appearance = System.Windows.Forms.Appearance.Button; 
		chkPlaque_L1.BackColor = System.Drawing.SystemColors.Control; 
		chkPlaque_L1.FlatAppearance.BorderSize = 0; 
		chkPlaque_L1.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue; 
		chkPlaque_L1.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
		chkPlaque_L1.Location = new System.Drawing.Point(3, 3); 
		chkPlaque_L1.Name = "chkPlaque_L1"; 
		chkPlaque_L1.Size = new System.Drawing.Size(16, 13); 
		chkPlaque_L1.TabIndex = 5; 
		chkPlaque_L1.UseVisualStyleBackColor = false; 
		panel8.BackColor = System.Drawing.Color.White; 
		panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; 
		panel8.Controls.Add(chkBOP_L3); 
		panel8.Controls.Add(chkBOP_L2); 
		panel8.Controls.Add(chkBOP_L1); 
		panel8.Location = new System.Drawing.Point(0, 443); 
		panel8.Name = "panel8"; 
		panel8.Size = new System.Drawing.Size(62, 21); 
		panel8.TabIndex = 11; 
		chkBOP_L3.Appearance = System.Windows.Forms.Appearance.Button; 
		chkBOP_L3.BackColor = System.Drawing.SystemColors.Control; 
		chkBOP_L3.FlatAppearance.BorderSize = 0; 
		chkBOP_L3.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 128, 128); 
		chkBOP_L3.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
		chkBOP_L3.Location = new System.Drawing.Point(39, 3); 
		chkBOP_L3.Name = "chkBOP_L3"; 
		chkBOP_L3.Size = new System.Drawing.Size(16, 13); 
		chkBOP_L3.TabIndex = 7; 
		chkBOP_L3.UseVisualStyleBackColor = false; 
		chkBOP_L2.Appearance = System.Windows.Forms.Appearance.Button; 
		chkBOP_L2.BackColor = System.Drawing.SystemColors.Control; 
		chkBOP_L2.FlatAppearance.BorderSize = 0; 
		chkBOP_L2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 128, 128); 
		chkBOP_L2.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
		chkBOP_L2.Location = new System.Drawing.Point(21, 3); 
		chkBOP_L2.Name = "chkBOP_L2"; 
		chkBOP_L2.Size = new System.Drawing.Size(16, 13); 
		chkBOP_L2.TabIndex = 6; 
		chkBOP_L2.UseVisualStyleBackColor = false; 
		chkBOP_L1.Appearance = System.Windows.Forms.Appearance.Button; 
		chkBOP_L1.BackColor = System.Drawing.SystemColors.Control; 
		chkBOP_L1.FlatAppearance.BorderSize = 0; 
		chkBOP_L1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 128, 128); 
		chkBOP_L1.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
		chkBOP_L1.Location = new System.Drawing.Point(3, 3); 
		chkBOP_L1.Name = "chkBOP_L1"; 
		chkBOP_L1.Size = new System.Drawing.Size(16, 13); 
		chkBOP_L1.TabIndex = 5; 
		chkBOP_L1.UseVisualStyleBackColor = false; 
		btnLFurcation1.BackColor = System.Drawing.Color.White; 
		btnLFurcation1.Enabled = false; 
		btnLFurcation1.FlatAppearance.BorderColor = System.Drawing.Color.Black; 
		btnLFurcation1.FlatAppearance.BorderSize = 0; 
		btnLFurcation1.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
		btnLFurcation1.Font = new System.Drawing.Font("굴림", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129); 
		btnLFurcation1.Location = new System.Drawing.Point(4, -1); 
		btnLFurcation1.Name = "btnLFurcation1"; 
		btnLFurcation1.Size = new System.Drawing.Size(24, 19); 
		btnLFurcation1.TabIndex = 12; 
		btnLFurcation1.TextAlign = System.Drawing.ContentAlignment.TopCenter; 
		btnLFurcation1.UseVisualStyleBackColor = false; 
		btnLFurcation1.Click += new System.EventHandler(btnFurcation2_Click); 
		txtNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; 
		txtNote.Font = new System.Drawing.Font("맑은 고딕", 8.249999f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129); 
		txtNote.Location = new System.Drawing.Point(0, 482); 
		txtNote.Name = "txtNote"; 
		txtNote.Size = new System.Drawing.Size(62, 20); 
		txtNote.TabIndex = 13; 
		panel9.BackColor = System.Drawing.Color.White; 
		panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; 
		panel9.Controls.Add(btnLFurcation2); 
		panel9.Controls.Add(btnLFurcation1); 
		panel9.Location = new System.Drawing.Point(0, 463); 
		panel9.Name = "panel9"; 
		panel9.Size = new System.Drawing.Size(62, 20); 
		panel9.TabIndex = 14; 
		btnLFurcation2.BackColor = System.Drawing.Color.White; 
		btnLFurcation2.Enabled = false; 
		btnLFurcation2.FlatAppearance.BorderColor = System.Drawing.Color.Black; 
		btnLFurcation2.FlatAppearance.BorderSize = 0; 
		btnLFurcation2.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
		btnLFurcation2.Font = new System.Drawing.Font("굴림", 9f, System.Drawing.FontStyle.Bold); 
		btnLFurcation2.Location = new System.Drawing.Point(32, -1); 
		btnLFurcation2.Margin = new System.Windows.Forms.Padding(0); 
		btnLFurcation2.Name = "btnLFurcation2"; 
		btnLFurcation2.Size = new System.Drawing.Size(24, 19); 
		btnLFurcation2.TabIndex = 13; 
		btnLFurcation2.UseVisualStyleBackColor = false; 
		btnLFurcation2.Click += new System.EventHandler(btnFurcation2_Click); 
		pnlImplant.BackColor = System.Drawing.SystemColors.ControlLight; 
		pnlImplant.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; 
		pnlImplant.Controls.Add(btnImplant); 
		pnlImplant.Location = new System.Drawing.Point(0, 35); 
		pnlImplant.Name = "pnlImplant"; 
		pnlImplant.Padding = new System.Windows.Forms.Padding(2); 
		pnlImplant.Size = new System.Drawing.Size(62, 21); 
		pnlImplant.TabIndex = 30; 
		pnlImplant.Click += new System.EventHandler(btnImplant_Click); 
		btnImplant.FlatAppearance.BorderColor = System.Drawing.Color.Black; 
		btnImplant.FlatAppearance.BorderSize = 0; 
		btnImplant.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
		btnImplant.Font = new System.Drawing.Font("굴림", 9f, System.Drawing.FontStyle.Bold); 
		btnImplant.Location = new System.Drawing.Point(26, 2); 
		btnImplant.Margin = new System.Windows.Forms.Padding(0); 
		btnImplant.Name = "btnImplant"; 
		btnImplant.Size = new System.Drawing.Size(11, 14); 
		btnImplant.TabIndex = 23; 
		btnImplant.UseVisualStyleBackColor = true; 
		btnImplant.Click += new System.EventHandler(btnImplant_Click); 
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None; 
		BackColor = System.Drawing.SystemColors.ControlLight; 
		base.Controls.Add(pnlImplant); 
		base.Controls.Add(panel9); 
		base.Controls.Add(txtNote); 
		base.Controls.Add(panel8); 
		base.Controls.Add(panel7); 
		base.Controls.Add(panel6); 
		base.Controls.Add(panel5); 
		base.Controls.Add(panel4); 
		base.Controls.Add(panel3); 
		base.Controls.Add(panel2); 
		base.Controls.Add(panel1); 
		base.Controls.Add(btnFurcation); 
		base.Controls.Add(txtMobility); 
		base.Controls.Add(lblNo); 
		base.DoubleBuffered = true; 
		base.Name = "ucPerio"; 
		base.Size = new System.Drawing.Size(62, 502); 
		panel1.ResumeLayout(false); 
		panel2.ResumeLayout(false); 
		panel3.ResumeLayout(false); 
		panel3.PerformLayout(); 
		panel4.ResumeLayout(false); 
		panel4.PerformLayout(); 
		panel5.ResumeLayout(false); 
		panel5.PerformLayout(); 
		panel6.ResumeLayout(false); 
		panel6.PerformLayout(); 
		panel7.ResumeLayout(false); 
		panel8.ResumeLayout(false); 
		panel9.ResumeLayout(false); 
		pnlImplant.ResumeLayout(false); 
		ResumeLayout(false); 
		PerformLayout(); 
	} 
}

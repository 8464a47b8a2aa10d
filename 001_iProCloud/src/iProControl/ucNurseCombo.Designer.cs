namespace iProCloud.iProControl
{
    partial class ucNurseCombo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.ChkListFilter = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.toggleSwitch1 = new DevExpress.XtraEditors.ToggleSwitch();
            this.PopGroupEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkListFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopGroupEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.AutoSize = true;
            this.popupContainerControl1.Controls.Add(this.ChkListFilter);
            this.popupContainerControl1.Controls.Add(this.toggleSwitch1);
            this.popupContainerControl1.Location = new System.Drawing.Point(3, 3);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Padding = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.popupContainerControl1.Size = new System.Drawing.Size(181, 196);
            this.popupContainerControl1.TabIndex = 69;
            // 
            // ChkListFilter
            // 
            this.ChkListFilter.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkListFilter.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkListFilter.Appearance.Options.UseFont = true;
            this.ChkListFilter.Appearance.Options.UseForeColor = true;
            this.ChkListFilter.CheckOnClick = true;
            this.ChkListFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkListFilter.Location = new System.Drawing.Point(0, 26);
            this.ChkListFilter.Name = "ChkListFilter";
            this.ChkListFilter.Size = new System.Drawing.Size(179, 170);
            this.ChkListFilter.TabIndex = 66;
            this.ChkListFilter.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.ChkListFilter_ItemCheck);
            // 
            // toggleSwitch1
            // 
            this.toggleSwitch1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleSwitch1.EditValue = true;
            this.toggleSwitch1.Location = new System.Drawing.Point(0, 2);
            this.toggleSwitch1.Name = "toggleSwitch1";
            this.toggleSwitch1.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toggleSwitch1.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.toggleSwitch1.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitch1.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitch1.Properties.ContentAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.toggleSwitch1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitch1.Properties.OffText = "단일선택";
            this.toggleSwitch1.Properties.OnText = "복수선택";
            this.toggleSwitch1.Size = new System.Drawing.Size(179, 24);
            this.toggleSwitch1.TabIndex = 67;
            this.toggleSwitch1.Toggled += new System.EventHandler(this.toggleSwitch1_Toggled);
            // 
            // PopGroupEdit
            // 
            this.PopGroupEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.PopGroupEdit.EditValue = "위생사 선택";
            this.PopGroupEdit.Location = new System.Drawing.Point(0, 0);
            this.PopGroupEdit.Name = "PopGroupEdit";
            this.PopGroupEdit.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PopGroupEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.PopGroupEdit.Properties.Appearance.Options.UseFont = true;
            this.PopGroupEdit.Properties.Appearance.Options.UseForeColor = true;
            this.PopGroupEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PopGroupEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PopGroupEdit.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PopGroupEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.PopGroupEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.PopGroupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PopGroupEdit.Properties.CloseOnLostFocus = false;
            this.PopGroupEdit.Properties.CloseOnOuterMouseClick = false;
            this.PopGroupEdit.Properties.PopupControl = this.popupContainerControl1;
            this.PopGroupEdit.Size = new System.Drawing.Size(187, 26);
            this.PopGroupEdit.TabIndex = 68;
            this.PopGroupEdit.TabStop = false;
            this.PopGroupEdit.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.PopGroupEdit_Closed);
            // 
            // ucNurseCombo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.PopGroupEdit);
            this.Controls.Add(this.popupContainerControl1);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucNurseCombo";
            this.Size = new System.Drawing.Size(187, 26);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkListFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopGroupEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.CheckedListBoxControl ChkListFilter;
        private DevExpress.XtraEditors.PopupContainerEdit PopGroupEdit;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch1;
    }
}

namespace iProCloud.XRay
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    partial class XrayShoot : DevExpress.XtraEditors.XtraForm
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

        #region Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XrayShoot));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnShoot = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblNurse = new System.Windows.Forms.Label();
            this.pan3 = new DevExpress.XtraEditors.PanelControl();
            this.rdoCA = new System.Windows.Forms.RadioButton();
            this.rdoCT = new System.Windows.Forms.RadioButton();
            this.rdoIO2 = new System.Windows.Forms.RadioButton();
            this.rdoIO = new System.Windows.Forms.RadioButton();
            this.rdoCE = new System.Windows.Forms.RadioButton();
            this.rdoPA = new System.Windows.Forms.RadioButton();
            this.ucMiniTeeth1 = new iProCloud.iProControl.ucMiniTeeth();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.twain321 = new Saraff.Twain.Twain32(this.components);
            this.btnAcquire = new DevExpress.XtraEditors.SimpleButton();
            this.dteTreatDate = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pan3)).BeginInit();
            this.pan3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteTreatDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTreatDate.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // btnShoot
            // 
            this.btnShoot.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnShoot.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnShoot.Appearance.Font")));
            this.btnShoot.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnShoot.Appearance.Options.UseBorderColor = true;
            this.btnShoot.Appearance.Options.UseFont = true;
            this.btnShoot.Appearance.Options.UseForeColor = true;
            this.btnShoot.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnShoot.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnShoot, "btnShoot");
            this.btnShoot.Name = "btnShoot";
            this.btnShoot.Click += new System.EventHandler(this.btnShoot_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCancel.Appearance.Font")));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBorderColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblNurse
            // 
            resources.ApplyResources(this.lblNurse, "lblNurse");
            this.lblNurse.BackColor = System.Drawing.Color.White;
            this.lblNurse.ForeColor = System.Drawing.Color.Black;
            this.lblNurse.Name = "lblNurse";
            // 
            // pan3
            // 
            this.pan3.Controls.Add(this.rdoCA);
            this.pan3.Controls.Add(this.rdoCT);
            this.pan3.Controls.Add(this.rdoIO2);
            this.pan3.Controls.Add(this.rdoIO);
            this.pan3.Controls.Add(this.rdoCE);
            this.pan3.Controls.Add(this.rdoPA);
            this.pan3.Controls.Add(this.ucMiniTeeth1);
            resources.ApplyResources(this.pan3, "pan3");
            this.pan3.Name = "pan3";
            // 
            // rdoCA
            // 
            resources.ApplyResources(this.rdoCA, "rdoCA");
            this.rdoCA.ForeColor = System.Drawing.Color.Black;
            this.rdoCA.Name = "rdoCA";
            this.rdoCA.TabStop = true;
            this.rdoCA.UseVisualStyleBackColor = true;
            this.rdoCA.CheckedChanged += new System.EventHandler(this.rdoCA_CheckedChanged);
            // 
            // rdoCT
            // 
            resources.ApplyResources(this.rdoCT, "rdoCT");
            this.rdoCT.ForeColor = System.Drawing.Color.Black;
            this.rdoCT.Name = "rdoCT";
            this.rdoCT.TabStop = true;
            this.rdoCT.UseVisualStyleBackColor = true;
            // 
            // rdoIO2
            // 
            resources.ApplyResources(this.rdoIO2, "rdoIO2");
            this.rdoIO2.ForeColor = System.Drawing.Color.Black;
            this.rdoIO2.Name = "rdoIO2";
            this.rdoIO2.TabStop = true;
            this.rdoIO2.UseVisualStyleBackColor = true;
            this.rdoIO2.CheckedChanged += new System.EventHandler(this.rdoIO_CheckedChanged);
            // 
            // rdoIO
            // 
            resources.ApplyResources(this.rdoIO, "rdoIO");
            this.rdoIO.ForeColor = System.Drawing.Color.Black;
            this.rdoIO.Name = "rdoIO";
            this.rdoIO.TabStop = true;
            this.rdoIO.UseVisualStyleBackColor = true;
            this.rdoIO.CheckedChanged += new System.EventHandler(this.rdoIO_CheckedChanged);
            // 
            // rdoCE
            // 
            resources.ApplyResources(this.rdoCE, "rdoCE");
            this.rdoCE.ForeColor = System.Drawing.Color.Black;
            this.rdoCE.Name = "rdoCE";
            this.rdoCE.TabStop = true;
            this.rdoCE.UseVisualStyleBackColor = true;
            // 
            // rdoPA
            // 
            resources.ApplyResources(this.rdoPA, "rdoPA");
            this.rdoPA.ForeColor = System.Drawing.Color.Black;
            this.rdoPA.Name = "rdoPA";
            this.rdoPA.TabStop = true;
            this.rdoPA.UseVisualStyleBackColor = true;
            // 
            // ucMiniTeeth1
            // 
            this.ucMiniTeeth1.Appearance.BackColor = System.Drawing.Color.White;
            this.ucMiniTeeth1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucMiniTeeth1.Appearance.Font")));
            this.ucMiniTeeth1.Appearance.Options.UseBackColor = true;
            this.ucMiniTeeth1.Appearance.Options.UseFont = true;
            this.ucMiniTeeth1.Elastic = "";
            this.ucMiniTeeth1.ElasticMode = false;
            resources.ApplyResources(this.ucMiniTeeth1, "ucMiniTeeth1");
            this.ucMiniTeeth1.ImpChk = false;
            this.ucMiniTeeth1.Name = "ucMiniTeeth1";
            this.ucMiniTeeth1.PatientID = "";
            this.ucMiniTeeth1.ShowSetting = false;
            this.ucMiniTeeth1.Tooth1 = "";
            this.ucMiniTeeth1.Tooth2 = "";
            this.ucMiniTeeth1.Tooth3 = "";
            this.ucMiniTeeth1.Tooth4 = "";
            this.ucMiniTeeth1.ToothPlan1 = null;
            this.ucMiniTeeth1.ToothPlan2 = null;
            this.ucMiniTeeth1.ToothPlan3 = null;
            this.ucMiniTeeth1.ToothPlan4 = null;
            this.ucMiniTeeth1.TreatDoctor = null;
            this.ucMiniTeeth1.TreatPlanStatus = null;
            this.ucMiniTeeth1.TreatPlanStatusMode = false;
            this.ucMiniTeeth1.UseTeethStateChangeMenu = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.simpleButton1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.Appearance.Font")));
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton1.Appearance.Options.UseBorderColor = true;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // twain321
            // 
            this.twain321.AppProductName = "Saraff.Twain.NET";
            this.twain321.IsTwain2Enable = true;
            this.twain321.Language = Saraff.Twain.TwLanguage.KOREANUSA;
            this.twain321.Parent = null;
            this.twain321.AcquireCompleted += new System.EventHandler(this.twain321_AcquireCompleted);
            this.twain321.TwainStateChanged += new System.EventHandler<Saraff.Twain.Twain32.TwainStateEventArgs>(this.twain321_TwainStateChanged);
            // 
            // btnAcquire
            // 
            this.btnAcquire.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnAcquire.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnAcquire.Appearance.Font")));
            this.btnAcquire.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnAcquire.Appearance.Options.UseBorderColor = true;
            this.btnAcquire.Appearance.Options.UseFont = true;
            this.btnAcquire.Appearance.Options.UseForeColor = true;
            this.btnAcquire.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.btnAcquire, "btnAcquire");
            this.btnAcquire.Name = "btnAcquire";
            this.btnAcquire.Click += new System.EventHandler(this.btnAcquire_Click);
            // 
            // dteTreatDate
            // 
            resources.ApplyResources(this.dteTreatDate, "dteTreatDate");
            this.dteTreatDate.Name = "dteTreatDate";
            this.dteTreatDate.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dteTreatDate.Properties.Appearance.Font")));
            this.dteTreatDate.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.dteTreatDate.Properties.Appearance.Options.UseFont = true;
            this.dteTreatDate.Properties.Appearance.Options.UseForeColor = true;
            this.dteTreatDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(editorButtonImageOptions2, "editorButtonImageOptions2");
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.dteTreatDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteTreatDate.Properties.Buttons"))), resources.GetString("dteTreatDate.Properties.Buttons1"), ((int)(resources.GetObject("dteTreatDate.Properties.Buttons2"))), ((bool)(resources.GetObject("dteTreatDate.Properties.Buttons3"))), ((bool)(resources.GetObject("dteTreatDate.Properties.Buttons4"))), ((bool)(resources.GetObject("dteTreatDate.Properties.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("dteTreatDate.Properties.Buttons6"), resources.GetObject("dteTreatDate.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("dteTreatDate.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("dteTreatDate.Properties.Buttons9"))))});
            this.dteTreatDate.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.dteTreatDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteTreatDate.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // XrayShoot
            // 
            this.AcceptButton = this.btnShoot;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnAcquire);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.pan3);
            this.Controls.Add(this.dteTreatDate);
            this.Controls.Add(this.lblNurse);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnShoot);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XrayShoot";
            this.Load += new System.EventHandler(this.ImageShoot_Load);
            this.Shown += new System.EventHandler(this.XrayShoot_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pan3)).EndInit();
            this.pan3.ResumeLayout(false);
            this.pan3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteTreatDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTreatDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.SimpleButton btnShoot;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.DateEdit dteTreatDate;
        private Label lblNurse;

        private DevExpress.XtraEditors.PanelControl pan3;
        private RadioButton rdoCA;
        private RadioButton rdoCT;
        private RadioButton rdoIO2;
        private RadioButton rdoIO;
        private RadioButton rdoCE;
        private RadioButton rdoPA;
        private iProCloud.iProControl.ucMiniTeeth ucMiniTeeth1;
        private Saraff.Twain.Twain32 twain321;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnAcquire;
    }
}

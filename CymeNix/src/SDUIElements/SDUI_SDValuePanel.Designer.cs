using System.Windows.Forms;

namespace CymeNix.SDUIElements {
    partial class SDUI_SDValuePanel {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SDUI_SDValuePanel));
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.uiCatalogIcon = new System.Windows.Forms.PictureBox();
            this.uiSpeaker = new System.Windows.Forms.PictureBox();
            this.uiGlobalDeleteIcon = new System.Windows.Forms.PictureBox();
            this.uiGlobalEditorPencil = new System.Windows.Forms.PictureBox();
            this.uiHelpIcon = new System.Windows.Forms.PictureBox();
            this.uiMinMaxMover = new System.Windows.Forms.PictureBox();
            this.innerPanel = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCatalogIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiSpeaker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGlobalDeleteIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGlobalEditorPencil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiHelpIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiMinMaxMover)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.groupBox.Controls.Add(this.uiCatalogIcon);
            this.groupBox.Controls.Add(this.uiSpeaker);
            this.groupBox.Controls.Add(this.uiGlobalDeleteIcon);
            this.groupBox.Controls.Add(this.uiGlobalEditorPencil);
            this.groupBox.Controls.Add(this.uiHelpIcon);
            this.groupBox.Controls.Add(this.uiMinMaxMover);
            this.groupBox.Controls.Add(this.innerPanel);
            this.groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.groupBox.Location = new System.Drawing.Point(0, 0);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(368, 540);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "            SD Value Panel";
            // 
            // uiCatalogIcon
            // 
            this.uiCatalogIcon.Image = global::CymeNix.SDUIElements.Properties.Resources.p_catalog_icon_dark_64x64;
            this.uiCatalogIcon.InitialImage = global::CymeNix.SDUIElements.Properties.Resources.p_catalog_icon_dark_64x64;
            this.uiCatalogIcon.Location = new System.Drawing.Point(3, 0);
            this.uiCatalogIcon.Name = "uiCatalogIcon";
            this.uiCatalogIcon.Size = new System.Drawing.Size(16, 16);
            this.uiCatalogIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.uiCatalogIcon.TabIndex = 0;
            this.uiCatalogIcon.TabStop = false;
            this.uiCatalogIcon.Click += new System.EventHandler(this.uiCatalogIcon_Click);
            this.uiCatalogIcon.MouseEnter += new System.EventHandler(this.uiCatalogIcon_MouseEnter);
            this.uiCatalogIcon.MouseLeave += new System.EventHandler(this.uiCatalogIcon_MouseLeave);
            // 
            // uiSpeaker
            // 
            this.uiSpeaker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiSpeaker.Image = ((System.Drawing.Image)(resources.GetObject("uiSpeaker.Image")));
            this.uiSpeaker.InitialImage = ((System.Drawing.Image)(resources.GetObject("uiSpeaker.InitialImage")));
            this.uiSpeaker.Location = new System.Drawing.Point(285, 0);
            this.uiSpeaker.Name = "uiSpeaker";
            this.uiSpeaker.Size = new System.Drawing.Size(16, 16);
            this.uiSpeaker.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.uiSpeaker.TabIndex = 4;
            this.uiSpeaker.TabStop = false;
            this.uiSpeaker.Visible = false;
            this.uiSpeaker.Click += new System.EventHandler(this.uiSpeaker_Click);
            this.uiSpeaker.MouseEnter += new System.EventHandler(this.uiSpeaker_MouseEnter);
            this.uiSpeaker.MouseLeave += new System.EventHandler(this.uiSpeaker_MouseLeave);
            // 
            // uiGlobalDeleteIcon
            // 
            this.uiGlobalDeleteIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGlobalDeleteIcon.Image = ((System.Drawing.Image)(resources.GetObject("uiGlobalDeleteIcon.Image")));
            this.uiGlobalDeleteIcon.InitialImage = ((System.Drawing.Image)(resources.GetObject("uiGlobalDeleteIcon.InitialImage")));
            this.uiGlobalDeleteIcon.Location = new System.Drawing.Point(306, 0);
            this.uiGlobalDeleteIcon.Name = "uiGlobalDeleteIcon";
            this.uiGlobalDeleteIcon.Size = new System.Drawing.Size(16, 16);
            this.uiGlobalDeleteIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.uiGlobalDeleteIcon.TabIndex = 3;
            this.uiGlobalDeleteIcon.TabStop = false;
            this.toolTip.SetToolTip(this.uiGlobalDeleteIcon, resources.GetString("uiGlobalDeleteIcon.ToolTip"));
            this.uiGlobalDeleteIcon.Visible = false;
            this.uiGlobalDeleteIcon.Click += new System.EventHandler(this.uiGlobalDeleteIcon_Click);
            this.uiGlobalDeleteIcon.MouseEnter += new System.EventHandler(this.uiDelete_MouseEnter);
            this.uiGlobalDeleteIcon.MouseLeave += new System.EventHandler(this.uiDelete_MouseLeave);
            // 
            // uiGlobalEditorPencil
            // 
            this.uiGlobalEditorPencil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGlobalEditorPencil.Image = ((System.Drawing.Image)(resources.GetObject("uiGlobalEditorPencil.Image")));
            this.uiGlobalEditorPencil.InitialImage = ((System.Drawing.Image)(resources.GetObject("uiGlobalEditorPencil.InitialImage")));
            this.uiGlobalEditorPencil.Location = new System.Drawing.Point(327, 0);
            this.uiGlobalEditorPencil.Name = "uiGlobalEditorPencil";
            this.uiGlobalEditorPencil.Size = new System.Drawing.Size(16, 16);
            this.uiGlobalEditorPencil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.uiGlobalEditorPencil.TabIndex = 2;
            this.uiGlobalEditorPencil.TabStop = false;
            this.uiGlobalEditorPencil.Click += new System.EventHandler(this.uiGlobalPencil_Click);
            this.uiGlobalEditorPencil.MouseEnter += new System.EventHandler(this.uiGlobalPencil_MouseEnter);
            this.uiGlobalEditorPencil.MouseLeave += new System.EventHandler(this.uiGlobalPencil_MouseLeave);
            // 
            // uiHelpIcon
            // 
            this.uiHelpIcon.Image = ((System.Drawing.Image)(resources.GetObject("uiHelpIcon.Image")));
            this.uiHelpIcon.InitialImage = ((System.Drawing.Image)(resources.GetObject("uiHelpIcon.InitialImage")));
            this.uiHelpIcon.Location = new System.Drawing.Point(24, 0);
            this.uiHelpIcon.Name = "uiHelpIcon";
            this.uiHelpIcon.Size = new System.Drawing.Size(16, 16);
            this.uiHelpIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.uiHelpIcon.TabIndex = 1;
            this.uiHelpIcon.TabStop = false;
            this.uiHelpIcon.Click += new System.EventHandler(this.uiHelp_Click);
            this.uiHelpIcon.MouseEnter += new System.EventHandler(this.uiHelp_MouseEnter);
            this.uiHelpIcon.MouseLeave += new System.EventHandler(this.uiHelp_MouseLeave);
            // 
            // uiMinMaxMover
            // 
            this.uiMinMaxMover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiMinMaxMover.Image = ((System.Drawing.Image)(resources.GetObject("uiMinMaxMover.Image")));
            this.uiMinMaxMover.InitialImage = ((System.Drawing.Image)(resources.GetObject("uiMinMaxMover.InitialImage")));
            this.uiMinMaxMover.Location = new System.Drawing.Point(348, 0);
            this.uiMinMaxMover.Name = "uiMinMaxMover";
            this.uiMinMaxMover.Size = new System.Drawing.Size(16, 16);
            this.uiMinMaxMover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.uiMinMaxMover.TabIndex = 0;
            this.uiMinMaxMover.TabStop = false;
            this.uiMinMaxMover.Click += new System.EventHandler(this.uiMinMaxMover_Click);
            this.uiMinMaxMover.MouseEnter += new System.EventHandler(this.uiMinMaxMover_MouseEnter);
            this.uiMinMaxMover.MouseLeave += new System.EventHandler(this.uiMinMaxMover_MouseLeave);
            // 
            // innerPanel
            // 
            this.innerPanel.AutoScroll = true;
            this.innerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.innerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerPanel.Location = new System.Drawing.Point(3, 16);
            this.innerPanel.Name = "innerPanel";
            this.innerPanel.Size = new System.Drawing.Size(362, 521);
            this.innerPanel.TabIndex = 0;
            this.innerPanel.Click += new System.EventHandler(this.innerPanel_Click);
            this.innerPanel.Layout += new System.Windows.Forms.LayoutEventHandler(this.layout_Components);
            // 
            // SDUI_SDValuePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.Controls.Add(this.groupBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.Name = "SDUI_SDValuePanel";
            this.Size = new System.Drawing.Size(368, 540);
            this.groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCatalogIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiSpeaker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGlobalDeleteIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGlobalEditorPencil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiHelpIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiMinMaxMover)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        [System.NonSerialized]
        protected GroupBox groupBox;
        [System.NonSerialized]
        protected Panel innerPanel;
        protected PictureBox uiSpeaker;
        [System.NonSerialized]
        protected PictureBox uiMinMaxMover;
        [System.NonSerialized]
        protected PictureBox uiGlobalDeleteIcon;
        [System.NonSerialized]
        protected PictureBox uiGlobalEditorPencil;
        [System.NonSerialized]
        public PictureBox uiHelpIcon;
        [System.NonSerialized]
        protected ToolTip toolTip;
        private PictureBox uiCatalogIcon;
    }
}

namespace CymeNix.SDUIForms
{
    partial class PDInfoDialog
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDInfoDialog));
            this.textInfoBox = new System.Windows.Forms.TextBox();
            this.uiVendorLogo = new System.Windows.Forms.PictureBox();
            this.uiCymeNixLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiVendorLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCymeNixLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // textInfoBox
            // 
            this.textInfoBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textInfoBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.textInfoBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textInfoBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.textInfoBox.ForeColor = System.Drawing.Color.Gainsboro;
            this.textInfoBox.Location = new System.Drawing.Point(10, 10);
            this.textInfoBox.Multiline = true;
            this.textInfoBox.Name = "textInfoBox";
            this.textInfoBox.ReadOnly = true;
            this.textInfoBox.Size = new System.Drawing.Size(510, 420);
            this.textInfoBox.TabIndex = 1;
            this.textInfoBox.Text = "CymeNix are (c) 2016 Jonas Keller of CymeNix.";
            this.textInfoBox.Enter += new System.EventHandler(this.textInfoBox_Enter);
            // 
            // uiVendorLogo
            // 
            this.uiVendorLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiVendorLogo.Location = new System.Drawing.Point(446, 42);
            this.uiVendorLogo.Name = "uiVendorLogo";
            this.uiVendorLogo.Size = new System.Drawing.Size(48, 48);
            this.uiVendorLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.uiVendorLogo.TabIndex = 4;
            this.uiVendorLogo.TabStop = false;
            // 
            // uiCymeNixLogo
            // 
            this.uiCymeNixLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiCymeNixLogo.Image = ((System.Drawing.Image)(resources.GetObject("uiCymeNixLogo.Image")));
            this.uiCymeNixLogo.InitialImage = ((System.Drawing.Image)(resources.GetObject("uiCymeNixLogo.InitialImage")));
            this.uiCymeNixLogo.Location = new System.Drawing.Point(410, 46);
            this.uiCymeNixLogo.Name = "uiCymeNixLogo";
            this.uiCymeNixLogo.Size = new System.Drawing.Size(96, 48);
            this.uiCymeNixLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.uiCymeNixLogo.TabIndex = 5;
            this.uiCymeNixLogo.TabStop = false;
            // 
            // PDInfoDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.ClientSize = new System.Drawing.Size(530, 439);
            this.Controls.Add(this.uiCymeNixLogo);
            this.Controls.Add(this.uiVendorLogo);
            this.Controls.Add(this.textInfoBox);
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PDInfoDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "About";
            ((System.ComponentModel.ISupportInitialize)(this.uiVendorLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCymeNixLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.PictureBox uiVendorLogo;
        public System.Windows.Forms.PictureBox uiCymeNixLogo;
        internal System.Windows.Forms.TextBox textInfoBox;
    }
}

namespace CymeNix.SDUIForms
{
    partial class FormManagementModelScorecard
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManagementModelScorecard));
            this.pictureBoxManagement = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxManagement)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxManagement
            // 
            this.pictureBoxManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxManagement.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxManagement.Name = "pictureBoxManagement";
            this.pictureBoxManagement.Size = new System.Drawing.Size(1024, 761);
            this.pictureBoxManagement.TabIndex = 0;
            this.pictureBoxManagement.TabStop = false;
            this.pictureBoxManagement.Click += new System.EventHandler(this.pictureBoxManagement_Click);
            // 
            // FormManagementModelScorecard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1024, 761);
            this.Controls.Add(this.pictureBoxManagement);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1040, 800);
            this.Name = "FormManagementModelScorecard";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormBalancedScorecard";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxManagement)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.PictureBox pictureBoxManagement;
    }
}

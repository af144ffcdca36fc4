namespace VipPimRingTone
{
    partial class FrmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvwSettings = new System.Windows.Forms.ListView();
            this.colCategory = new System.Windows.Forms.ColumnHeader();
            this.colRingTone = new System.Windows.Forms.ColumnHeader();
            this.lblCategory = new System.Windows.Forms.Label();
            this.txtCategory = new System.Windows.Forms.TextBox();
            this.lblRingTone = new System.Windows.Forms.Label();
            this.txtRingTone = new System.Windows.Forms.TextBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvwSettings
            // 
            this.lvwSettings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCategory,
            this.colRingTone});
            this.lvwSettings.FullRowSelect = true;
            this.lvwSettings.Location = new System.Drawing.Point(3, 3);
            this.lvwSettings.Name = "lvwSettings";
            this.lvwSettings.Size = new System.Drawing.Size(234, 150);
            this.lvwSettings.View = System.Windows.Forms.View.Details;
            this.lvwSettings.SelectedIndexChanged += new System.EventHandler(this.lvwSettings_SelectedIndexChanged);
            // 
            // colCategory
            // 
            this.colCategory.Text = "Category";
            this.colCategory.Width = 80;
            // 
            // colRingTone
            // 
            this.colRingTone.Text = "Ring Tone";
            this.colRingTone.Width = 150;
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(3, 162);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(70, 20);
            this.lblCategory.Text = "Category";
            // 
            // txtCategory
            // 
            this.txtCategory.Location = new System.Drawing.Point(79, 159);
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Size = new System.Drawing.Size(158, 21);
            // 
            // lblRingTone
            // 
            this.lblRingTone.Location = new System.Drawing.Point(3, 189);
            this.lblRingTone.Name = "lblRingTone";
            this.lblRingTone.Size = new System.Drawing.Size(70, 20);
            this.lblRingTone.Text = "Ring Tone";
            // 
            // txtRingTone
            // 
            this.txtRingTone.Location = new System.Drawing.Point(79, 186);
            this.txtRingTone.Name = "txtRingTone";
            this.txtRingTone.Size = new System.Drawing.Size(158, 21);
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(162, 213);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.Text = "Set";
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // FrmMain
            // 
            this.ClientSize = new System.Drawing.Size(240, 240);
            this.Controls.Add(this.lvwSettings);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.txtCategory);
            this.Controls.Add(this.lblRingTone);
            this.Controls.Add(this.txtRingTone);
            this.Controls.Add(this.btnSet);
            this.Name = "FrmMain";
            this.Text = "VipPimRingTone";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvwSettings;
        private System.Windows.Forms.ColumnHeader colCategory;
        private System.Windows.Forms.ColumnHeader colRingTone;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.TextBox txtCategory;
        private System.Windows.Forms.Label lblRingTone;
        private System.Windows.Forms.TextBox txtRingTone;
        private System.Windows.Forms.Button btnSet;
    }
}

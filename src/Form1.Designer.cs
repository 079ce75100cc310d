namespace Import
{
    partial class Form1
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mi_new_file = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_files_list = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_new_file,
            this.mi_files_list});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1100, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // mi_new_file
            // 
            this.mi_new_file.Name = "mi_new_file";
            this.mi_new_file.Size = new System.Drawing.Size(70, 20);
            this.mi_new_file.Text = "תיק חדש";
            this.mi_new_file.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // mi_files_list
            // 
            this.mi_files_list.Name = "mi_files_list";
            this.mi_files_list.Size = new System.Drawing.Size(90, 20);
            this.mi_files_list.Text = "רשימת תיקים";
            this.mi_files_list.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 776);
            this.panel1.TabIndex = 1;
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1100, 800);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "עלות יבוא";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mi_new_file;
        private System.Windows.Forms.ToolStripMenuItem mi_files_list;
        private System.Windows.Forms.Panel panel1;
    }
}

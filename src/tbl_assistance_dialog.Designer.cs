namespace Import
{
    partial class tbl_assistance_dialog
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
            this.dgv_values = new System.Windows.Forms.DataGridView();
            this.col_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_values)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_values
            // 
            this.dgv_values.AllowUserToAddRows = false;
            this.dgv_values.AllowUserToDeleteRows = false;
            this.dgv_values.AutoGenerateColumns = false;
            this.dgv_values.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_values.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_id,
            this.col_name});
            this.dgv_values.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_values.Location = new System.Drawing.Point(0, 0);
            this.dgv_values.Name = "dgv_values";
            this.dgv_values.ReadOnly = true;
            this.dgv_values.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_values.Size = new System.Drawing.Size(400, 350);
            this.dgv_values.TabIndex = 0;
            this.dgv_values.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_values_CellDoubleClick);
            this.dgv_values.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_values_KeyDown);
            // 
            // col_id
            // 
            this.col_id.HeaderText = "קוד";
            this.col_id.Name = "col_id";
            // 
            // col_name
            // 
            this.col_name.HeaderText = "שם";
            this.col_name.Name = "col_name";
            // 
            // tbl_assistance_dialog
            // 
            this.ClientSize = new System.Drawing.Size(400, 350);
            this.Controls.Add(this.dgv_values);
            this.Name = "tbl_assistance_dialog";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "בחירה מטבלה";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_values)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgv_values;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_name;
    }
}

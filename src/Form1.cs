using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Import
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The name of the menu item whose control ChangeControl shows.
        /// </summary>
        public string ChangeMenuItem { get; set; }

        public Form1()
        {
            InitializeComponent();
            ChangeMenuItem = mi_files_list.Name;
            ChangeControl();
        }

        /// <summary>
        /// Disposes the current control and shows the one of ChangeMenuItem: a new file for
        /// mi_new_file, the files list otherwise.
        /// </summary>
        public void ChangeControl()
        {
            if (ChangeMenuItem == mi_new_file.Name)
            {
                showControl(new file_details(null));
            }
            else
            {
                showFilesList();
            }
        }

        /// <summary>
        /// Mono's ShowDialog sets Enabled false on every open form while a dialog or a message box
        /// is up, where Windows disables the owner's window and leaves Enabled alone. file_details
        /// reads Enabled as its trade-term and mode rules and zeroes a field that turns disabled,
        /// so Form1 stays enabled, as it would on Windows.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (!Enabled)
                Enabled = true;
            else
                base.OnEnabledChanged(e);
        }

        private void menuItem_Click(object sender, EventArgs e)
        {
            // "No" keeps the changed file on screen.
            if (Program._isDirty && MessageBox.Show("השינויים בתיק לא נשמרו. לצאת בכל זאת?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading) == DialogResult.No)
            {
                return;
            }
            ChangeMenuItem = ((ToolStripMenuItem)sender).Name;
            ChangeControl();
        }

        /// <summary>
        /// The new control sits directly in panel1, so its Parent.Parent is this form. Whatever
        /// was left unsaved is dropped with the old control.
        /// </summary>
        private void showControl(Control control)
        {
            while (panel1.Controls.Count > 0)
            {
                panel1.Controls[0].Dispose();
            }
            Program._isDirty = false;
            panel1.Controls.Add(control);
            // Under Mono, once the focused control was disposed, Select alone does not bring the
            // keyboard back (a click on the grid does not either); Focus does. Select then moves
            // on to the first field of a file.
            control.Focus();
            control.Select();
        }

        private void showFilesList()
        {
            DataTable dt = new DataTable();
            OleDbDataAdapter da = new OleDbDataAdapter("SELECT ID, File_Num, Supplier_Name, order_num FROM tbl_CAI_Files ORDER BY ID", Connections.conn);
            da.Fill(dt);

            DataGridView grid = new DataGridView();
            grid.Name = "dgv_files";
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.CellDoubleClick += filesList_CellDoubleClick;
            grid.KeyDown += filesList_KeyDown;
            // Columns of its own: Mono remakes generated columns when the grid is shown, and
            // would lose the headers.
            grid.AutoGenerateColumns = false;
            addColumn(grid, "ID", "ID").Visible = false;
            addColumn(grid, "File_Num", "מספר תיק");
            addColumn(grid, "Supplier_Name", "ספק");
            addColumn(grid, "order_num", "מספר הזמנה");
            grid.DataSource = dt;
            showControl(grid);
        }

        private static DataGridViewColumn addColumn(DataGridView grid, string name, string header)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = name;
            column.DataPropertyName = name;
            column.HeaderText = header;
            grid.Columns.Add(column);
            return column;
        }

        private void filesList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                openFile(((DataGridView)sender).Rows[e.RowIndex]);
            }
        }

        private void filesList_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled, so the grid does not also move to the next row.
            if (e.KeyCode == Keys.Enter && ((DataGridView)sender).CurrentRow != null)
            {
                e.Handled = true;
                openFile(((DataGridView)sender).CurrentRow);
            }
        }

        private void openFile(DataGridViewRow row)
        {
            showControl(new file_details(row.Cells["ID"].Value.ToString()));
        }
    }
}

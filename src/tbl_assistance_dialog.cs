using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Import
{
    public partial class tbl_assistance_dialog : Form
    {
        private TextBox _txtId;
        private TextBox _txtName;

        /// <summary>
        /// Lists tbl_Suppliers for "supp", or the lookup rows of table "1" to "4"; the chosen row
        /// goes into the two boxes of the calling file.
        /// </summary>
        public tbl_assistance_dialog(string _tblId, ref TextBox _txtId, ref TextBox _txtName)
        {
            InitializeComponent();
            this._txtId = _txtId;
            this._txtName = _txtName;

            OleDbDataAdapter da;
            if (_tblId == "supp")
            {
                da = new OleDbDataAdapter("SELECT Supplier_ID, Supplier_Name FROM tbl_Suppliers ORDER BY Supplier_ID", Connections.conn);
            }
            else
            {
                da = new OleDbDataAdapter("SELECT AssistTableValueID, FieldName1 FROM tbl_AssistTablesValues_new WHERE TableID=?", Connections.conn);
                da.SelectCommand.Parameters.Add("?", OleDbType.Integer).Value = _tblId;
            }
            DataTable dt = new DataTable();
            da.Fill(dt);
            col_id.DataPropertyName = dt.Columns[0].ColumnName;
            col_name.DataPropertyName = dt.Columns[1].ColumnName;
            dgv_values.DataSource = dt;
        }

        private void dgv_values_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                choose(dgv_values.Rows[e.RowIndex]);
            }
        }

        private void dgv_values_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled, so the grid does not also move to the next row.
            if (e.KeyCode == Keys.Enter && dgv_values.CurrentRow != null)
            {
                e.Handled = true;
                choose(dgv_values.CurrentRow);
            }
        }

        /// <summary>
        /// The name goes in first: setting the code runs the code box's own TextChanged, which
        /// looks the code up and fills the name (for a supplier also its defaults) itself.
        /// </summary>
        private void choose(DataGridViewRow row)
        {
            _txtName.Text = row.Cells[col_name.Index].Value.ToString();
            _txtId.Text = row.Cells[col_id.Index].Value.ToString();
            Close();
        }
    }
}

/*
 * Edits one import file record in a WinForms user control. The constructor reads every row of
 * tbl_AssistTablesValues_new into memory once and attaches shared keyboard, focus and
 * number-formatting handlers to every text box and to each label whose text is "0". It then either
 * fills defaults for a new file or loads the stored row by ID. Code boxes (supplier, Incoterms,
 * payment condition, currency, A_O) are resolved against the cached rows or through lookup
 * helpers, and the cached _…Val fields let their handlers react only to a real change. Radio
 * buttons, leave events and key presses start recalculation chains, and a successful save hands
 * control back to the hosting Form1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace Import {
    public partial class file_details : UserControl {
        /// <summary>
        /// Empty for a new file; otherwise holds the record ID passed to the constructor.
        /// button1_Click tests it to choose between insert and update.
        /// </summary>
        private string _id = "";
        /// <summary>
        /// File number as it was loaded. If the user has changed it, button1_Click saves with
        /// InsertUpdate(false) instead of updating.
        /// </summary>
        private string _fileNum = "";
        /// <summary>
        /// In-memory copy of all lookup rows. Callers filter it with Select by TableID and
        /// AssistTableValueID: 1 for Buy_Condition, 2 for Pay_Condition, 3 for currency, 4 for A_O
        /// and 5 for the txt_maam default.
        /// </summary>
        DataTable All_systems_tables_Data = new DataTable();
        private Timer t = new Timer();
        private string _htmlPath = Program._workingPath + "tmpHTML.html";
        /// <summary>
        /// The last accepted code for each lookup box. The TextChanged and Leave handlers compare
        /// the new text with these, so retyping the same code does nothing.
        /// </summary>
        private string _suppVal = "";
        private string _incotermsVal = "";
        private string _AOVal = "";
        private string _currencyVal = "";
        private string _pCondVal = "";
        /// <summary>
        /// Current container choice (20F, 40F, 40HC, Other20, Other40) and LCL/FCL mode. The radio
        /// Click handlers use these to ignore a click on the option that is already selected.
        /// </summary>
        private string _mechola = "";
        private string _lcl_fcl = "";

        public file_details(String id) {

            // The dirty flag is cleared before InitializeComponent and before the fields are
            // filled, so the form starts clean.
            Program._isDirty = false;
            InitializeComponent();


            label31.ForeColor = Style._labelForeColor;
            label31.BackColor = Style._labelBgColor;
            label31.Height = Style._labelHeight;
            label31.Font = Style._labelFont;

           

            // The whole lookup table is read once here. All later code lookups filter this
            // DataTable in memory and do not query the database again.
            String strSQL2 = "SELECT * from tbl_AssistTablesValues_new";
            if (Connections.conn.State != ConnectionState.Open)
                Connections.conn.Open();

            OleDbDataAdapter adapter2 = new OleDbDataAdapter(strSQL2, Connections.conn);
            adapter2.Fill(All_systems_tables_Data);

            Connections.conn.Close();

            Font tbl_Font = new Font("Arial", 8F);
            // GetControlsOfType walks nested containers, so text boxes inside group boxes also get
            // these handlers. The handlers are attached after InitializeComponent, so they react
            // only to later edits and focus changes.
            foreach (TextBox txt in GetControlsOfType<TextBox>(this)) {
                txt.Font = tbl_Font;
                txt.KeyDown += new KeyEventHandler(file_details_KeyDown);
                txt.AcceptsReturn = true;
                txt.AcceptsTab = true;
                txt.GotFocus += file_details_text_focus;
                txt.Leave += file_details_text_leave;
                if (txt.Text.Equals("0"))
                    txt.RightToLeft = RightToLeft.No;
                txt.EnabledChanged += file_details_EnabledChanged;
            }

            foreach (RadioButton r in GetControlsOfType<RadioButton>(this)) {
                r.KeyDown += new KeyEventHandler(file_details_KeyDown);
            }

            // Only labels showing "0" at construction are treated as numeric output. They get the
            // N0 reformatting handler, and Tag "0" marks them.
            foreach (Label lbl in GetControlsOfType<Label>(this)) {
                if (lbl.Text.Equals("0")) {
                    lbl.AutoEllipsis = true;
                    lbl.RightToLeft = RightToLeft.No;
                    lbl.Font = tbl_Font;
                    lbl.TextChanged += file_details_label_changed;
                    lbl.Tag = "0";
                }
            }

              txt_fileNum.Focus();

            // A null id means a new file, which gets defaults. Otherwise the stored row is loaded
            // and the delete button (button2) is shown.
            if (id == null) {
                loadDefaults();
            }
            else {
                _id = id;
                LoadDataFromDB();
                button2.Visible = true;
            }
        }

        /// <summary>
        /// Setting a disabled box to "0" keeps a hidden or disabled field from carrying an old
        /// number into later calculations.
        /// </summary>
        protected void file_details_EnabledChanged(object sender, EventArgs e) {
            TextBox txt = (TextBox)sender;
            if (!txt.Enabled)
                txt.Text = "0";
        }

        /// <summary>
        /// Fills a new file: txt_maam from lookup table 5, value 1, and the supplier with the
        /// lowest Supplier_ID. If no such lookup row exists, Select returns an empty array and [0]
        /// throws out of the constructor.
        /// </summary>
        private void loadDefaults() {
           
            DataRow dr = All_systems_tables_Data.Select("TableID=5 and AssistTableValueID='1'")[0];
            txt_maam.Text = dr["FieldName1"].ToString();

            String strSQL = "SELECT *  FROM tbl_Suppliers order by Supplier_ID";
            // The connection was closed by the constructor. OleDbDataAdapter.Fill opens a closed
            // connection itself and closes it again afterwards.
            OleDbDataAdapter da = new OleDbDataAdapter(strSQL, Connections.conn);
            
            DataTable dt = new DataTable();
            da.Fill(dt);

            // With no suppliers the supplier boxes stay empty and changeRateBySupp is not called.
            if (dt == null || dt.Rows.Count == 0) {
                txt_suppID.Text = "";
                txt_suppName.Text = "";
            }
            else {
                drSupp = dt.Rows[0];
                txt_suppID.Text = drSupp["Supplier_ID"].ToString();
                txt_suppName.Text = drSupp["Supplier_Name"].ToString();

                changeRateBySupp();
            }

            // An empty or "0" currency code falls back to code 1, which getSymbolByCurrency maps
            // to "$".
            if (txt_currency_ID.Text == "0" | txt_currency_ID.Text == "") {
                txt_currency_ID.Text = "1";
                txt_currency_Name.Text = "דולר";
            }

            txt_AO_ID.Text = "O";
            txt_AO_Name.Text = "ים";

            txt_weight.Text = "0";
            txtvolume.Text = "0";
            showHideControls();

            // The cached codes are set last, after the boxes they mirror have been filled.
            _AOVal = "O";
            _suppVal = txt_suppID.Text;
            _lcl_fcl = "FCL";
            _mechola = "20F";
        }

        /// <summary>
        /// Loads the record with ID = _id into every box. Any missing row, missing lookup entry or
        /// unparseable value throws into the catch. Fields filled before the failure keep their
        /// values and the rest stay as they were.
        /// </summary>
        private void LoadDataFromDB() {
            // Stays true for the whole load and is cleared in finally, even when the load fails.
            _loadFromDB = true;

            // The ID is passed as an OleDb positional parameter. The lookup filters below instead
            // build their expressions from the stored codes.
            string strSQL = "SELECT * FROM tbl_CAI_Files where  ID=?";

            if (Connections.conn.State != ConnectionState.Open)
                Connections.conn.Open();
            try {
                OleDbDataAdapter adapter = new OleDbDataAdapter(strSQL, Connections.conn);
                adapter.SelectCommand.Parameters.AddWithValue("@ID", _id);
                DataTable dt = new DataTable();
                adapter.Fill(dt);

                // Rows[0] throws when no file has this ID, and the catch below then shows the
                // error and leaves the remaining fields unfilled.
                DataRow dr = dt.Rows[0];
                txt_fileNum.Text = _id;

                txt_fileNum.Text = dr["File_Num"].ToString();
                txt_ID.Text = dr["ID"].ToString();

                _fileNum = txt_fileNum.Text;

                txt_suppID.Text = dr["Supplier_ID"].ToString();
                txt_suppName.Text = dr["Supplier_Name"].ToString();

                // Select returns an empty array when the stored code has no lookup entry, so [0]
                // throws, the load ends at this point and its error is shown.
                DataRow dr2 = All_systems_tables_Data.Select("TableID=1 and AssistTableValueID='" + dr["Buy_Condition"].ToString() + "'")[0];
                txt_Incoterms_ID.Text = dr["Buy_Condition"].ToString();
                txt_Incoterms_Name.Text = dr2["FieldName1"].ToString();

                dr2 = All_systems_tables_Data.Select("TableID=2 and AssistTableValueID='" + dr["Pay_Condition"].ToString() + "'")[0];
                txt_pCond_ID.Text = dr["Pay_Condition"].ToString();
                txt_PCond_Name.Text = dr2["FieldName1"].ToString();

              
                txt_weight.Text = dr["Weight"].ToString();
                txtvolume.Text = dr["Volume"].ToString();

                txt_currency_ID.Text = dr["Currency_Val"].ToString();
                // Currency code 3 in the lookup table supplies the currency name. With no matching
                // entry, [0] throws like the lookups above.
                txt_currency_Name.Text = All_systems_tables_Data.Select("TableID=3 and AssistTableValueID='" + dr["Currency_Val"].ToString() + "'")[0]["FieldName1"].ToString();

                txt_tubin.Text = dr["Tubin"].ToString();
                // The international cost is cleaned and shown without decimals. For example,
                // "1234.6" passes replaceEmptyValWithZero unchanged and is shown as "1,235" under
                // comma grouping. An empty value becomes "0".
                txt_cost_international.Text = string.Format("{0:N0}", Convert.ToDouble(replaceEmptyValWithZero(dr["International_Cost"].ToString())));
                txt_cost_fuel.Text = dr["Fuel_Cost"].ToString();
                txt_security_cost.Text = dr["Security_Cost"].ToString();
                txt_Land_Abroad_Cost.Text = dr["Land_Abroad_Cost"].ToString();
                txt_other_abroad.Text = dr["Other_abroad_Cost"].ToString();
                txt_commision_bank.Text = dr["Bank_Commision"].ToString();
                txt_bank_cost.Text = dr["Bank_Cost"].ToString();
                txt_other_country_cost.Text = dr["Other_country_Cost"].ToString();
                txt_customs_cost.Text = dr["Customs_Cost"].ToString();
                txt_standards.Text = dr["Standards_Institute"].ToString();
                txt_physical_check.Text = dr["Physical_Check"].ToString();
                txt_transport.Text = dr["Landing_Transport"].ToString();
                txt_Premium.Text = dr["Premium"].ToString();
                txt_thc_i.Text = dr["THC_i"].ToString();
                txt_thc_a.Text = dr["THC_a"].ToString();
                txt_customs.Text = dr["Customs"].ToString();
                txt_maam.Text = dr["Maam"].ToString();
                txt_tma.Text = dr["Tma"].ToString();
                txt_buyP.Text = dr["Buy_Percent"].ToString();

                dr2 = All_systems_tables_Data.Select("TableID=4 and AssistTableValueID='" + dr["A_O"].ToString() + "'")[0];
                txt_AO_ID.Text = dr["A_O"].ToString();
                txt_AO_Name.Text = dr2["FieldName1"].ToString();

                // handleCurrency runs after the currency code is filled and before the per-cost
                // currency labels are set.
                handleCurrency();

                // Each cost has its own stored currency code (1 to 4), turned into a symbol label.
                // An empty code makes Convert.ToInt32 throw, and the load ends in the catch.
                label28.Text = getSymbolByCurrency( dr["cur_international_delivery"].ToString());
                label29.Text = getSymbolByCurrency(dr["cur_fuel"].ToString());
                label19.Text = getSymbolByCurrency(dr["cur_security"].ToString());
                lbl_cur_delivery_a.Text = getSymbolByCurrency(dr["cur_delivery_abroad"].ToString());
                label34.Text = getSymbolByCurrency(dr["cur_other"].ToString());
                label88.Text = getSymbolByCurrency(dr["cur_thc_a"].ToString());
                label59.Text = getSymbolByCurrency(dr["cur_thc_i"].ToString());
                txt_price_unit.Text = dr["delivery_unit"].ToString();
                txt_num_boxes.Text = dr["num_boxes"].ToString();
                txt_tubin_units.Text = dr["tubin_units"].ToString();

                strSQL = "SELECT * FROM tbl_Suppliers where Supplier_ID=?";

                adapter = new OleDbDataAdapter(strSQL, Connections.conn);
                adapter.SelectCommand.Parameters.AddWithValue("@Supplier_ID", txt_suppID.Text);
                DataTable dt1 = new DataTable();
                adapter.Fill(dt1);

                // drSupp keeps the full supplier row for later use. If the supplier no longer
                // exists, Rows[0] throws.
                drSupp = dt1.Rows[0];

                // The cached codes are set from the loaded values, so the change handlers treat
                // these codes as unchanged.
                _suppVal = txt_suppID.Text;
                _incotermsVal = dr["Buy_Condition"].ToString();
                _currencyVal = dr["Currency_Val"].ToString();
                _AOVal = txt_AO_ID.Text;
                _pCondVal = txt_pCond_ID.Text;


                // Container and LCL/FCL fields apply only when A_O is "O". The radio buttons are
                // found by name, "rdo" plus the stored value. For example, CALC_TYPE "LCL" checks
                // rdoLCL and Box "40F" checks rdo40F. A value with no matching button gives null,
                // and .Checked throws.
                if (txt_AO_ID.Text == "O") {
                    ((RadioButton)groupCountType.Controls[ "rdo" + dr["CALC_TYPE"].ToString()]).Checked = true;
                    ((RadioButton)groupBoxes.Controls["rdo" + dr["Box"].ToString()]).Checked = true;

                    _lcl_fcl = dr["CALC_TYPE"].ToString();
                    _mechola = dr["Box"].ToString();
                    txt_nitul.Text = dr["Porterage"].ToString();
                    txt_tashtit.Text = dr["tashtit"].ToString();
                    txt_hechzer.Text = dr["return_payment"].ToString();

                    // label125 gets one of two captions, depending on whether txt_hechzer holds a
                    // positive amount.
                    if (Convert.ToDouble(replaceEmptyValWithZero(txt_hechzer.Text)) > 0)
                        label125.Text = "תוספת נמל";
                    else
                        label125.Text = "דמי השבה";

                    // LCL hides the container options and any other mode shows them, the same as
                    // rdoLCL_Click and rdoFCL_Click do.
                    if (rdoLCL.Checked)
                        showHideMechola(false);
                    else
                        showHideMechola(true);

                    txt_partial_lcl.Text = dr["partial_LCL"].ToString();

                }
                else
                {
                    // For any A_O value other than "O", only the Mmn and Delivery_Command fields
                    // are loaded.
                    txt_sp.Text = dr["Mmn"].ToString();
                    txt_delivery.Text = dr["Delivery_Command"].ToString();
                }

                txt_computer.Text = dr["Computer_cost"].ToString();
                txt_security.Text = dr["Security_Fee"].ToString();
                txt_supervision.Text = dr["Supervision_Fee"].ToString();
                txt_other.Text = dr["Other_Fee"].ToString();
                txt_collection.Text = dr["Collection"].ToString();
                txt_density.Text = dr["Density"].ToString();
                txt_computing.Text = dr["Computing_Cost"].ToString();
                txt_terminal.Text = dr["Terminal_Cost"].ToString();
                txt_communication.Text = dr["Communication"].ToString();

                txt_katzuv.Text = dr["katzuv"].ToString();
                txt_katzuv_alp.Text = dr["katzuv_alp"].ToString();
                txt_katzuv_aly.Text = dr["katzuv_aly"].ToString();
                txt_orderNum.Text = dr["order_num"].ToString();
                txt_bituach.Text = dr["bituach"].ToString();

                // Runs after every field is filled, so the visibility rules see the loaded codes.
                showHideControls();
            }
            catch (Exception Ex) {
                // Every load error ends here and is only shown in a message box. The control stays
                // open with whatever was filled.
                MessageBox.Show("ארעה תקלה: " + Environment.NewLine + Ex.Message);
            }
            finally {
                // The connection is closed even after a failure, matching the open at the start of
                // the method.
                Connections.conn.Close();
                _loadFromDB = false;
            }
        }

        /// <summary>
        /// A lazy depth-first iterator. It yields root itself first if it is a T, then recurses
        /// into each child's Controls in order, so every descendant of the tree is visited.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<T> GetControlsOfType<T>(Control root)
    where T : Control {
            var t = root as T;
            if (t != null)
                yield return t;

            foreach (Control c in root.Controls)
                foreach (var i in GetControlsOfType<T>(c))
                    yield return i;
        }

        private String replaceEmptyValWithZero(String val) {
            if (val.Equals(""))
                return "0";
            try {
                Convert.ToDouble(val.Replace(",", ""));
            }
            catch {
                return "0";
            }

            return val.Replace(",", "");
        }

        /// <summary>
        /// Converts an amount by the ratio of label62's value to the value for the given symbol.
        /// For example, label62 "3.5", symbol "€" and label22 "4" give 3.5 / 4 × 100 = 87.5 for
        /// 100. An unknown symbol leaves the divisor at 0, so the double division gives infinity
        /// (or NaN if label62 is 0) instead of throwing.
        /// </summary>
        private double convertDollarToAnotherCurrency(double _DollarCount, String _rateSymbol) {
            double _retVal = 0;
            
            double _changeRateForShipping = 0;

            switch (_rateSymbol) {
                case "$":
                    _changeRateForShipping = Convert.ToDouble(label62.Text);
                    break;
                case "€":
                    _changeRateForShipping = Convert.ToDouble(label22.Text);
                    break;
                case "$ ספ'":
                    _changeRateForShipping = Convert.ToDouble(label16.Text);
                    break;
                case "€ ספ'":
                    _changeRateForShipping = Convert.ToDouble(label20.Text);
                    break;

            }

            _retVal = Convert.ToDouble(label62.Text) / _changeRateForShipping * _DollarCount;

            return _retVal;
        }

        /// <summary>
        /// Inverse of getSymbolByCurrency for the four known symbols. Any other symbol maps to 1.
        /// </summary>
        private int getCurrencyBySymbol(String _symb) {
            switch (_symb) {
                case "$":
                    return 1;
                case "€":
                    return 2;
                case "$ ספ'":
                    return 3;
                case "€ ספ'":
                    return 4;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// Maps stored codes 1 to 4 to symbols, and any other number to "$". Non-numeric or empty
        /// text makes Convert.ToInt32 throw.
        /// </summary>
        private String getSymbolByCurrency(String _curr) {
            switch (Convert.ToInt32(_curr)) {
                case 1:
                    return "$";
                case 2:
                    return "€";
                case 3:
                    return "$ ספ'";
                case 4:
                    return "€ ספ'";
            }

            return "$";
        }

        /// <summary>
        /// Clearing a "0" on focus lets typed digits replace it instead of being added to it.
        /// </summary>
        protected void file_details_text_focus(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Equals("0"))
                ((TextBox)sender).Text = "";
        }

        protected void file_details_text_leave(object sender, EventArgs e)
        {
            // The file number is left exactly as typed: it is never zero-filled or
            // number-formatted.
            if (((TextBox)sender).Name == "txt_fileNum")
                return;

                // An emptied box becomes "0", except the code boxes, which may stay empty so that
                // their lookup handlers can deal with an empty code.
                if (((TextBox)sender).Text.Equals("") &&
                ((TextBox)sender).Name !="txt_suppID" &&
             ((TextBox)sender).Name != "txt_Incoterms_ID" &&
             ((TextBox)sender).Name != "txt_pCond_ID" &&
             ((TextBox)sender).Name != "txt_currency_ID" &&
              ((TextBox)sender).Name != "txt_AO_ID")
                ((TextBox)sender).Text = "0";

            // The listed boxes keep their decimals as typed. Every other box is reformatted to a
            // grouped whole number, such as "2500.7" to "2,501". Text that does not parse stays as
            // typed because the exception is swallowed.
            if (((TextBox)sender).Name != "txt_maam" &&
               ((TextBox)sender).Name != "txt_commision_bank" &&
                ((TextBox)sender).Name != "txt_Premium" &&
               ((TextBox)sender).Name != "txt_customs" &&
                ((TextBox)sender).Name != "txt_tma" &&
               ((TextBox)sender).Name != "txt_buyP" &&
               ((TextBox)sender).Name != "txt_price_unit" &&
               ((TextBox)sender).Name != "txtvolume" &&
               ((TextBox)sender).Name != "txt_weight" &&
                ((TextBox)sender).Name != "txt_tubin_units" &&
                ((TextBox)sender).Name != "txt_katzuv" &&
                ((TextBox)sender).Name != "txt_katzuv_alp" &&
                ((TextBox)sender).Name != "txt_katzuv_aly") {
                try {
                    ((TextBox)sender).Text = string.Format("{0:N0}", Convert.ToDouble(((TextBox)sender).Text));
                }
                catch {
                }
            }
        }

        protected void file_details_label_changed(object sender, EventArgs e)
        {
            Label tmpLbl = (Label)sender;
            // label109 and label104 are never reformatted.
            if (tmpLbl.Name.Equals("label109") | tmpLbl.Name.Equals("label104"))
                return;

            // The excluded labels are read as numbers elsewhere in this control (label17 in
            // calculateAlutBank, labels 62, 22, 16 and 20 in convertDollarToAnotherCurrency), so
            // their text is left whole. The equality test stops the loop: setting Text raises
            // TextChanged again, and the second pass finds the text already formatted.
            if (tmpLbl.Name != "label17" &&
                tmpLbl.Name != "" &&
                tmpLbl.Name != "label20" &&
             tmpLbl.Name != "label16" &&
                 tmpLbl.Name != "label62" &&
                tmpLbl.Name != "label22" &&
                tmpLbl.Name != "txt_nitul" &&
                tmpLbl.Name != "txt_hechzer" &&
                tmpLbl.Name != "txt_tashtit" &&
                 !tmpLbl.Text.Equals(string.Format("{0:N0}", Convert.ToDouble(tmpLbl.Text))))
                tmpLbl.Text = string.Format("{0:N0}", Convert.ToDouble(tmpLbl.Text));
        }

        /// <summary>
        /// Enter moves focus like Tab, and Shift+Enter moves backwards. Any other key except Tab
        /// marks the form dirty.
        /// </summary>
        protected void file_details_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                if (!e.Handled) {
                    e.Handled = true;
                    this.ProcessTabKey(!e.Shift);
                }
            }
            else if (e.KeyCode != Keys.Tab)
                Program._isDirty = true;
        }

        private void button1_Click(object sender, EventArgs e) {
            // A file number is required before any save.
            if (txt_fileNum.Text.Equals("")) {
                MessageBox.Show("יש למלא מספר תיק לפני שמירה");
                txt_fileNum.Focus();
                return;
            }
            bool _update = false;
            // It updates only when an existing file keeps its loaded number. A new file, or an
            // existing one whose number was edited, is saved with InsertUpdate(false).
            if (_id != "") {
                if (txt_fileNum.Text == _fileNum)
                    _update = true;
                else
                    _update = false;
            }

            if (InsertUpdate(_update)) {
                MessageBox.Show("הפרטים נשמרו בהצלחה");
                Program._isDirty = false;

                ((Form1)this.Parent.Parent).ChangeMenuItem = "mi_files_list";
                ((Form1)this.Parent.Parent).ChangeControl();
            }
        }

        private void txt_suppID_TextChanged(object sender, EventArgs e)
        {

            // Reacts only when the code differs from the last accepted one. If changeSupp rejects
            // it, focus returns to the box and _suppVal is left unchanged, so the same text is
            // checked again on the next change.
            if (((TextBox)sender).Text != _suppVal)
            {
                if (!changeSupp(((TextBox)sender).Text))
                {
                    ((TextBox)sender).Focus();
                    return;
                }
                // An empty code is not cached and does not trigger the rate and visibility
                // updates.
                if (((TextBox)sender).Text != "")
                {
                    _suppVal = ((TextBox)sender).Text;
                    changeRateBySupp();
                    showHideControls();
                }
            }
        }

        private void txt_Incoterms_ID_TextChanged(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text != _incotermsVal)
            {
                // "1" is the lookup table number for Incoterms, the same TableID used when loading
                // Buy_Condition.
                if (!changeValName(((TextBox)sender).Text, "1", txt_Incoterms_Name))
                    {
                        ((TextBox)sender).Focus();
                        return;
                    }
                if (((TextBox)sender).Text != "") {
                     _incotermsVal = ((TextBox)sender).Text;
                    showHideControls();
                }
            }
        }

        private void txt_pCond_ID_TextChanged(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text != _pCondVal)
            {
                // Lookup table 2 holds the payment conditions. A valid code is only cached and
                // causes no other update.
                if (!changeValName(((TextBox)sender).Text, "2", txt_PCond_Name))
                {
                    ((TextBox)sender).Focus();
                    return;
                }

                if (((TextBox)sender).Text != "")
                    _pCondVal = ((TextBox)sender).Text;
            }

        }

        private void txt_currency_ID_TextChanged(object sender, EventArgs e)
        {

            if (((TextBox)sender).Text != _currencyVal)
            {
                // Lookup table 3 holds currencies. A new valid code runs handleCurrency, the same
                // as during the load.
                if (!changeValName(((TextBox)sender).Text, "3", txt_currency_Name))
                {
                    ((TextBox)sender).Focus();
                    return;
                }

                if (((TextBox)sender).Text != "") {
                    _currencyVal = ((TextBox)sender).Text;
                    handleCurrency();
                }

            }

        }

        private void txt_suppID_DoubleClick(object sender, EventArgs e)
        {
            // Double-click and F1 both open the lookup dialog. "supp" selects the supplier list,
            // and the numbers select lookup tables matching the TableIDs used above.
            openTbl_AssisTanceDialog("supp", txt_suppID, txt_suppName);
        }

        private void txt_suppID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) {
                openTbl_AssisTanceDialog("supp", txt_suppID, txt_suppName);
            }
        }

        private void txt_Incoterms_ID_DoubleClick(object sender, EventArgs e)
        {
            openTbl_AssisTanceDialog("1", txt_Incoterms_ID, txt_Incoterms_Name);
        }

        private void txt_Incoterms_ID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) {
                openTbl_AssisTanceDialog("1", txt_Incoterms_ID, txt_Incoterms_Name);
            }
        }

        private void txt_pCond_ID_DoubleClick(object sender, EventArgs e)
        {
            openTbl_AssisTanceDialog("2", txt_pCond_ID, txt_PCond_Name);
        }

        private void txt_pCond_ID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) {
                openTbl_AssisTanceDialog("2", txt_pCond_ID, txt_PCond_Name);
            }
        }
        private void txt_AO_ID_DoubleClick(object sender, EventArgs e)
        {
            openTbl_AssisTanceDialog("4", txt_AO_ID, txt_AO_Name);
        }

        private void txt_AO_ID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) {
                openTbl_AssisTanceDialog("4", txt_AO_ID, txt_AO_Name);
            }
        }

        private void txt_currency_ID_DoubleClick(object sender, EventArgs e)
        {
            openTbl_AssisTanceDialog("3", txt_currency_ID, txt_currency_Name);
        }

        private void txt_currency_ID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) {
                openTbl_AssisTanceDialog("3", txt_currency_ID, txt_currency_Name);
            }
        }

        private void button2_Click(object sender, EventArgs e) {
            // Deletion needs OK. Cancel is the default button and the text is shown right to left.
            if (MessageBox.Show("לחיצה על OK תביא למחיקת התיק. האם את/ה בטוח/ה?", "מחיקת תיק", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
                deleteRecord();
        }

        private void txt_communication_KeyDown(object sender, KeyEventArgs e) {
        }

        private void button3_Click(object sender, EventArgs e) {
            importPrintFile();
        }

        private void rdoLCL_Click(object sender, EventArgs e) {
            // Acts only when the mode really changes, so a repeated click does not recalculate.
            if (_lcl_fcl != "LCL") {
                _lcl_fcl = "LCL";
                changeRateBySupp();
                showHideMechola(false);
                calculateO();
                calculateAll();
            }
        }

        private void rdoFCL_Click(object sender, EventArgs e) {
            if (_lcl_fcl != "FCL") {
                _lcl_fcl = "FCL";
                // FCL sets txt_partial_lcl to "100" before the rate and totals are recomputed.
                txt_partial_lcl.Text = "100";
                changeRateBySupp();
                showHideMechola(true);
                calculateO();
                calculateAll();
            }
        }

        private void calculateAll(object sender, EventArgs e) {
            calculateAll();
        }

        /// <summary>
        /// Writing "0" into an emptied box raises TextChanged again. calculateAll therefore runs
        /// once for the inner "0" pass and once more when the outer call continues.
        /// </summary>
        private void txt_weight_TextChanged(object sender, EventArgs e) {
            if (txt_weight.Text.Equals(""))
                txt_weight.Text = "0";

            calculateAll();
        }

        private void txt_cost_international_TextChanged(object sender, EventArgs e) {
            
        }

        private void txt_bituach_Leave(object sender, EventArgs e) {
        }

        private void txt_bituach_TextChanged(object sender, EventArgs e) {
        }

        private void txt_Premium_Leave(object sender, EventArgs e) {
        }

        private void txt_bituach_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Tab) {
                // KeyDown fires before the key changes the text, so this tests the value already
                // in the box. For example, with bituach "1,500", any edit key sets txt_Premium to
                // "0".
                if (Convert.ToDouble(replaceEmptyValWithZero(txt_bituach.Text)) > 0)
                    txt_Premium.Text = "0";
            }
        }

        /// <summary>
        /// Runs the full calculation chain in a fixed order. calculateYATA runs both first and
        /// last. calculateAlutBank, shown below, writes txt_bank_cost before the CIF, customs and
        /// totals steps run.
        /// </summary>
        private void leaveForCalculate(object sender, EventArgs e) {
            calculateBituach();
            calculateYATA();
            calculateAlutBank();
            calculateCIF();
            calculateCustoms();
            calculateMasKniaAndMAAM();
            calculateTotals();
            calculateAlut();
            calculateMadad();
            calculateMekadem();
            calculateKG();
            calculateHovala();
            calculateYATA();
        }

        /// <summary>
        /// A shorter chain that recomputes only customs, totals and the final cost step.
        /// </summary>
        private void calculateCustomsAndTotal(object sender, EventArgs e) {
            calculateCustoms();
            calculateTotals();
            calculateAlut();
        }

        /// <summary>
        /// Bank cost = tubin × label17 × commission / 100, rounded to 2 places. For example, 10000
        /// × 3.5 × 0.2 / 100 = 70. It is skipped, leaving the old value, when the commission or
        /// tubin reads as "0", empty or unparseable. A commission typed as "0.0" is not "0" and
        /// gives a cost of 0.
        /// </summary>
        private void calculateAlutBank() {
            if (replaceEmptyValWithZero(txt_commision_bank.Text) != "0" && !replaceEmptyValWithZero(txt_tubin.Text).Equals("0"))
                txt_bank_cost.Text = (Math.Round(Convert.ToDouble(replaceEmptyValWithZero(txt_tubin.Text)) * Convert.ToDouble(replaceEmptyValWithZero(label17.Text)) * Convert.ToDouble(replaceEmptyValWithZero(txt_commision_bank.Text)) / 100, 2).ToString());

        }

        /// <summary>
        /// A_O is checked on Leave rather than on each keystroke. A rejected code sends focus back.
        /// An accepted one updates visibility first, then the supplier rate, then calculateO.
        /// </summary>
        private void txt_AO_ID_Leave(object sender, EventArgs e) {
            if (((TextBox)sender).Text != _AOVal) {
                if (!changeValName(((TextBox)sender).Text, "4", txt_AO_Name)) {
                    ((TextBox)sender).Focus();
                    return;
                }
                _AOVal = ((TextBox)sender).Text;
                showHideControls();
                changeRateBySupp();
               
                calculateO();
            }
        }

        /// <summary>
        /// Checking one radio button in a group unchecks another, so a change of size can raise
        /// these handlers more than once.
        /// </summary>
        private void rdo20F_CheckedChanged(object sender, EventArgs e) {
            calculateAll();
        }

        private void rdo40F_CheckedChanged(object sender, EventArgs e) {
            calculateAll();
        }

        private void rdo40HC_CheckedChanged(object sender, EventArgs e) {
            calculateAll();
        }

        private void rdoOther_CheckedChanged(object sender, EventArgs e) {
            calculateAll();
        }

        /// <summary>
        /// A click on the size already selected does nothing. Otherwise the supplier rate is
        /// refreshed, the new size is recorded and calculateO runs.
        /// </summary>
        private void rdo20F_Click(object sender, EventArgs e) {
            if (_mechola != "20F") {
                changeRateBySupp();
                _mechola = "20F";
                calculateO();
            }
        }

        private void rdo40F_Click(object sender, EventArgs e) {
            if (_mechola != "40F") {
                changeRateBySupp();
                _mechola = "40F";
                calculateO();
            }
        }

        private void rdo40HC_Click(object sender, EventArgs e) {
            if (_mechola != "40HC") {
                changeRateBySupp();
                _mechola = "40HC";
                calculateO();
            }
        }

        private void rdoOther_Click(object sender, EventArgs e) {
            if (_mechola != "Other20") {
                changeRateBySupp();
                _mechola = "Other20";
                calculateO();
            }
        }

        private void rdo40Other_Click(object sender, EventArgs e) {
            if (_mechola != "Other40") {
                changeRateBySupp();
                _mechola = "Other40";
                calculateO();
            }
        }

        /// <summary>
        /// Leaving the box-count field refreshes the supplier rate and then recomputes all totals.
        /// </summary>
        private void txt_num_boxes_Leave(object sender, EventArgs e) {
            changeRateBySupp();
            calculateAll();
        }
    }
}

/*
 * Saves the record shown on this control to tbl_CAI_Files over the shared Connections.conn, and
 * writes a printable HTML copy of it. InsertUpdate builds either an UPDATE keyed by _id or an
 * INSERT from the text boxes, radio groups and currency labels. It collects one bound value per
 * placeholder in a list and runs the command once. On failure it uses fileNumExists to tell a
 * duplicate file number apart from other errors, and the connection is closed afterwards.
 * importPrintFile takes the page from getAllHTML, saves it to _htmlPath and hands that file to the
 * desktop to open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Import
{
    public partial class file_details : System.Windows.Forms.UserControl
    {

        //data insert & update 
        private bool InsertUpdate(bool _isUpdate)
        {
            // Stays false unless the command runs without throwing. The affected-row count from
            // ExecuteNonQuery is ignored, so an UPDATE whose ID matches no row still returns true.
            bool toReturn = false;
            // This open happens before the try, so a failure to open goes straight to the caller
            // and skips both the error messages and the finally block. An already open connection
            // is used as it is, but the finally closes it on the way out either way.
            if (Connections.conn.State != ConnectionState.Open) { Connections.conn.Open(); }
            try
            {
                string _s = "";
                // OleDb binds "?" placeholders by position, not by name. Every Add must therefore
                // happen in exactly the order its "?" is appended to _s, and one missed or extra
                // Add shifts every later value into the wrong column.
                List<string> _params = new List<string>();
                if (_isUpdate)//update
                {
                    // Each SET fragment ends in a comma so the next one can follow. The last
                    // column, Supplier_Name, has none, which lets " WHERE" be appended directly.
                    _s = "UPDATE tbl_CAI_Files SET ";
                    _s += "File_Num=?,"; _params.Add(txt_fileNum.Text);
                    _s += "Supplier_ID=?,"; _params.Add(txt_suppID.Text);
                    _s += "A_O=?,"; _params.Add(txt_AO_ID.Text);
                    _s += "Weight=?,"; _params.Add(replaceEmptyValWithZero(txt_weight.Text));
                    _s += "Volume=?,"; _params.Add(replaceEmptyValWithZero(txtvolume.Text));
                    _s += "Buy_Condition=?,"; _params.Add(txt_Incoterms_ID.Text);
                    _s += "Pay_Condition=?,"; _params.Add(txt_pCond_ID.Text);
                    _s += "Currency_Val=?,"; _params.Add(txt_currency_ID.Text);
                    _s += "Tubin=?,"; _params.Add(replaceEmptyValWithZero(txt_tubin.Text));
                    _s += "tubin_units=?,"; _params.Add(replaceEmptyValWithZero(txt_tubin_units.Text));

                    // A hidden group, or one with no checked button, adds nothing here, so
                    // Calc_Type keeps its stored value in that case.
                    if (groupCountType.Visible)
                    {
                        foreach (Object cntrl in groupCountType.Controls)
                        {
                            // Comparing the full type name matches RadioButton itself only; a
                            // control derived from it would be skipped.
                            if (cntrl.GetType().FullName == "System.Windows.Forms.RadioButton")
                            {
                                RadioButton rb = ((RadioButton)cntrl);
                                if (rb.Checked) { _s += "Calc_Type=?,"; _params.Add(rb.Text); }
                            }
                        }
                    }

                    if (groupBoxes.Visible)
                    {
                        foreach (Object cntrl in groupBoxes.Controls)
                        {
                            if (cntrl.GetType().FullName == "System.Windows.Forms.RadioButton")
                            {
                                RadioButton rb = ((RadioButton)cntrl);
                                // That one label is mapped to "Other" before saving; any other
                                // button text is stored as shown.
                                if (rb.Checked) { _s += "Box=?,"; _params.Add(rb.Text.Replace("אחר", "Other")); }
                            }
                        }
                    }

                    _s += "International_Cost=?,"; _params.Add(replaceEmptyValWithZero(txt_cost_international.Text));
                    _s += "Fuel_Cost=?,"; _params.Add(replaceEmptyValWithZero(txt_cost_fuel.Text));
                    _s += "Security_Cost=?,"; _params.Add(replaceEmptyValWithZero(txt_security_cost.Text));
                    _s += "Land_Abroad_Cost=?,"; _params.Add(replaceEmptyValWithZero(txt_Land_Abroad_Cost.Text));
                    _s += "Other_abroad_Cost=?,"; _params.Add(replaceEmptyValWithZero(txt_other_abroad.Text));
                    _s += "Bank_Commision=?,"; _params.Add(replaceEmptyValWithZero(txt_commision_bank.Text));
                    _s += "Bank_Cost=?,"; _params.Add(replaceEmptyValWithZero(txt_bank_cost.Text));
                    _s += "Other_country_Cost=?,"; _params.Add(replaceEmptyValWithZero(txt_other_country_cost.Text));
                    _s += "Customs_Cost=?,"; _params.Add(replaceEmptyValWithZero(txt_customs_cost.Text));
                    _s += "Standards_Institute=?,"; _params.Add(replaceEmptyValWithZero(txt_standards.Text));
                    _s += "Physical_Check=?,"; _params.Add(replaceEmptyValWithZero(txt_physical_check.Text));
                    _s += "Landing_Transport=?,"; _params.Add(replaceEmptyValWithZero(txt_transport.Text));
                    _s += "Premium=?,"; _params.Add(replaceEmptyValWithZero(txt_Premium.Text));
                    // One flag picks both the column and its source box. With _ismmn true, txt_sp
                    // goes to Mmn; otherwise txt_nitul goes to Porterage. The column not chosen is
                    // left unchanged.
                    _s += ((_ismmn) ? "Mmn=?," : "Porterage=?,"); _params.Add(replaceEmptyValWithZero((_ismmn) ? txt_sp.Text : txt_nitul.Text));
                    _s += "tashtit=?,"; _params.Add(replaceEmptyValWithZero(txt_tashtit.Text));
                    _s += "return_payment=?,"; _params.Add(replaceEmptyValWithZero(txt_hechzer.Text));
                    _s += "Customs=?,"; _params.Add(replaceEmptyValWithZero(txt_customs.Text));
                    _s += "Maam=?,"; _params.Add(replaceEmptyValWithZero(txt_maam.Text));
                    _s += "Tma=?,"; _params.Add(replaceEmptyValWithZero(txt_tma.Text));
                    _s += "Buy_Percent=?,"; _params.Add(replaceEmptyValWithZero(txt_buyP.Text));
                    _s += "Computer_cost=?,"; _params.Add(replaceEmptyValWithZero(txt_computer.Text));
                    _s += "Security_Fee=?,"; _params.Add(replaceEmptyValWithZero(txt_security.Text));
                    _s += "Supervision_Fee=?,"; _params.Add(replaceEmptyValWithZero(txt_supervision.Text));
                    _s += "Other_Fee=?,"; _params.Add(replaceEmptyValWithZero(txt_other.Text));

                    // Optional fields are written only while their box is visible. A hidden box
                    // leaves the stored column untouched, whereas the insert branch writes 0 for
                    // it.
                    if (txt_collection.Visible) { _s += "Collection=?,"; _params.Add(replaceEmptyValWithZero(txt_collection.Text)); }
                    if (txt_delivery.Visible) { _s += "Delivery_Command=?,"; _params.Add(replaceEmptyValWithZero(txt_delivery.Text)); }
                    if (txt_density.Visible) { _s += "Density=?,"; _params.Add(replaceEmptyValWithZero(txt_density.Text)); }
                    if (txt_computing.Visible) { _s += "Computing_Cost=?,"; _params.Add(replaceEmptyValWithZero(txt_computing.Text)); }
                    if (txt_terminal.Visible) { _s += "Terminal_Cost=?,"; _params.Add(replaceEmptyValWithZero(txt_terminal.Text)); }
                    if (txt_communication.Visible) { _s += "Communication=?,"; _params.Add(replaceEmptyValWithZero(txt_communication.Text)); }

                    // The currency columns get the result of getCurrencyBySymbol written straight
                    // into the SQL text, not as placeholders. They take no entry in _params and
                    // must not be counted when matching each "?" to its value.
                    _s += "cur_international_delivery=" + getCurrencyBySymbol(label28.Text) + ",cur_fuel=" + getCurrencyBySymbol(label29.Text) + ",cur_security=" + getCurrencyBySymbol(label19.Text) + ",cur_delivery_abroad=" + getCurrencyBySymbol(lbl_cur_delivery_a.Text) + ",cur_other=" + getCurrencyBySymbol(label34.Text) + ",";
                    _s += "cur_thc_a=" + getCurrencyBySymbol(label88.Text) + ",cur_thc_i=" + getCurrencyBySymbol(label59.Text) + ",";
                    _s += "delivery_unit=?,num_boxes=?,"; _params.Add(replaceEmptyValWithZero(txt_price_unit.Text)); _params.Add(replaceEmptyValWithZero(txt_num_boxes.Text));
                    _s += "katzuv=?,katzuv_alp=?,katzuv_aly=?,"; _params.Add(replaceEmptyValWithZero(txt_katzuv.Text)); _params.Add(replaceEmptyValWithZero(txt_katzuv_alp.Text)); _params.Add(replaceEmptyValWithZero(txt_katzuv_aly.Text));
                    _s += "order_num=?,bituach=?,partial_LCL=?,"; _params.Add(txt_orderNum.Text); _params.Add(replaceEmptyValWithZero(txt_bituach.Text)); _params.Add(replaceEmptyValWithZero(txt_partial_lcl.Text));
                    _s += "THC_i=?,THC_a=?,"; _params.Add(replaceEmptyValWithZero(txt_thc_i.Text)); _params.Add(replaceEmptyValWithZero(txt_thc_a.Text));
                    _s += "Supplier_Name=?"; _params.Add(txt_suppName.Text);

                    // _id is added last because the WHERE placeholder is the final "?" in the
                    // statement.
                    _s += " WHERE ID=?"; _params.Add(_id);
                }
                else
                {
                    // The column list fixes the order of every value appended below. Columns and
                    // values must stay aligned one for one, and that includes the two literal
                    // zeros and the seven currency values inlined later.
                    _s = "INSERT INTO  tbl_CAI_Files (File_Num,Supplier_ID,A_O,Weight,Volume,Buy_Condition,Pay_Condition,Currency_Val,Tubin,Calc_Type,Box,International_Cost,Fuel_Cost,Security_Cost,Land_Abroad_Cost,Other_abroad_Cost,Bank_Commision,Bank_Cost,Other_country_Cost,Customs_Cost,Standards_Institute,Physical_Check,Landing_Transport,Premium,Mmn,Porterage,Customs,Maam,Tma,Buy_Percent,Computer_cost,Security_Fee,Supervision_Fee,Other_Fee,Collection,Density,Terminal_Cost,Communication,Delivery_Command,Computing_Cost,cur_international_delivery,cur_fuel,cur_security,cur_delivery_abroad,cur_other,cur_thc_a,cur_thc_i,delivery_unit,num_boxes,tashtit,return_payment,partial_LCL,tubin_units,order_num,bituach,katzuv,katzuv_alp,katzuv_aly,THC_a,THC_i,Supplier_Name)  VALUES (";
                    _s += "?,?,?,?,?,"; _params.Add(txt_fileNum.Text); _params.Add(txt_suppID.Text); _params.Add(txt_AO_ID.Text); _params.Add(replaceEmptyValWithZero(txt_weight.Text)); _params.Add(replaceEmptyValWithZero(txtvolume.Text));
                    _s += "?,?,?,?,"; _params.Add(txt_Incoterms_ID.Text); _params.Add(txt_pCond_ID.Text); _params.Add(txt_currency_ID.Text); _params.Add(replaceEmptyValWithZero(txt_tubin.Text));

                    // This is reset to empty before each group. A hidden group, or one with
                    // nothing checked, then stores an empty string instead of leaving the column
                    // out.
                    string strVal = "";
                    if (groupCountType.Visible)
                    {
                        foreach (Object cntrl in groupCountType.Controls)
                        {
                            if (cntrl.GetType().FullName == "System.Windows.Forms.RadioButton")
                            {
                                RadioButton rb = ((RadioButton)cntrl);
                                if (rb.Checked) { strVal = rb.Text; }
                            }
                        }
                    }

                    // This slot is added whether or not a checked button was found, which keeps
                    // the placeholder count of the INSERT fixed.
                    _s += "?,"; _params.Add(strVal);

                    strVal = "";
                    if (groupBoxes.Visible)
                    {
                        foreach (Object cntrl in groupBoxes.Controls)
                        {
                            if (cntrl.GetType().FullName == "System.Windows.Forms.RadioButton")
                            {
                                RadioButton rb = ((RadioButton)cntrl);
                                if (rb.Checked) { strVal = rb.Text.Replace("אחר", "Other"); }
                            }
                        }
                    }

                    _s += "?,"; _params.Add(strVal);

                    _s += "?,?,?,?,?,"; _params.Add(replaceEmptyValWithZero(txt_cost_international.Text)); _params.Add(replaceEmptyValWithZero(txt_cost_fuel.Text)); _params.Add(replaceEmptyValWithZero(txt_security_cost.Text)); _params.Add(replaceEmptyValWithZero(txt_Land_Abroad_Cost.Text)); _params.Add(replaceEmptyValWithZero(txt_other_abroad.Text));
                    _s += "?,?,?,?,"; _params.Add(replaceEmptyValWithZero(txt_commision_bank.Text)); _params.Add(replaceEmptyValWithZero(txt_bank_cost.Text)); _params.Add(replaceEmptyValWithZero(txt_other_country_cost.Text)); _params.Add(replaceEmptyValWithZero(txt_customs_cost.Text));
                    _s += "?,?,?,?,"; _params.Add(replaceEmptyValWithZero(txt_standards.Text)); _params.Add(replaceEmptyValWithZero(txt_physical_check.Text)); _params.Add(replaceEmptyValWithZero(txt_transport.Text)); _params.Add(replaceEmptyValWithZero(txt_Premium.Text));

                    // Mmn and Porterage sit next to each other in the column list. One receives
                    // the box value and the other a literal 0 written into the SQL, so only one
                    // parameter is added here.
                    if (_ismmn)
                    {
                        _s += "?,0,"; _params.Add(replaceEmptyValWithZero(txt_sp.Text));
                    }
                    else
                    {
                        _s += "0,?,"; _params.Add(replaceEmptyValWithZero(txt_nitul.Text));
                    }

                    _s += "?,?,?,?,"; _params.Add(replaceEmptyValWithZero(txt_customs.Text)); _params.Add(replaceEmptyValWithZero(txt_maam.Text)); _params.Add(replaceEmptyValWithZero(txt_tma.Text)); _params.Add(replaceEmptyValWithZero(txt_buyP.Text));
                    _s += "?,?,?,?,"; _params.Add(replaceEmptyValWithZero(txt_computer.Text)); _params.Add(replaceEmptyValWithZero(txt_security.Text)); _params.Add(replaceEmptyValWithZero(txt_supervision.Text)); _params.Add(replaceEmptyValWithZero(txt_other.Text));

                    // A new row still needs a value at each hidden optional box's column position,
                    // so "0" is bound in its place. The order here follows Collection, Density,
                    // Terminal_Cost, Communication, Delivery_Command, Computing_Cost in the column
                    // list, not the order used by the UPDATE.
                    _s += "?,"; _params.Add((txt_collection.Visible) ? replaceEmptyValWithZero(txt_collection.Text) : "0");
                    _s += "?,"; _params.Add((txt_density.Visible) ? replaceEmptyValWithZero(txt_density.Text) : "0");
                    _s += "?,"; _params.Add((txt_terminal.Visible) ? replaceEmptyValWithZero(txt_terminal.Text) : "0");
                    _s += "?,"; _params.Add((txt_communication.Visible) ? replaceEmptyValWithZero(txt_communication.Text) : "0");
                    _s += "?,"; _params.Add((txt_delivery.Visible) ? replaceEmptyValWithZero(txt_delivery.Text) : "0");
                    _s += "?,"; _params.Add((txt_computing.Visible) ? replaceEmptyValWithZero(txt_computing.Text) : "0");

                    // These are seven inlined values for cur_international_delivery through
                    // cur_thc_i, in the same order as those columns. As in the update, they add
                    // nothing to _params.
                    _s += getCurrencyBySymbol(label28.Text) + "," + getCurrencyBySymbol(label29.Text) + "," + getCurrencyBySymbol(label19.Text) + "," + getCurrencyBySymbol(lbl_cur_delivery_a.Text) + "," + getCurrencyBySymbol(label34.Text) + ",";
                    _s += getCurrencyBySymbol(label88.Text) + "," + getCurrencyBySymbol(label59.Text) + ",";

                    _s += "?,?,"; _params.Add(replaceEmptyValWithZero(txt_price_unit.Text)); _params.Add(replaceEmptyValWithZero(txt_num_boxes.Text));
                    _s += "?,?,"; _params.Add(replaceEmptyValWithZero(txt_tashtit.Text)); _params.Add(replaceEmptyValWithZero(txt_hechzer.Text));
                    _s += "?,?,"; _params.Add(replaceEmptyValWithZero(txt_partial_lcl.Text)); _params.Add(replaceEmptyValWithZero(txt_tubin_units.Text));
                    _s += "?,?,?,"; _params.Add(txt_orderNum.Text); _params.Add(replaceEmptyValWithZero(txt_bituach.Text)); _params.Add(replaceEmptyValWithZero(txt_katzuv.Text));
                    _s += "?,?,"; _params.Add(replaceEmptyValWithZero(txt_katzuv_alp.Text)); _params.Add(replaceEmptyValWithZero(txt_katzuv_aly.Text));
                    // The final group has no trailing comma, so the closing parenthesis can follow
                    // directly.
                    _s += "?,?,?"; _params.Add(replaceEmptyValWithZero(txt_thc_a.Text)); _params.Add(replaceEmptyValWithZero(txt_thc_i.Text)); _params.Add(txt_suppName.Text);

                    _s += ")";
                }

                OleDbCommand _command = new OleDbCommand();
                _command.CommandText = _s;
                _command.Connection = Connections.conn;
                // Every value, numeric ones included, is bound as a string. Converting it to the
                // column's type is left to the provider and the database.
                foreach (string _p in _params) { _command.Parameters.AddWithValue("?", _p); }
                _command.ExecuteNonQuery();

                toReturn = true;
            }
            catch (Exception Ex)
            {
                // Only an insert under a file number that is already stored is refused as such;
                // any other failure shows its own error.
                if (!_isUpdate && fileNumExists(txt_fileNum.Text))
                    MessageBox.Show("לא ניתן לשמור. מספר התיק כבר קיים במערכת");
                else
                    MessageBox.Show("ארעה תקלה: " + Environment.NewLine + Ex.Message);
                // Focus returns to the file number box after any failure, not only after a
                // duplicate.
                txt_fileNum.Focus();
            }
            finally { Connections.conn.Close(); }

            return toReturn;
        }

        private bool fileNumExists(string _fileNumForCheck)
        {
            DataTable dt = new DataTable();
            // The query runs on the shared connection. When called from InsertUpdate's catch, that
            // connection is still open, and the finally block there closes it afterwards.
            OleDbDataAdapter da = new OleDbDataAdapter("SELECT ID FROM tbl_CAI_Files where File_Num=?", Connections.conn);
            da.SelectCommand.Parameters.AddWithValue("?", _fileNumForCheck);
            // Any query error is swallowed and leaves the table empty. A failed lookup therefore
            // reports the number as absent, and the caller shows the general error message
            // instead.
            try { da.Fill(dt); }
            catch { }
            // One match or several both count as existing.
            return dt.Rows.Count > 0;
        }

        //export to html
        private void importPrintFile()
        {
            // The whole page is built in memory before anything touches the disk.
            string _body = getAllHTML();

            // The page is written in full before the viewer is launched, replacing any earlier
            // file at _htmlPath, so a partly written file is never opened. Quoting the path below
            // keeps a path with spaces as a single argument. Process.Start returns without waiting
            // for the viewer.
            System.IO.File.WriteAllText(_htmlPath, _body, System.Text.Encoding.UTF8);

            // Mono cannot shell-execute a document, so the system's default program opens it.
            System.Diagnostics.Process.Start("xdg-open", "\"" + _htmlPath + "\"");
            
        }

    }
}

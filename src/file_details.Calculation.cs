/*
 * Drives an import cost-calculation form by enabling or disabling its inputs and then recomputing
 * a chain of figures that are kept as the Text of labels and text boxes. showHideControls is the
 * entry point. It re-enables everything, sets the currency rate labels, applies change_A_O,
 * applies the Incoterms rules and the LCL/FCL rule, and then runs calculateAll. The calculations
 * read each other's output labels, and several of them skip a cost whose box is disabled. Because
 * of this, the order of steps and the Enabled flags both decide the results. getRate turns a
 * currency-symbol label into one of four rate labels filled from All_systems_tables_Data. Separate
 * handlers load a file by ID from the database.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System;

namespace Import
{
    /// <summary>
    /// תחשיב פרטי
    /// </summary>
    public partial class file_details : UserControl
    {

        /// <summary>
        /// Only ever sets Enabled to false and never back to true, so it relies on openAllTxt
        /// having run first, as showHideControls does. The code is upper-cased before matching, so
        /// lower-case input matches too. A code not listed here disables nothing. The disabling
        /// matters later: calculateCIF and calculateBituach drop disabled cost boxes, and
        /// calculateTotals drops txt_sp when it is disabled.
        /// </summary>
        private void change_Incoterms()
        {

            switch (txt_Incoterms_ID.Text.ToUpper())
            {

                // These four codes leave every field enabled, so every cost can enter the CIF sum.
                case "EXW":
                case "FCA":
                case "DAT":
                case "DAF":
                    break;
                // Only the land cost abroad is disabled. For sea files ("O"), the txt_sp group is
                // also disabled, which keeps it out of lbl_total_land.
                case "FAS":
                case "FOB":
                    txt_Land_Abroad_Cost.Enabled = false;
                    lbl_cur_delivery_a.Enabled = false;
                    lbl_delivery_a.Enabled = false;
                    if (txt_AO_ID.Text.Equals("O"))
                    {
                        lbl_sp.Enabled = false;
                        label65.Enabled = false;
                        txt_sp.Enabled = false;
                    }
                    break;
				// Disables the insurance premium, freight (unit price and total), fuel, security,
				// land-abroad and THC-abroad inputs. calculateCIF then adds only the goods value,
				// THC import, other abroad, txt_bituach and the enabled label89.
				case "CIF":
				case "CIP":
					//Incoterms
					label54.Enabled = false;
					label53.Enabled = false;
					txt_Premium.Enabled = false;
					label55.Enabled = false;
					label56.Enabled = false;
					label26.Enabled = false;
					label28.Enabled = false;
					txt_cost_international.Enabled = false;
					label95.Enabled = false;
					txt_price_unit.Enabled = false;
					label94.Enabled = false;
					label30.Enabled = false;
					label29.Enabled = false;
					txt_cost_fuel.Enabled = false;
					label24.Enabled = false;
					label19.Enabled = false;
					txt_security_cost.Enabled = false;
					lbl_delivery_a.Enabled = false;
					lbl_cur_delivery_a.Enabled = false;
					txt_Land_Abroad_Cost.Enabled = false;
					lbl_THC_a.Enabled = false;
					label88.Enabled = false;
					txt_thc_a.Enabled = false;
                    if (txt_AO_ID.Text.Equals("O"))
                    {
                        lbl_sp.Enabled = false;
                        label65.Enabled = false;
                        txt_sp.Enabled = false;
                    }
                    break;
				// Same set as CIF/CIP, except that the premium and insurance group stays enabled.
				case "CFR":
				case "CPT":
				case "DES":
				case "DEQ":
					//Incoterms
					label26.Enabled = false;
					label28.Enabled = false;
					txt_cost_international.Enabled = false;
					label95.Enabled = false;
					txt_price_unit.Enabled = false;
					label94.Enabled = false;
					label30.Enabled = false;
					label29.Enabled = false;
					txt_cost_fuel.Enabled = false;
					label24.Enabled = false;
					label19.Enabled = false;
					txt_security_cost.Enabled = false;
					lbl_delivery_a.Enabled = false;
					lbl_cur_delivery_a.Enabled = false;
					txt_Land_Abroad_Cost.Enabled = false;
					lbl_THC_a.Enabled = false;
					label88.Enabled = false;
					txt_thc_a.Enabled = false;
                    if (txt_AO_ID.Text.Equals("O"))
                    {
                        lbl_sp.Enabled = false;
                        label65.Enabled = false;
                        txt_sp.Enabled = false;
                    }
                    break;
				// Adds THC import and the insurance box (txt_bituach) to the CFR set of disabled
				// fields.
				case "DAP":
				case "DDU":
					//Incoterms
					label94.Enabled = false;
					label28.Enabled = false;
					txt_price_unit.Enabled = false;
					label95.Enabled = false;
					txt_cost_international.Enabled = false;
					label30.Enabled = false;
					label29.Enabled = false;
					txt_cost_fuel.Enabled = false;
					label24.Enabled = false;
					label19.Enabled = false;
					txt_security_cost.Enabled = false;
					lbl_delivery_a.Enabled = false;
					lbl_cur_delivery_a.Enabled = false;
					txt_Land_Abroad_Cost.Enabled = false;
					lbl_THC_a.Enabled = false;
					label88.Enabled = false;
					txt_thc_a.Enabled = false;
					lbl_THC_I.Enabled = false;
					label59.Enabled = false;
					txt_thc_i.Enabled = false;
					//Custom_Tax
					label54.Enabled = false;
					label53.Enabled = false;
					label55.Enabled = false;
					label56.Enabled = false;
					txt_Premium.Enabled = false;
					txt_bituach.Enabled = false;
                    if (txt_AO_ID.Text.Equals("O"))
                    {
                        lbl_sp.Enabled = false;
                        label65.Enabled = false;
                        txt_sp.Enabled = false;
                    }
                    break;
				// Disables nearly every group, including local customs and transport, the
				// lbl_yata/label89 levy and the txt_sp group whatever txt_AO_ID is. Since lbl_yata
				// is disabled, calculateYATA does not recompute label89, and calculateTotals and
				// calculateCIF leave label89 out.
				case "DDP":
                    //פירוט חו"ל
                    label94.Enabled = false;                        
					label28.Enabled = false;                        
					txt_price_unit.Enabled = false;             
					label95.Enabled = false;
					txt_cost_international.Enabled = false;        
					label30.Enabled = false;                   
					label29.Enabled = false;                    
					txt_cost_fuel.Enabled = false;               
					label24.Enabled = false;
					label19.Enabled = false;
					txt_security_cost.Enabled = false;           
					lbl_delivery_a.Enabled = false;
					lbl_cur_delivery_a.Enabled = false;
					txt_Land_Abroad_Cost.Enabled = false;      
					lbl_THC_a.Enabled = false;                  
					label88.Enabled = false;                      
					txt_thc_a.Enabled = false;
					lbl_THC_I.Enabled = false;
					label59.Enabled = false;
					txt_thc_i.Enabled = false;
					//שינוע + יציאתא
					label41.Enabled = false;
					label42.Enabled = false;
					txt_customs_cost.Enabled = false;
					label46.Enabled = false;
					label50.Enabled = false;
					label51.Enabled = false;
					txt_transport.Enabled = false;
					lbl_yata.Enabled = false;
					label32.Enabled = false;
					label89.Enabled = false;
					// Spons
					lbl_sp.Enabled = false;
					label65.Enabled = false;
					txt_sp.Enabled = false;
					//Custom_Tax
					label54.Enabled = false;
					label53.Enabled = false;
					label55.Enabled = false;
					label56.Enabled = false;
					txt_Premium.Enabled = false;
					txt_bituach.Enabled = false;
					//מצרפי מס, שער
					label66.Enabled = false;
					label60.Enabled = false;
					label58.Enabled = false;
					//Kas
					label68.Enabled = false;
					label67.Enabled = false;
					label71.Enabled = false;
					label70.Enabled = false;
					label69.Enabled = false;
					label91.Enabled = false;
					//Maam
					label57.Enabled = false;
					label78.Enabled = false;
					txt_customs.Enabled = false;
					txt_tma.Enabled = false;
					txt_katzuv.Enabled = false;
					txt_katzuv_alp.Enabled = false;
					txt_katzuv_aly.Enabled = false;
					label132.Enabled = false;
					label134.Enabled = false;
					txt_buyP.Enabled = false;
					txt_maam.Enabled = false;
					//Machsanim
					label77.Enabled = false;
					label83.Enabled = false;
					label82.Enabled = false;
					label86.Enabled = false;
					label85.Enabled = false;
					label84.Enabled = false;
					//Lukrim
					label73.Enabled = false;
					label72.Enabled = false;
					label76.Enabled = false;
					label75.Enabled = false;
					label74.Enabled = false;
					break;
            }
        }

        private void showHideControls()
        {
            // The reset must come first, so that a code chosen earlier does not leave fields
            // disabled under a new code. calculateAll runs last, so every calculation sees the
            // final Enabled flags.
            openAllTxt();
            handleCurrency();
            change_A_O();
            change_Incoterms();
            // showHideMechola inverts its argument, so LCL passes false and this enables the
            // partial-container box.
            if (rdoLCL.Checked)
                showHideMechola(false);
            else
                showHideMechola(true);
            calculateAll();
        }

        private void openAllTxt()
        {
            // Re-enables each text box and label that GetControlsOfType returns for this control.
            // The group boxes and the named labels below are also enabled directly.
            foreach (TextBox txt in GetControlsOfType<TextBox>(this))
            {
                txt.Enabled = true;
            }
            foreach (Label lbl in GetControlsOfType<Label>(this))
            {
                lbl.Enabled = true;
            }

            this.groupCountType.Enabled = true;
            this.groupBoxes.Enabled = true;
            this.label6.Enabled = true;
            this.label7.Enabled = true;
            this.label89.Enabled = true;
            this.lbl_yata.Enabled = true;
            this.label32.Enabled = true;       
        }

        private void openTbl_AssisTanceDialog(string _tblId, TextBox _txtId, TextBox _txtName)
        {
            // TextBox is a reference type, so the dialog works on these same boxes. ShowDialog
            // blocks until it closes, and the closed dialog is disposed.
            tbl_assistance_dialog td = new tbl_assistance_dialog(_tblId, ref _txtId, ref _txtName);
            td.ShowDialog();
            td.Dispose();
        }

        /// <summary>
        /// A true value disables txt_partial_lcl and its two labels. showHideControls passes true
        /// for anything that is not LCL.
        /// </summary>
        private void showHideMechola(bool show)
        {
            this.txt_partial_lcl.Enabled = !show;
            this.label128.Enabled = !show;
            this.label130.Enabled = !show;
        }

        private void handleCurrency()
        {
            // label17 gets FieldName2 of the TableID=3 row for the file's currency. This is the
            // rate that goods-value calculations use. The Select(...)[0] lookups throw
            // IndexOutOfRangeException when no row matches.
            this.label17.Text = this.All_systems_tables_Data.Select("TableID=3 and AssistTableValueID='" + this.txt_currency_ID.Text + "'")[0]["FieldName2"].ToString();
            // The four fixed IDs map to the labels getRate reads: 3 to label16 ("$ ספ'"), 4 to
            // label20 ("€ ספ'"), 1 to label62 ("$") and 2 to label22 ("€").
            this.label16.Text = this.All_systems_tables_Data.Select("TableID=3 and AssistTableValueID='3'")[0]["FieldName2"].ToString();
            this.label20.Text = this.All_systems_tables_Data.Select("TableID=3 and AssistTableValueID='4'")[0]["FieldName2"].ToString();
            this.label62.Text = this.All_systems_tables_Data.Select("TableID=3 and AssistTableValueID='1'")[0]["FieldName2"].ToString();
            this.label22.Text = this.All_systems_tables_Data.Select("TableID=3 and AssistTableValueID='2'")[0]["FieldName2"].ToString();

            // Currency "1" hides the label62 pair and "2" hides the label22 pair. Any other value
            // shows both. Hiding changes only visibility, so getRate still reads those Text
            // values.
            switch (this.txt_currency_ID.Text)
            {
                case "1":
                    this.label90.Visible = false;
                    this.label62.Visible = false;
                    this.label23.Visible = true;
                    this.label22.Visible = true;
                    break;

                case "2":
                    this.label23.Visible = false;
                    this.label22.Visible = false;
                    this.label90.Visible = true;
                    this.label62.Visible = true;
                    break;

                default:
                    this.label23.Visible = true;
                    this.label22.Visible = true;
                    this.label90.Visible = true;
                    this.label62.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Cycles the clicked label through $ → € → $ ספ' → € ספ' → $, and leaves any other text
        /// unchanged. The symbol picks the rate in getRate, so the whole chain is recalculated
        /// afterward.
        /// </summary>
        private void ChangeCurrencySymbol(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            switch (label.Text)
            {
                case "$":
                    label.Text = "€";
                    break;
                case "€":
                    label.Text = "$ ספ'";
                    break;
                case "$ ספ'":
                    label.Text = "€ ספ'";
                    break;
                case "€ ספ'":
                    label.Text = "$";
                    break;
            }
            this.calculateAll();
        }

        /// <summary>
        /// חשב
        /// </summary>
        private void calculateAll()
        {
            // The order is load-bearing. lbl_kg feeds the freight in calculateHovala. That freight
            // feeds the levy, insurance and CIF. Insurance (txt_bituach) must exist before CIF
            // adds it. CIF (label101) feeds label58 and duty (label69). Duty feeds purchase tax
            // and VAT (label84, label74). All of these feed the totals, then label97, then the two
            // ratios. Moving a step would make it read values left over from the previous run.
            this.calculateKG();
            this.calculateHovala();
            this.calculateYATA();
            this.calculateBituach();
            this.calculateAlutBank();
            this.calculateCIF();
            this.calculateCustoms();
            this.calculateMasKniaAndMAAM();
            this.calculateTotals();
            this.calculateAlut();
            this.calculateMadad();
            this.calculateMekadem();
        }

        private string getSelectedMeholasize()
        {
            // Only the direct children of groupBoxes are checked, and the type must be exactly
            // RadioButton. The first checked button decides the size: "20" if its Name contains
            // "20", otherwise "40".
            foreach (object control in groupBoxes.Controls)
            {
                if (control.GetType().FullName == "System.Windows.Forms.RadioButton")
                {
                    RadioButton rdo = (RadioButton)control;
                    if (rdo.Checked)
                    {
                        if (rdo.Name.Contains("20"))
                            return "20";
                        else
                            return "40";
                    }
                }
            }
            // An empty size matches no row in the TableID 6/7 lookups of calculateO, so those
            // lookups throw.
            return "";
        }

        /// <summary>
        /// Calculate Ratzif
        /// </summary>
        private void calculateRatzif()
        {
            // Sea files only. The first TableId=8 row supplies a percentage (AssistTableValueID)
            // and a per-weight price (FieldName1). label61 gets the smaller of two values: the
            // percentage of CIF (label101), or price × rate (label17) × lbl_kg. Example: 2% of
            // 10000 is 200, and 0.01 × 3.5 × 5000 is 175, so label61 becomes 175. Nothing is
            // written while label61 is disabled.
            if (txt_AO_ID.Text.Equals("O"))
            {
                DataRow row = this.All_systems_tables_Data.Select("TableId=8")[0];
                double percentOfCif = Convert.ToDouble(row["AssistTableValueID"]);
                double price = Convert.ToDouble(row["FieldName1"]);
                double percentVal = percentOfCif * Convert.ToDouble(replaceEmptyValWithZero(label101.Text)) / 100;
                double amountVal = price * Convert.ToDouble(replaceEmptyValWithZero(label17.Text)) * Convert.ToDouble(replaceEmptyValWithZero(lbl_kg.Text));
                if (label61.Enabled)
                {
                    if (percentVal < amountVal)
                        label61.Text = percentVal.ToString();
                    else
                        label61.Text = amountVal.ToString();
                }
            }
        }

        /// <summary>
        /// O
        /// </summary>
        private void calculateO()
        {
            if (txt_AO_ID.Text.Equals("O"))
            {
                // Without a partial share the full container (100%) is charged. A non-"0"
                // txt_partial_lcl replaces it.
                double partial = 100;
                string meholaSize = getSelectedMeholasize();
                double nitulPrice = Convert.ToDouble(this.All_systems_tables_Data.Select("TableID=6 and AssistTableValueID='" + meholaSize + "'")[0]["FieldName1"]);
                double tashtitPrice = Convert.ToDouble(this.All_systems_tables_Data.Select("TableID=7 and AssistTableValueID='" + meholaSize + "'")[0]["FieldName1"]);
                double boxes = Convert.ToDouble(replaceEmptyValWithZero(txt_num_boxes.Text));
                if (replaceEmptyValWithZero(txt_partial_lcl.Text) != "0")
                    partial = Convert.ToDouble(replaceEmptyValWithZero(txt_partial_lcl.Text));

                if (txt_nitul.Enabled)
                    txt_nitul.Text = Math.Round((partial / 100 * nitulPrice * boxes), 2).ToString();
                if (txt_tashtit.Enabled)
                    txt_tashtit.Text = Math.Round((partial / 100 * tashtitPrice * boxes), 2).ToString();
                if (txt_hechzer.Enabled)
                    this.calculateReturns(partial / 100);
            }
        }

        private void calculateReturns(double _partial)
        {
            // Reads the whole tbl_pay_returns table on the shared Connections.conn each time,
            // opening the connection if it is closed.
            string strSQL1 = "select  * from tbl_pay_returns";
            if (Connections.conn.State == ConnectionState.Closed)
                Connections.conn.Open();
            DataTable tbl_pay_returns = new DataTable();
            try
            {
                // On any exception txt_hechzer is cleared, so no earlier return stays in the
                // totals; label125 keeps its text.
                OleDbDataAdapter da1 = new OleDbDataAdapter(strSQL1, Connections.conn);
                da1.Fill(tbl_pay_returns);
                double returned = 0;

                double CIF = Convert.ToDouble(replaceEmptyValWithZero(label58.Text));
                double boxes = Convert.ToDouble(replaceEmptyValWithZero(txt_num_boxes.Text));
                // The LCL share is scaled back up to a full-container CIF, so the band matches a
                // whole container. The expression equals CIF / _partial. Example: 4000 at 0.4
                // gives 10000.
                if (rdoLCL.Checked)
                    CIF = (100 * CIF) / (_partial * 100);
                // The first row in returned order whose band holds the CIF wins. A CIF_High of 0
                // or below marks an open-ended band that only needs CIF ≥ CIF_Low. If no row
                // matches, the return stays 0.
                foreach (DataRow dr in tbl_pay_returns.Rows)
                {
                    double CIF_HIGH = Convert.ToDouble(dr["CIF_High"]);
                    double CIF_LOW = Convert.ToDouble(dr["CIF_Low"]);
                    if (CIF_HIGH > 0)
                    {
                        if (CIF <= CIF_HIGH && CIF >= CIF_LOW)
                        {
                            returned = Convert.ToDouble(dr["Return"]);
                            break;
                        }
                    }
                    else if (CIF >= CIF_LOW)
                    {
                        returned = Convert.ToDouble(dr["Return"]);
                        break;
                    }
                }
                // The per-container amount is scaled by the share and the box count, then rounded
                // to a whole number. Example: 150 × 0.4 × 2 gives 120.
                txt_hechzer.Text = (Math.Round((returned * _partial * boxes))).ToString();
                // A positive result is labelled as a port surcharge, and zero or a negative result
                // as a return fee.
                if (returned * _partial > 0)
                    label125.Text = "תוספת נמל";
                else
                    label125.Text = "דמי השבה";
            }
            catch
            {
                txt_hechzer.Text = "0";
            }
            finally
            {
                // The connection is closed even if it was already open before this method ran.
                Connections.conn.Close();
                tbl_pay_returns = null;
            }
        }

        private void calculateTotals()
        {
            // Foreign costs are converted with the rate for each box's currency-symbol label. Here
            // disabled boxes are still counted, unlike in calculateCIF. A symbol that getRate does
            // not know gives a rate of 0, so that cost adds nothing.
            double costSum = Convert.ToDouble(replaceEmptyValWithZero(txt_cost_international.Text)) * getRate(label28.Text);            
            costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_cost_fuel.Text)) * getRate(label29.Text);
            costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_security_cost.Text)) * getRate(label19.Text);
            costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_Land_Abroad_Cost.Text)) * getRate(lbl_cur_delivery_a.Text);
            costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_thc_a.Text)) * getRate(label88.Text);
            costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_thc_i.Text)) * getRate(label59.Text);
            costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_other_abroad.Text)) * getRate(label34.Text);
            lbl_total_abroad.Text = costSum.ToString(); 

            costSum = Convert.ToDouble(replaceEmptyValWithZero(txt_bank_cost.Text)) +
               Convert.ToDouble(replaceEmptyValWithZero(txt_customs_cost.Text)) +
               Convert.ToDouble(replaceEmptyValWithZero(txt_standards.Text)) +
               Convert.ToDouble(replaceEmptyValWithZero(txt_physical_check.Text));

            costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_transport.Text)) +
                Convert.ToDouble(replaceEmptyValWithZero(txt_other_country_cost.Text));

            // txt_sp and label89 count toward land costs only while enabled, which follows the
            // Incoterms rules applied earlier.
            if (txt_sp.Enabled)
                costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_sp.Text));
            if (label89.Enabled)
                costSum += Convert.ToDouble(replaceEmptyValWithZero(label89.Text));
            lbl_total_land.Text = costSum.ToString();

            costSum = Convert.ToDouble(replaceEmptyValWithZero(txt_computer.Text)) +
                Convert.ToDouble(replaceEmptyValWithZero(txt_security.Text)) +
                Convert.ToDouble(replaceEmptyValWithZero(txt_supervision.Text)) +
                Convert.ToDouble(replaceEmptyValWithZero(txt_communication.Text));

            // Collection and delivery are included only while their boxes are visible. Being
            // enabled is not enough.
            if (txt_collection.Visible)
                costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_collection.Text));
            if (txt_delivery.Visible)
                costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_delivery.Text));

            costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_density.Text)) +
                Convert.ToDouble(replaceEmptyValWithZero(txt_computing.Text)) +
                Convert.ToDouble(replaceEmptyValWithZero(txt_terminal.Text)) +
                Convert.ToDouble(replaceEmptyValWithZero(txt_other.Text));
            lbl_total_other.Text = costSum.ToString();

            // The tax total is duty (label69) + purchase tax (label84) + VAT (label74). All three
            // are set by calculateTotalCustoms and calculateMasKniaAndMAAM, which run before this
            // method.
            costSum = Convert.ToDouble(replaceEmptyValWithZero(label69.Text)) +
                Convert.ToDouble(replaceEmptyValWithZero(label84.Text)) +
                Convert.ToDouble(replaceEmptyValWithZero(label74.Text));
            lbl_total_misim.Text = costSum.ToString();

            // Port charges count only when txt_nitul is enabled. Otherwise the port total is
            // forced to "0".
            if (txt_nitul.Enabled)
            {
                costSum = Convert.ToDouble(replaceEmptyValWithZero(txt_nitul.Text)) +
                    Convert.ToDouble(replaceEmptyValWithZero(txt_tashtit.Text)) +
                    Convert.ToDouble(replaceEmptyValWithZero(txt_hechzer.Text));
                lbl_total_namal.Text = costSum.ToString();
            }
            else lbl_total_namal.Text = "0";
        }

        private void calculateAlut()
        {
            // The cost total adds the three cost totals, insurance, the goods value (txt_tubin ×
            // label17) and the taxes without VAT, plus port charges. Example: 1000 + 500 + 200 +
            // 50 + 7000 + (3000 − 1700) + 0 gives 10050.
            double costSum = 0;
            costSum += Convert.ToDouble(replaceEmptyValWithZero(lbl_total_abroad.Text)) +
                Convert.ToDouble(replaceEmptyValWithZero(lbl_total_land.Text)) +
                Convert.ToDouble(replaceEmptyValWithZero(lbl_total_other.Text));
            costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_bituach.Text));
            costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_tubin.Text)) * Convert.ToDouble(replaceEmptyValWithZero(label17.Text));
            costSum += Convert.ToDouble(replaceEmptyValWithZero(lbl_total_misim.Text)) - Convert.ToDouble(replaceEmptyValWithZero(label74.Text));
            costSum += Convert.ToDouble(replaceEmptyValWithZero(lbl_total_namal.Text));
            this.label97.Text = costSum.ToString();
        }

        private void calculateMadad()
        {
            try
            {
                // An empty or zero goods value blanks label109 instead of dividing by zero. A
                // parse failure blanks it as well.
                if (!replaceEmptyValWithZero(txt_tubin.Text).Equals("0"))
                {
                    // The customs value per unit of invoice value is rounded to two decimals.
                    // Example: 10500 / 2000 gives 5.25.
                    this.label109.Text = Math.Round(Convert.ToDouble(replaceEmptyValWithZero(label58.Text)) / Convert.ToDouble(replaceEmptyValWithZero(txt_tubin.Text)), 2).ToString();
                }
                else this.label109.Text = "";
            }
            catch
            {
                this.label109.Text = "";

            }
        }

        private void calculateMekadem()
        {
            try
            {
                if (!replaceEmptyValWithZero(txt_tubin.Text).Equals("0"))
                {
                    // Total cost per unit of goods value in local terms, rounded to two decimals.
                    // Example: 10050 / (2000 × 3.5) gives 1.44. label17 is parsed as it is, so an
                    // empty rate throws, and the catch blanks label104.
                    this.label104.Text = Math.Round(Convert.ToDouble(replaceEmptyValWithZero(label97.Text)) / (Convert.ToDouble(replaceEmptyValWithZero(txt_tubin.Text)) * Convert.ToDouble(label17.Text)), 2).ToString();
                }
                else this.label104.Text = "";
            }
            catch
            {
                this.label104.Text = "";

            }
        }

        private void calculateCIF()
        {
            double sum = 0;
            try
            {
                // Only enabled boxes are summed, so costs that the Incoterms code disabled stay
                // out of CIF. label101 is the rounded sum, or "0" if any parse fails.
                if (txt_tubin.Enabled)
                    sum = Convert.ToDouble(replaceEmptyValWithZero(txt_tubin.Text)) * Convert.ToDouble(label17.Text);
                if (txt_cost_international.Enabled)
                    sum += Convert.ToDouble(replaceEmptyValWithZero(txt_cost_international.Text)) * getRate(label28.Text);
                if (txt_cost_fuel.Enabled)
                    sum += Convert.ToDouble(replaceEmptyValWithZero(txt_cost_fuel.Text)) * getRate(label29.Text);
                if (txt_security_cost.Enabled)
                    sum += Convert.ToDouble(replaceEmptyValWithZero(txt_security_cost.Text)) * getRate(label19.Text);
                if (txt_Land_Abroad_Cost.Enabled)
                    sum += Convert.ToDouble(replaceEmptyValWithZero(txt_Land_Abroad_Cost.Text)) * getRate(lbl_cur_delivery_a.Text);
                if (txt_thc_a.Enabled)
                    sum += Convert.ToDouble(replaceEmptyValWithZero(txt_thc_a.Text)) * getRate(label88.Text);
                if (txt_thc_i.Enabled)
                    sum += Convert.ToDouble(replaceEmptyValWithZero(txt_thc_i.Text)) * getRate(label59.Text);
                if (txt_other_abroad.Enabled)
                    sum += Convert.ToDouble(replaceEmptyValWithZero(txt_other_abroad.Text)) * getRate(label34.Text);
                // An empty insurance or IATA levy adds nothing.
                sum += Convert.ToDouble(replaceEmptyValWithZero(txt_bituach.Text));
                if (label89.Enabled)
                    sum += Convert.ToDouble(replaceEmptyValWithZero(label89.Text));
            }
            catch { sum = 0; }
            this.label101.Text = Math.Round(sum).ToString();
        }

        private void calculateCustoms()
        {
            switch (txt_AO_ID.Text)
            {
                // Air files ("A") take CIF as the customs value. Sea files ("O") add label61 from
                // calculateRatzif and round the result. Any other code leaves label58 unchanged,
                // but duty is still recalculated from it.
                case "A":
                    this.label58.Text = label101.Text;
                    break;
                case "O":
                    this.label58.Text = Math.Round(Convert.ToDouble(replaceEmptyValWithZero(label101.Text)) + Convert.ToDouble(replaceEmptyValWithZero(label61.Text))).ToString();
                    break;
            }

            calculateTotalCustoms();
        }

        private void calculateTotalCustoms()
        {
            double result = 0;
            double units = Convert.ToDouble(replaceEmptyValWithZero(txt_tubin_units.Text));
            // The percentage duty on label58 is rounded before the per-unit duty (txt_katzuv ×
            // units) is added.
            double percentDuty = Math.Round(Convert.ToDouble(replaceEmptyValWithZero(label58.Text)) * Convert.ToDouble(replaceEmptyValWithZero(txt_customs.Text)) / 100);
            result = percentDuty + Convert.ToDouble(replaceEmptyValWithZero(txt_katzuv.Text)) * units;
            // With units present, txt_katzuv_alp acts as a per-unit floor and txt_katzuv_aly as a
            // per-unit ceiling, checked in that order, so the ceiling wins when the two conflict.
            // Example: 1200 + 0 is raised to 15 × 100 = 1500, then capped at 14 × 100 = 1400.
            if (units > 0)
            {
                if (replaceEmptyValWithZero(txt_katzuv_alp.Text) != "0")
                {
                    if (result < Convert.ToDouble(txt_katzuv_alp.Text) * units)
                        result = Convert.ToDouble(txt_katzuv_alp.Text) * units;
                }
                if (replaceEmptyValWithZero(txt_katzuv_aly.Text) != "0")
                {
                    if (result > Convert.ToDouble(txt_katzuv_aly.Text) * units)
                        result = Convert.ToDouble(txt_katzuv_aly.Text) * units;
                }
            }
            label69.Text = result.ToString();
        }

        private void calculateMasKniaAndMAAM()
        {
            // The tax base is customs value plus duty. The txt_tma percentage enlarges only the
            // base for purchase tax. VAT uses base + purchase tax.
            double sum = Convert.ToDouble(replaceEmptyValWithZero(label58.Text)) + Convert.ToDouble(replaceEmptyValWithZero(label69.Text));
            double masHandasa = Convert.ToDouble(replaceEmptyValWithZero(txt_tma.Text)) * sum / 100;
            double machshirim = Math.Round(sum + masHandasa);
            double lukrim = Math.Round(Convert.ToDouble(replaceEmptyValWithZero(txt_buyP.Text)) / 100 * machshirim);
            // Example: base 11200 with 15% gives 12880. At 10% purchase tax this is 1288. VAT at
            // 17% of 12488 is 2122.96, rounded to 2123.
            double maam = Math.Round(Convert.ToDouble(replaceEmptyValWithZero(txt_maam.Text)) * (sum + lukrim) / 100);
            label84.Text = lukrim.ToString();
            label74.Text = maam.ToString();
        }

        private void calculateKG()
        {
            try
            {
                // An empty or non-numeric volume or weight counts as 0. A txt_AO_ID other than
                // "A" or "O" leaves lbl_kg as it was.
                switch (txt_AO_ID.Text)
                {
                    case "A":
                        // Air chargeable weight is the larger of volume / 6 and actual weight,
                        // then × 1000. Only the volume side is rounded to three decimals first.
                        // Example: volume 0.9 gives 0.15, which beats 0.12, so lbl_kg becomes 150.
                        double meshokal = Convert.ToDouble(replaceEmptyValWithZero(txtvolume.Text)) / 6;
                        double shkal = Convert.ToDouble(replaceEmptyValWithZero(txt_weight.Text));
                        if (meshokal > shkal)
                            lbl_kg.Text = ((Math.Round(meshokal, 3)) * 1000).ToString();
                        else lbl_kg.Text = (shkal * 1000).ToString();
                        break;
                    case "O":
                        // Sea files take the larger of volume and weight, rounded to three
                        // decimals, then × 1000.
                        lbl_kg.Text = ((Math.Round(Math.Max(Convert.ToDouble(replaceEmptyValWithZero(txtvolume.Text)), Convert.ToDouble(replaceEmptyValWithZero(txt_weight.Text))), 3)) * 1000).ToString();
                        break;
                }
            }
            catch { }
        }

        private void calculateYATA()
        {
            try
            {
                // The levy is recomputed only while lbl_yata is enabled (DDP disables it).
                // Otherwise label89 keeps its old text.
                if (this.lbl_yata.Enabled)
                {
                    double rate = getRate(label28.Text);
                    // Three percent of the freight, converted with the freight's currency rate and
                    // rounded. Example: 2000 × 0.03 × 3.5 gives 210. Unlike the other
                    // calculations, a failure here is shown to the user in a message box.
                    this.label89.Text = Math.Round(Convert.ToDouble(replaceEmptyValWithZero(txt_cost_international.Text)) * 0.03 * rate).ToString();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Maps each of the four symbols that ChangeCurrencySymbol cycles through to its rate
        /// label. Any other text gives 0. A non-numeric rate label throws to the caller.
        /// </summary>
        private double getRate(string _val)
        {
            double rate = 0;
            switch (_val)
            {
                case "$":
                    rate = Convert.ToDouble(this.label62.Text);
                    break;
                case "€":
                    rate = Convert.ToDouble(this.label22.Text);
                    break;
                case "$ ספ'":
                    rate = Convert.ToDouble(this.label16.Text);
                    break;
                case "€ ספ'":
                    rate = Convert.ToDouble(this.label20.Text);
                    break;
            }
            return rate;
        }

        private void calculateBituach()
        {
            // With an empty or zero premium, txt_bituach is not touched and keeps whatever was
            // typed.
            if (replaceEmptyValWithZero(txt_Premium.Text) != "0")
            {
                double calsum = 0;
                try
                {
                    // The insured value is the goods value plus the enabled foreign costs, raised
                    // by 10%, times the premium percentage, and rounded. Example: 9000 becomes
                    // 9900, and at 0.4% the premium is 39.6, rounded to 40.
                    calsum = Convert.ToDouble(replaceEmptyValWithZero(txt_tubin.Text)) * Convert.ToDouble(label17.Text);
                    if (txt_cost_international.Enabled)
                        calsum += Convert.ToDouble(replaceEmptyValWithZero(txt_cost_international.Text)) * this.getRate(label28.Text);
                    if (txt_cost_fuel.Enabled)
                        calsum += Convert.ToDouble(replaceEmptyValWithZero(txt_cost_fuel.Text)) * this.getRate(label29.Text);
                    if (txt_security_cost.Enabled)
                        calsum += Convert.ToDouble(replaceEmptyValWithZero(txt_security_cost.Text)) * this.getRate(label19.Text);
                    if (txt_Land_Abroad_Cost.Enabled)
                        calsum += Convert.ToDouble(replaceEmptyValWithZero(txt_Land_Abroad_Cost.Text)) * this.getRate(lbl_cur_delivery_a.Text);
                    if (txt_thc_a.Enabled)
                        calsum += Convert.ToDouble(replaceEmptyValWithZero(txt_thc_a.Text)) * this.getRate(label88.Text);
                    if (txt_thc_i.Enabled)
                        calsum += Convert.ToDouble(replaceEmptyValWithZero(txt_thc_i.Text)) * this.getRate(label59.Text);
                    if (txt_other_abroad.Enabled)
                        calsum += Convert.ToDouble(replaceEmptyValWithZero(txt_other_abroad.Text)) * this.getRate(label34.Text);
                    calsum += calsum * 0.1;
                    calsum *= Convert.ToDouble(replaceEmptyValWithZero(txt_Premium.Text)) / 100;
                    calsum = Math.Round(calsum);
                }
                catch { }
                this.txt_bituach.Text = calsum.ToString();
            }
        }

        /// <summary>
        /// The event version refreshes only the freight and the abroad total. It does not run the
        /// rest of the calculateAll chain.
        /// </summary>
        private void calculateHovala(object sender, EventArgs e)
        {
            this.calculateHovala();
            double costSum = Convert.ToDouble(replaceEmptyValWithZero(txt_cost_international.Text)) * getRate(label28.Text);
            costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_cost_fuel.Text)) * getRate(label29.Text);
            costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_security_cost.Text)) * getRate(label19.Text);
            costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_Land_Abroad_Cost.Text)) * getRate(lbl_cur_delivery_a.Text);
            costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_thc_a.Text)) * getRate(label88.Text);
            costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_thc_i.Text)) * getRate(label59.Text);
            costSum += Convert.ToDouble(replaceEmptyValWithZero(txt_other_abroad.Text)) * getRate(label34.Text);
            lbl_total_abroad.Text = costSum.ToString();
        }

        private void calculateHovala()
        {
            // With no unit price, the freight box keeps the typed value and is not recalculated.
            if (replaceEmptyValWithZero(txt_price_unit.Text) != "0")
            {
                double price = Convert.ToDouble(replaceEmptyValWithZero(txt_price_unit.Text));
                switch (txt_AO_ID.Text)
                {
                    case "O":
                        // Sea LCL charges per lbl_kg / 1000, which undoes the × 1000 in
                        // calculateKG. Sea FCL charges per box, and air charges per lbl_kg.
                        // Example, air: 2 × 150 gives 300.
                        if (rdoLCL.Checked)
                            txt_cost_international.Text = string.Format("{0:N0}", Math.Round(price * (Convert.ToDouble(replaceEmptyValWithZero(lbl_kg.Text)) / 1000)));
                        else
                        {
                            double pack = Convert.ToDouble(replaceEmptyValWithZero(txt_num_boxes.Text));
                            txt_cost_international.Text = string.Format("{0:N0}", Math.Round(price * pack));
                        }
                        break;
                    case "A":
                        txt_cost_international.Text = string.Format("{0:N0}", Math.Round(price * Convert.ToDouble(replaceEmptyValWithZero(lbl_kg.Text))));
                        break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// OnKeyDown
        /// </summary>
        private void txt_other_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab moves focus to the file number. Every key, whether or not it moves
            // focus, is marked handled.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                this.txt_fileNum.Focus();
            }
            e.Handled = true;
        }

        /// <summary>
        /// ID OnKeyDown
        /// </summary>
        private void txt_ID_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter loads the file. On success focus moves on. Otherwise a "file not found"
            // message is shown and focus stays on the ID box.
            if (e.KeyCode == Keys.Return)
            {
                if (loadDetailsByID(txt_ID.Text))
                    this.txt_fileNum.Focus();
                else
                {
                    System.Windows.Forms.MessageBox.Show("תיק לא נמצא");
                    txt_ID.Focus();
                }
            }
        }

        private bool loadDetailsByID(string _idForCheck)
        {
            bool check = false;
            try
            {
                // A blank or all-space ID returns false without a database query. _id is set only
                // after getRow confirms the file exists, and before LoadDataFromDB runs. A
                // successful load then clears Program._isDirty.
                if (!_idForCheck.Trim().Equals(""))
                    if (this.getRow(_idForCheck))
                    {
                        _id = _idForCheck;
                        this.LoadDataFromDB();
                        check = true;
                        Program._isDirty = false;
                        this.button2.Visible = true;
                    }
            }
            catch { }
            return check;
        }

        private bool getRow(string _idForCheck)
        {
            bool check = false;
            // OleDb binds "?" placeholders by position, so the "@ID" name used below is not what
            // links the value to the placeholder.
            string strSQL = "select * from tbl_CAI_Files where ID=?";
            try
            {
                DataTable tbl_CAI_Files = new DataTable();
                OleDbCommand cmd = new OleDbCommand(strSQL, Connections.conn);
                cmd.Parameters.AddWithValue("@ID", _idForCheck);
                OleDbDataAdapter DA1 = new OleDbDataAdapter(cmd);
                // Fill opens the shared connection if it is closed and closes it again afterward.
                // Any database error is swallowed, and the method reports false.
                DA1.Fill(tbl_CAI_Files);
                if (tbl_CAI_Files != null)
                    if (tbl_CAI_Files.Rows.Count > 0)
                        check = true;
            }
            catch { }
            return check;
        }
    }
}

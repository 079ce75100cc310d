/*
 * Builds a printable HTML cost summary from the control's current field values, and handles
 * several data tasks: deleting the record, loading a supplier row, setting the freight unit price
 * and switching which fee controls apply to sea or air. changeSupp stores the supplier row in
 * drSupp. changeRateBySupp and getAllHTML then read prices and contact columns from that row, so a
 * supplier must be loaded first. change_A_O sets the Enabled and Visible state of many fee
 * controls, and getAllHTML checks that same state to decide which rows to print. Code lookups for
 * names go through changeValName against the in-memory All_systems_tables_Data rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Import
{
    public partial class file_details : UserControl
    {
        /// <summary>
        /// Returns one complete HTML page, not a fragment. Each section header prints its total
        /// straight from a label. Most rows appear only while their input control is Enabled, or
        /// Visible for the collection and delivery fields, so the page mirrors what the form shows.
        /// Values are concatenated into the markup exactly as typed, with no reformatting.
        /// </summary>
        private string getAllHTML()
        {
            // These four stay empty unless the shipping mode is "O". The empty h_lcl_fcl is what
            // later suppresses the whole container block.
            string h_lcl_fcl = "";
            string h_rdblCountBoxes = "";
            string h_txtPartial = "";
            string h_txtCountBoxes = "";
            // Only sea shipments carry the LCL/FCL and container choices. For "A", or any other
            // code, all four values remain "".
            if (txt_AO_ID.Text == "O")
            {
                // Any unchecked rdoLCL counts as FCL, including the case where neither radio is
                // checked.
                if (this.rdoLCL.Checked == true)
                    h_lcl_fcl = "LCL";
                else
                    h_lcl_fcl = "FCL";

                // The final else takes rdoOther40's caption when none of the first four radios is
                // checked, whether or not rdoOther40 itself is checked.
                if (this.rdo20F.Checked == true)
                    h_rdblCountBoxes = this.rdo20F.Text;
                else if (this.rdo40F.Checked == true)
                    h_rdblCountBoxes = this.rdo40F.Text;
                else if (this.rdo40HC.Checked == true)
                    h_rdblCountBoxes = this.rdo40HC.Text;
                else if (this.rdoOther20.Checked == true)
                    h_rdblCountBoxes = this.rdoOther20.Text;
                else
                    h_rdblCountBoxes = this.rdoOther40.Text;

                h_txtCountBoxes = this.txt_num_boxes.Text;

                h_txtPartial = this.txt_partial_lcl.Text;
            }

            // Every section below is appended in the order it appears on the printed page.
            StringBuilder sheetHtml = new StringBuilder();
            sheetHtml.Append(@"<!DOCTYPE HTML PUBLIC ""-//W3C//DTD HTML 4.0 Transitional//EN"">");
            // The inline script calls window.print on load, so opening the page in a browser
            // starts printing at once. The style block sets right-to-left layout, the coloured
            // .title section bars and the right-floated label/value pairs used by every row.
            sheetHtml.Append("<html> \t<head> \t<script type='text/javascript'>window.print();</script>\t<title>פרטי תיק ייבוא</title>         <style type='text/css' >             body             {             direction:rtl;                 font-family:arial;                 font-size:14px;                 text-align:right;             }             .title             {                 background-color:#bdcb7b;               color:White;                 font-weight:bold;                 height:25px;                 margin-top:10px;                 padding-top:5px;                 padding-right:5px;                 clear:both; font-size:16px;text-align:right;       }             .subtitle             {               float:right;margin-right:20px;  font-weight:bold;           }             .subval             {                 float:right;margin-right:10px; direction:ltr;            }  .summText {font-weight:bold;font-size:20px;}       </style> \t</head> \t<body> \t<div  style='text-align:center;'><div style='width:960px;'>");
            sheetHtml.Append(@"<div style='float:right;' class='summText'>מספר תיק סוכן &nbsp;&nbsp;<b>" + txt_fileNum.Text + @"</b></div>");
            // The order-number box is added only when the text box is non-empty, and it sits right
            // of the file number.
            if (txt_orderNum.Text != "")
            {
                sheetHtml.Append(@"<div style='float:right;margin-right:50px;' class='summText'>מספר הזמנה &nbsp;&nbsp;<b>" + txt_orderNum.Text + @"</b></div>");
            }
            // The timestamp is taken when the page is built, not read from the record, in
            // day/month/year 24-hour format. This statement also opens the supplier section with
            // the supplier name.
            sheetHtml.Append(@"<div style='float:left;font-weight:bold;direction:ltr;' class='summText'>" + DateTime.Now.ToString("dd/MM/yyyy HH:mm")
                + @"</div><div style='padding-top:10px;clear:both;'></div>     <div class='title'>פרטי ספק</div>      <div style='padding-top:10px;padding-right:5px;'>     <div class='subTitle' style='margin-right:0px;'>שם ספק</div><div class='subval'>" + txt_suppName.Text + @"</div>");

            // Each contact row is skipped when its column's text is empty. DBNull.ToString returns
            // an empty string, so null columns are skipped as well. All of these reads need drSupp
            // to hold a row.
            if (drSupp["Country"].ToString() != "")
            {
                sheetHtml.Append(@"<div class='subTitle'>מדינה</div><div class='subval'>" + drSupp["Country"].ToString() + @"</div>");
            }

            if (drSupp["Address"].ToString() != "")
            {
                sheetHtml.Append(@"     <div class='subTitle'>כתובת</div><div class='subval'>" + drSupp["Address"].ToString() + @"</div>");
            }

            if (drSupp["Phone"].ToString() != "")
            {
                sheetHtml.Append(@"<div class='subTitle'>טלפון</div><div class='subval'>" + drSupp["Phone"].ToString() + @"</div>");
            }

            if (drSupp["Fax"].ToString() != "")
            {
                sheetHtml.Append(@" <div class='subTitle'>פקס</div><div class='subval'>" + drSupp["Fax"].ToString() + @"</div>");
            }
            if (drSupp["Email"].ToString() != "")
            {
                sheetHtml.Append(@"<div class='subTitle'>דואר אלקטרוני</div><div class='subval'>" + drSupp["Email"].ToString() + @"</div>");
            }

            // The payment-condition, incoterms and shipping-mode names printed here are the texts
            // that changeValName wrote into these boxes.
            sheetHtml.Append(@"     </div><div class='title'>פרטי משלוח</div>      <div style='padding-top:10px;padding-right:5px;'>       <div class='subTitle' style='margin-right:0px;'>תנאי תשלום</div><div class='subval'>" + txt_PCond_Name.Text + @"</div>       <div class='subTitle' style='margin-right:50px;'>תנאי רכש</div><div class='subval'>" + txt_Incoterms_Name.Text + @"</div>       <div class='subTitle'>צורת משלוח</div><div class='subval'>" + txt_AO_Name.Text + @"</div>");
            // Non-empty only for sea mode, so air files never print container type, count or
            // partial-container fields.
            if (h_lcl_fcl != "")
            {
                sheetHtml.Append(@"<div class='subTitle'>צורת חישוב חיוב</div><div class='subval'>" + h_lcl_fcl + 
                    @"</div>       <div class='subTitle'>חלק ממכולה</div><div class='subval'>" + h_txtPartial + @"</div>       <div class='subTitle'>כמות מכולות</div><div class='subval'>" + h_txtCountBoxes + 
                    @"</div>       <div class='subTitle'>סוג מכולה</div><div class='subval'>" + h_rdblCountBoxes + @"</div> ");
            }
            // label17's text follows the currency name after a dash. The two shipping-rate rows
            // always print, whatever the currency.
            sheetHtml.Append(@"<div style='padding-top:10px;clear:both;'></div>       <div class='subTitle' style='margin-right:0px;'>מטבע</div><div class='subval'>" + txt_currency_Name.Text + @" - </div><div class='subval'>" 
                + label17.Text + @"</div>       <div class='subTitle' style='margin-right:70px;'>שער ספנות - דולר</div><div class='subval'>" + label16.Text + 
                @"</div>       <div class='subTitle'>שער ספנות - יורו</div><div class='subval'>" + label20.Text + @"</div>");

            // The row is left out only when the currency name equals this literal exactly. Any
            // other text, including an empty box, still prints it. The euro check below works the
            // same way.
            if (txt_currency_Name.Text != "דולר")
                sheetHtml.Append(@"       <div class='subTitle'>שער הדולר</div><div class='subval'>" + label62.Text + @"</div>");

            if (txt_currency_Name.Text != "יורו")
                sheetHtml.Append(@"       <div class='subTitle'>שער היורו</div><div class='subval'>" + label22.Text + @"</div> ");

            // Volume, weight, chargeable kilograms, goods value with currency name, and unit count
            // always print, even when empty.
            sheetHtml.Append(@"<div style='padding-top:10px;clear:both;'></div>       <div class='subTitle' style='margin-right:0px;' >נפח המטען - קוב</div><div class='subval'>" + txtvolume.Text + @"</div>       " +
@"<div class='subTitle'>משקל המטען - טון</div><div class='subval'>" + txt_weight.Text + @"</div>       <div class='subTitle'>ק'ג חיוב</div><div class='subval'>" + lbl_kg.Text + @"</div>       " +
@"<div class='subTitle'>ערך טובין</div><div class='subval'>" + txt_tubin.Text + " " + txt_currency_Name.Text + @"</div>       <div class='subTitle'>כמות יחידות</div><div class='subval'>" + txt_tubin_units.Text + @"</div>");

            // The premium appears with a percent sign appended, so the box is expected to hold a
            // bare number.
            if (txt_Premium.Enabled == true)
            {
                sheetHtml.Append(@"<div class='subTitle'>פרמיה לביטוח</div><div class='subval'>" + txt_Premium.Text + @"%</div>");
            }

            if (txt_bituach.Enabled == true)
            {
                // The insurance total is forced onto a new line by the clearing div. It prints
                // with a shekel sign before the typed amount.
                sheetHtml.Append(@"      <div style='padding-top:10px;clear:both;'></div> <div class='subTitle' style='margin-right:0px;'>סה''כ ביטוח</div><div class='subval'>₪" + txt_bituach.Text
                    + @"</div></div>");

            }

            sheetHtml.Append(@"<div class='title'>הוצאות בחו""ל&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;סה""כ: " + "₪" +
                this.lbl_total_abroad.Text
                + @"</div>        <div style='padding-top:10px;padding-right:5px;'>");

            // label94 carries the per-kg or per-unit caption that changeRateBySupp sets to match
            // the price loaded into txt_price_unit.
            if (txt_price_unit.Enabled == true)
                sheetHtml.Append(@"        <div class='subTitle'  style='margin-right:0px;'>הובלות בינלאומיות</div><div class='subval'>" + this.label94.Text + @" - &nbsp;" + txt_price_unit.Text + @"</div>");

            // label28's text is joined to the amount with no separator. The same label-then-amount
            // pattern repeats for the fuel, security, land, THC and miscellaneous rows.
            if (txt_cost_international.Enabled == true)
                sheetHtml.Append(@"<div class='subval'>סה''כ - &nbsp;" + label28.Text + txt_cost_international.Text + @"</div> ");

            if (txt_cost_fuel.Enabled == true)
                sheetHtml.Append(@"      <div class='subTitle'  >היטל דלק</div><div class='subval'>" + label29.Text + txt_cost_fuel.Text + @"</div>");

            if (txt_security_cost.Enabled == true)
                sheetHtml.Append(@"       <div class='subTitle'>היטל ביטחון</div><div class='subval'>" + label19.Text + txt_security_cost.Text + @"</div>");

            if (txt_Land_Abroad_Cost.Enabled == true)
                sheetHtml.Append(@"       <div class='subTitle'>הובלות יבשתיות בחו""ל</div><div class='subval'>" + this.lbl_cur_delivery_a.Text + txt_Land_Abroad_Cost.Text + @"</div>");

            // change_A_O enables both THC boxes only in sea mode, so these two rows do not print
            // for air shipments.
            if (txt_thc_a.Enabled == true)
                sheetHtml.Append(@"       <div class='subTitle'>THC בחו""ל</div><div class='subval'>" + label88.Text + txt_thc_a.Text + @"</div> ");

            if (txt_thc_i.Enabled == true)
                sheetHtml.Append(@"      <div class='subTitle'>THC בארץ</div><div class='subval'>" + this.label59.Text + txt_thc_i.Text + @"</div>");

            if (txt_other_abroad.Enabled == true)
                sheetHtml.Append(@"<div style='padding-top:10px;clear:both;'></div><div class='subTitle'  style='margin-right:0px;'>שונות</div><div class='subval'>" + label34.Text
                    + txt_other_abroad.Text + @"</div>");

            // Closes the abroad section and opens the local-costs section, whose header total
            // comes from lbl_total_land.
            sheetHtml.Append(@"        </div>        <div class='title'>הוצאות בארץ&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;סה""כ: ₪" + lbl_total_land.Text + @"</div>        <div style='padding-top:10px;padding-right:5px;'>");
            // The bank commission prints as a percentage. The rows that follow print as shekel
            // amounts.
            if (txt_commision_bank.Enabled == true)
                sheetHtml.Append(@"<div class='subTitle'  style='margin-right:0px;'>עמלת בנק</div><div class='subval'>" + txt_commision_bank.Text + @"%</div>");
            if (txt_bank_cost.Enabled == true)
                sheetHtml.Append(@"        <div class='subTitle'>עלות בנק</div><div class='subval'>" + "₪" + txt_bank_cost.Text + @"</div>");
            if (txt_customs_cost.Enabled == true)
                sheetHtml.Append(@"        <div class='subTitle'>עמיל מכס</div><div class='subval'>" + "₪" + txt_customs_cost.Text + @"</div>");
            if (txt_standards.Enabled == true)
                sheetHtml.Append(@"        <div class='subTitle'>מכון התקנים</div><div class='subval'>" + "₪" + txt_standards.Text + @"</div>");
            if (txt_physical_check.Enabled == true)
                sheetHtml.Append(@"        <div class='subTitle'>בדיקה פיזית</div><div class='subval'>" + "₪" + txt_physical_check.Text + @"</div>");
            if (txt_transport.Enabled == true)
                sheetHtml.Append(@"        <div class='subTitle'>הובלה יבשתית בישראל</div><div class='subval'>" + "₪" + txt_transport.Text + @"</div>");
            // txt_sp is enabled only by the air branch of change_A_O, so this row appears for air
            // shipments.
            if (txt_sp.Enabled == true)
                sheetHtml.Append(@"        <div class='subTitle'>ממ'ן/S.P</div><div class='subval'>" + "₪" + txt_sp.Text + @"</div>");
            // The enabled state of a label, not a text box, gates this row. change_A_O turns
            // label89 on only for "A", and the value printed is the label's own text.
            if (this.label89.Enabled == true)
                sheetHtml.Append(@"    <div class='subTitle'>היטל יאטה</div><div class='subval'>" + "₪" + this.label89.Text + @"</div> ");
            sheetHtml.Append(@"        <div style='padding-top:10px;clear:both;'></div><div class='subTitle' style='margin-right:0px;'>שונות</div><div class='subval'>" + "₪" + txt_other_country_cost.Text + @"</div>        </div>          <div class='title'>אגרות, מיסים ומכסים&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;סה""כ: ₪" + (Convert.ToDouble(lbl_total_misim.Text) + Convert.ToDouble(lbl_total_namal.Text)).ToString() + @"</div>        <div style='padding-top:10px;padding-right:5px;'>");
            // The handling fee, infrastructure fee and the label125-captioned fee are enabled only
            // in sea mode.
            if (txt_nitul.Enabled == true)
                sheetHtml.Append(@"<div class='subTitle'  style='margin-right:0px;'>דמי ניטול</div><div class='subval'>" + "₪" + txt_nitul.Text + @"</div>");
            if (txt_tashtit.Enabled == true)
                sheetHtml.Append(@"<div class='subTitle' >אגרת תשתית</div><div class='subval'>" + "₪" + txt_tashtit.Text + @"</div>");
            // The caption is copied from label125 rather than fixed text, so the printed heading
            // follows whatever that label shows.
            if (txt_hechzer.Enabled == true)
                sheetHtml.Append(@"        <div class='subTitle'  >" + this.label125.Text + @"</div><div class='subval'>" + "₪" + txt_hechzer.Text + @"</div>");
            // label61 is enabled only in sea mode, so this fee row prints only for "O".
            if (this.label61.Enabled == true)
                sheetHtml.Append(@"        <div class='subTitle'>עלות אגרת רציף</div><div class='subval'>" + "₪" + this.label61.Text + @"</div>");
            // label58 holds a computed value, not an input, and it is gated by its own Enabled
            // state like the inputs.
            if (this.label58.Enabled == true)
                sheetHtml.Append(@"        <div class='subTitle' >ערך למכס</div><div class='subval'>" + "₪" + label58.Text + @"</div>");
            if (txt_customs.Enabled == true)
                sheetHtml.Append(@"        <div class='subTitle' >שיעור מכס</div><div class='subval'>" + txt_customs.Text + @"%</div>");
            if (txt_katzuv.Enabled == true)
                sheetHtml.Append(@"        <div class='subTitle' >מכס קצוב</div><div class='subval'>" + "₪" + txt_katzuv.Text + @"</div>");

            // The clearing div starts a new visual line before the two fixed-duty rows.
            if (txt_katzuv_alp.Enabled == true)
                sheetHtml.Append(@"       <div style='padding-top:10px;clear:both;'></div> <div class='subTitle' style='margin-right:0px;'>אל""פ</div><div class='subval'>" + "₪" + txt_katzuv_alp.Text + @"</div>");
            if (txt_katzuv_aly.Enabled == true)
                sheetHtml.Append(@"        <div class='subTitle'>אל""י</div><div class='subval'>" + "₪" + txt_katzuv_aly.Text + @"</div>");
            // Rates such as customs, purchase tax and VAT print with a percent sign. Computed
            // amounts such as total customs, purchase tax and VAT print with a shekel sign.
            if (this.label69.Enabled == true)
                sheetHtml.Append(@"<div class='subTitle'>סה''כ מכס</div><div class='subval'>" + "₪" + this.label69.Text + @"</div>");
            if (txt_tma.Enabled == true)
                sheetHtml.Append(@"        <div class='subTitle' >אחוז תמ'א</div><div class='subval'>" + txt_tma.Text + @"%</div>");
            if (txt_buyP.Enabled == true)
                sheetHtml.Append(@"        <div class='subTitle' >אחוז מס קניה</div><div class='subval'>" + txt_buyP.Text + @"%</div> ");
            if (this.label84.Enabled == true)
                sheetHtml.Append(@"       <div class='subTitle' >מס קניה</div><div class='subval'>" + "₪" + this.label84.Text + @"</div>");
            if (txt_maam.Enabled == true)
                sheetHtml.Append(@"        <div class='subTitle' >שיעור מע""מ</div><div class='subval'>" + txt_maam.Text + @"%</div>");
            if (this.label74.Enabled == true)
                sheetHtml.Append(@"   <div style='padding-top:10px;clear:both;'></div>     <div class='subTitle' style='margin-right:0px;'>מע""מ</div><div class='subval'>" + "₪" + label74.Text + @"</div> ");

            // Closes the taxes section before the miscellaneous section opens.
            sheetHtml.Append(@"</div>");
            sheetHtml.Append(@"<div class='title'>שונות&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;סה""כ: " + "₪" + this.lbl_total_other.Text + @"</div> <div style='padding-top:10px;padding-right:5px;'> ");
            if (txt_computer.Enabled == true)
                sheetHtml.Append(@"<div class='subTitle' style='margin-right:0px;'>אגרת מחשב</div><div class='subval'>" + "₪" + txt_computer.Text + @"</div>");
            if (txt_security.Enabled == true)
                sheetHtml.Append(@"<div class='subTitle'>אגרת ביטחון</div><div class='subval'>" + "₪" + txt_security.Text + @"</div>");
            if (txt_supervision.Enabled == true)
                sheetHtml.Append(@"<div class='subTitle'>אגרת השגחה</div><div class='subval'>" + "₪" + txt_supervision.Text + @"</div>");
            if (txt_communication.Enabled == true)
                sheetHtml.Append(@"<div class='subTitle'>תקשורת</div><div class='subval'>" + "₪" + txt_communication.Text + @"</div>");
            // Visible is checked here instead of Enabled, because change_A_O shows or hides these
            // two boxes. Collection is shown for sea and delivery is shown for air, so exactly one
            // of the two rows prints after either branch has run.
            if (this.txt_collection.Visible == true)
                sheetHtml.Append(@"<div class='subTitle'>דמי גביה</div><div class='subval'>" + "₪" + txt_collection.Text + @"</div>");
            if (this.txt_delivery.Visible == true)
                sheetHtml.Append(@"<div class='subTitle'>פקודת מסירה</div><div class='subval'>" + "₪" + txt_delivery.Text + @"</div>");
            // The density, computing and terminal surcharges, and communication above, are enabled
            // only in sea mode.
            if (txt_density.Enabled == true)
                sheetHtml.Append(@"<div class='subTitle'>היטל צפיפות</div><div class='subval'>" + "₪" + txt_density.Text + @"</div>");
            if (txt_computing.Enabled == true)
                sheetHtml.Append(@"<div class='subTitle'>היטל מיחשוב</div><div class='subval'>" + "₪" + txt_computing.Text + @"</div>");
            if (txt_terminal.Enabled == true)
                sheetHtml.Append(@"<div style='clear:both;padding-top:10px;'></div><div class='subTitle' style='margin-right:0px;'>דמי טרמינל</div><div class='subval'>" + "₪" + txt_terminal.Text + @"</div>");
            // The "other" amount is printed unconditionally, even when empty.
            sheetHtml.Append(@"<div class='subTitle' >אחר</div><div class='subval'>" + "₪" + txt_other.Text + @"</div>");
            sheetHtml.Append(@"</div>");
            sheetHtml.Append(@"<div class='title'>סיכום</div> <div style='padding-top:10px;padding-right:5px;'> ");
            sheetHtml.Append(@"<div class='subTitle summText' style='margin-right:0px;'>עלות במחסן יבואן</div><div class='subval summText'>" + "₪" + label97.Text + @"</div>");
            // The import factor and the declaration index rows print only when
            // replaceEmptyValWithZero does not return "0" for them. This keeps unused factors off
            // the page.
            if (replaceEmptyValWithZero(label104.Text) != "0")
                sheetHtml.Append(@"<div class='subTitle summText'>מקדם יבוא</div><div class='subval summText'>" + label104.Text + @"</div>");
            sheetHtml.Append(@"<div class='subTitle summText'>ערך CIF</div><div class='subval summText'>" + "₪" + label101.Text + @"</div>");
            if (replaceEmptyValWithZero(label109.Text) != "0")
                sheetHtml.Append(@"<div class='subTitle summText'>מדד לרשומון</div><div class='subval summText'>" + label109.Text + @"</div>");
            sheetHtml.Append(@"</div>");
            // The footer images are loaded from Program._workingPath with the file name appended
            // directly, so that path must end with a directory separator for the images to
            // resolve.
            sheetHtml.Append(@" <div style='padding-top:10px;clear:both;'></div><div style='text-align:left;clear:both;padding-top:10px;border-top:1px solid rgb(99, 97, 99);margin-top:30px;'><div style='float:left;'><a href='http://vendor.example/' target='_blank'><img alt='' src='" + Program._workingPath + @"logo_html.jpg' border='0' /></a></div><div style='float:right'><img alt='' src='" + Program._workingPath + @"i_l_hertz.png' /></div></div>    </div>  </div>");
            sheetHtml.Append("    \t</body> </html>");
            // The caller receives the finished markup. Printing is left to the embedded script
            // once the page is opened.
            return sheetHtml.ToString();
        }

        /// <summary>
        /// Deletes the row whose ID matches the control's _id field, then switches the main form
        /// back to the list view. It shares the global Connections.conn rather than opening its own
        /// connection.
        /// </summary>
        private void deleteRecord()
        {
            // OleDb binds "?" placeholders by position, not by name, so the single parameter added
            // below fills this one slot.
            string strQuery = "delete from tbl_CAI_Files where ID=?";
            // The shared connection is opened only if needed, but the finally block closes it in
            // every case, even if it was already open before this call.
            if (Connections.conn.State != ConnectionState.Open)
                Connections.conn.Open();
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandText = strQuery;
                cmd.Connection = Connections.conn;
                // The class field _id supplies the key. If no row matches, ExecuteNonQuery affects
                // zero rows and still counts as success.
                cmd.Parameters.Add("?", OleDbType.Integer).Value = _id;
                // The grandparent of this control is cast to Form1, and navigation runs only after
                // the delete has executed. A failed cast throws InvalidCastException, which the
                // catch below reports after the row is already gone.
                cmd.ExecuteNonQuery();
                ((Form1)this.Parent.Parent).ChangeMenuItem = "mi_files_list";
                ((Form1)this.Parent.Parent).ChangeControl();
            }
            catch (Exception Ex)
            {
                // Any failure, from the command or from navigation, becomes a message box. Nothing
                // is rethrown, so callers cannot tell whether the delete happened.
                MessageBox.Show("ארעה תקלה: " + Environment.NewLine + Ex.Message);
            }
            finally
            {
                Connections.conn.Close();
            }
        }

        /// <summary>
        /// Loads one supplier into drSupp and fills the supplier name and the incoterms, payment
        /// and currency code/name pairs. It returns false for an empty code or when no row is
        /// found. The parameter _id shadows the class field of the same name.
        /// </summary>
        bool changeSupp(string _id)
        {
            // An empty code clears the name and _suppVal without touching the database. drSupp
            // keeps whatever row it held before.
            if (_id.Equals(""))
            {
                txt_suppName.Text = "";
                MessageBox.Show("קוד לא נמצא במערכת");
                _suppVal = "";
                return false;
            }
            string strSQL = "SELECT * FROM tbl_Suppliers where Supplier_ID=?";
            // A private connection is used here instead of the shared Connections.conn, and it is
            // closed in finally.
            OleDbConnection cnn = new OleDbConnection(Connections.connectionString);
            cnn.Open();
            OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
            da.SelectCommand.Parameters.Add("?", OleDbType.Integer).Value = _id;
            DataTable dt = new DataTable();
            try
            {
                da.Fill(dt);
                // With no matching supplier, Rows[0] throws IndexOutOfRangeException. The catch
                // turns that into the not-found message and false, leaving drSupp unchanged.
                drSupp = dt.Rows[0];

                txt_suppName.Text = drSupp["Supplier_Name"].ToString();
                //טבלת פרטי עסקה
                txt_Incoterms_ID.Text = drSupp["Incoterms"].ToString();
                // The _…Val fields record the code just loaded from the supplier row.
                _incotermsVal = txt_Incoterms_ID.Text;
                // Table IDs 1, 2 and 3 select the incoterms, payment-condition and currency lists
                // in All_systems_tables_Data.
                changeValName(txt_Incoterms_ID.Text, "1", txt_Incoterms_Name);
                txt_pCond_ID.Text = drSupp["Pay_Type"].ToString();
                _pCondVal = txt_pCond_ID.Text;
                changeValName(txt_pCond_ID.Text, "2", txt_PCond_Name);
                //טבלת שערים
                txt_currency_ID.Text = drSupp["Currency_def"].ToString();
                _currencyVal = txt_currency_ID.Text;
                changeValName(txt_currency_ID.Text, "3", txt_currency_Name);

                // changeValName's results are ignored. If a code is missing, that call shows its
                // own message, but the supplier still counts as loaded.
                return true;
            }
            catch
            {
                // This message is the same text used for an empty code, so a database error and a
                // missing supplier look alike to the user.
                MessageBox.Show("קוד לא נמצא במערכת");
                return false;
            }
            finally
            {
                // Runs after the return value has been computed, on both the success and the
                // failure paths.
                cnn.Close();
                da = null;
            }
        }
        void changeRateBySupp()
        {
            // An unknown supplier takes no price: drSupp still holds an earlier supplier's row, or
            // none at all.
            if (!changeSupp(txt_suppID.Text))
                return;
            // Only "A" and "O" set a price. Any other mode code leaves both the caption and
            // txt_price_unit as they were.
            switch (txt_AO_ID.Text)
            {

                case "A"://אוויר
                    // Convert.ToChar(34) yields a double-quote character, which is inserted inside
                    // the per-kg caption.
                    this.label94.Text = "מחיר לק" + Convert.ToChar(34) + "ג";
                    this.txt_price_unit.Text = drSupp["Air_Delivery_Amount"].ToString();
                    break;
                case "O"://ים
                    // LCL sea freight is priced per kilogram like air, so it reuses the same
                    // caption with its own price column.
                    if (this.rdoLCL.Checked == true)//לצ'
                    {
                        this.label94.Text = "מחיר לק" + Convert.ToChar(34) + "ג";
                        this.txt_price_unit.Text = drSupp["LCL_Price"].ToString();
                    }
                    else//מטען מלא
                    {
                        this.label94.Text = "מחיר ליח'";
                        // The per-unit caption is set before the container check. If no container
                        // radio is checked, the caption changes but the previous price stays.
                        if (this.rdo20F.Checked == true)//20'
                            this.txt_price_unit.Text = drSupp["FCL_20"].ToString();
                        else if (this.rdo40F.Checked == true)//40'
                            this.txt_price_unit.Text = drSupp["FCL_40"].ToString();
                        else if (this.rdo40HC.Checked == true)//40 HC
                            this.txt_price_unit.Text = drSupp["FCL_HC_40"].ToString();
                        else if (this.rdoOther20.Checked == true)//20' אחר
                            this.txt_price_unit.Text = drSupp["FCL_Other20"].ToString();
                        else if (this.rdoOther40.Checked == true)//40 אחר
                            this.txt_price_unit.Text = drSupp["FCL_Other40"].ToString();
                    }
                    break;
            }

        }

        /// <summary>
        /// Resolves a code to its display name from All_systems_tables_Data and writes it into the
        /// given text box. It returns false and shows a message when the code is empty or unknown.
        /// </summary>
        bool changeValName(string _id, string _tableId, TextBox _t)
        {
            // An empty code clears the box. An unknown code, handled in the catch, leaves the
            // box's previous text in place.
            if (_id.Equals(""))
            {
                _t.Text = "";
                MessageBox.Show("קוד לא נמצא במערכת");
                return false;
            }
            try
            {
                // The filter matches TableID and AssistTableValueID, and the first matching row's
                // FieldName1 is used. For example, a currency code with table "3" returns that
                // currency's name. No match makes [0] throw, and the catch handles it.
                _t.Text = All_systems_tables_Data.Select("TableID=" + _tableId + " and AssistTableValueID='" + _id + "'")[0]["FieldName1"].ToString();
                return true;
            }
            catch
            {
                MessageBox.Show("קוד לא נמצא במערכת");
                return false;
            }
        }
        /// <summary>
        /// Switches the form between sea ("O") and air ("A") mode. The two branches set the same
        /// controls to opposite states, plus _ismmn. getAllHTML reads these Enabled and Visible
        /// flags, so this must run after a mode change for the printout to list the right fees. Any
        /// other code changes nothing.
        /// </summary>
        void change_A_O()
        {
            switch (txt_AO_ID.Text)
            {
                case "O":
                    // Sea mode: _ismmn is false, and the container-type and container-count groups
                    // plus the quay-fee labels are enabled.
                    _ismmn = false;
                    this.groupCountType.Enabled = true;
                    this.groupBoxes.Enabled = true;
                    this.label6.Enabled = true;
                    this.label7.Enabled = true;
                    this.lbl_ratzif.Enabled = true;
                    this.label64.Enabled = true;
                    this.label61.Enabled = true;

                    // The air-only IATA and S.P fields are disabled, while the handling-fee fields
                    // are enabled.
                    this.lbl_yata.Enabled = false;
                    this.label32.Enabled = false;
                    this.label89.Enabled = false;
                    this.lbl_sp.Enabled = false;
                    this.txt_sp.Enabled = false;
                    this.label65.Enabled = false;
                    this.lbl_nitul.Enabled = true;
                    this.label46.Enabled = true;

                    this.label120.Enabled = true;
                    this.label123.Enabled = true;
                    this.txt_tashtit.Enabled = true;
                    this.label125.Enabled = true;
                    this.label126.Enabled = true;
                    this.txt_hechzer.Enabled = true;

                    this.txt_nitul.Enabled = true;
                    // The delivery-order field is hidden and the collection field is shown.
                    // getAllHTML checks Visible for this pair.
                    this.lbl_delivery.Visible = false;
                    this.txt_delivery.Visible = false;
                    this.lbl_collection.Visible = true;
                    this.txt_collection.Visible = true;
                    this.txt_density.Enabled = true;
                    this.lbl_density.Enabled = true;
                    this.lbl_density_cur.Enabled = true;

                    this.txt_computing.Enabled = true;
                    this.lbl_computing.Enabled = true;
                    this.lbl_computing_cur.Enabled = true;

                    this.lbl_terminal.Enabled = true;
                    this.txt_terminal.Enabled = true;
                    this.lbl_terminal_cur.Enabled = true;
                    this.txt_communication.Enabled = true;
                    this.lbl_communication.Enabled = true;
                    this.lbl_communication_cur.Enabled = true;

                    // Both THC inputs and their labels are enabled only in this branch.
                    this.txt_thc_a.Enabled = true;
                    this.txt_thc_i.Enabled = true;
                    this.lbl_THC_a.Enabled = true;
                    this.lbl_THC_I.Enabled = true;
                    this.label88.Enabled = true;
                    this.label59.Enabled = true;


                    break;
                case "A":
                    // Air mode: _ismmn is true, and the infrastructure and label125 fee fields are
                    // disabled.
                    _ismmn = true;
                    this.label120.Enabled = false;
                    this.label123.Enabled = false;
                    this.txt_tashtit.Enabled = false;
                    this.label125.Enabled = false;
                    this.label126.Enabled = false;
                    this.txt_hechzer.Enabled = false;

                    // The container groups are disabled, which matches getAllHTML printing
                    // container details only for "O".
                    this.groupCountType.Enabled = false;
                    this.groupBoxes.Enabled = false;
                    this.lbl_ratzif.Enabled = false;
                    this.label64.Enabled = false;
                    this.label61.Enabled = false;
                    this.label6.Enabled = false;
                    this.label7.Enabled = false;

                    // The IATA fee label89 and the S.P input are enabled, so their rows now print.
                    this.lbl_yata.Enabled = true;
                    this.label32.Enabled = true;
                    this.label89.Enabled = true;
                    this.lbl_sp.Enabled = true;
                    this.txt_sp.Enabled = true;
                    this.label65.Enabled = true;
                    this.lbl_nitul.Enabled = false;
                    this.label46.Enabled = false;
                    this.txt_nitul.Enabled = false;
                    // The delivery-order field is shown in place of the collection field.
                    this.lbl_delivery.Visible = true;
                    this.txt_delivery.Visible = true;
                    this.lbl_collection.Visible = false;
                    this.txt_collection.Visible = false;
                    this.txt_density.Enabled = false;
                    this.lbl_density.Enabled = false;
                    this.lbl_density_cur.Enabled = false;

                    this.txt_computing.Enabled = false;
                    this.lbl_computing.Enabled = false;
                    this.lbl_computing_cur.Enabled = false;

                    this.lbl_terminal.Enabled = false;
                    this.txt_terminal.Enabled = false;
                    this.lbl_terminal_cur.Enabled = false;
                    this.txt_communication.Enabled = false;
                    this.lbl_communication.Enabled = false;
                    this.lbl_communication_cur.Enabled = false;

                    // THC fields are disabled in air mode, so their amounts drop out of the
                    // printed abroad-costs section.
                    this.txt_thc_a.Enabled = false;
                    this.txt_thc_i.Enabled = false;
                    this.lbl_THC_a.Enabled = false;
                    this.lbl_THC_I.Enabled = false;
                    this.label88.Enabled = false;
                    this.label59.Enabled = false;


                    break;
            }
        }
    }
}

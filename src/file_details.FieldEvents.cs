/*
 * Recalculates the figures on the file_details control when its input fields change, lose focus or
 * receive keystrokes. Leave handlers call calculateAll, while TextChanged handlers on numeric
 * fields parse the text and run a narrower set of calculate methods only for positive values.
 * Several handlers check the shared _loadFromDB flag and do nothing while it is set. KeyDown
 * handlers on two cost fields set a paired field to "0" once their own value is positive. A button
 * opens the alternate_alut dialog using two label values.
 */
using System;
using System.Windows.Forms;

namespace Import
{
    public partial class file_details : UserControl
    {
        private void label64_Click(object sender, EventArgs e)
        {

        }

        private void txt_partial_lcl_Leave(object sender, EventArgs e)
        {
            calculateAll();
        }

        private void txt_tubin_units_Leave(object sender, EventArgs e)
        {
            calculateAll();

        }

        private void txt_katzuv_Leave(object sender, EventArgs e)
        {
            calculateAll();

        }

        private void txt_nitul_EnabledChanged(object sender, EventArgs e)
        {

        }

        private void txt_Incoterms_Name_TextChanged(object sender, EventArgs e)
        {
            showHideControls();
        }

        private void txt_tubin_Leave(object sender, EventArgs e)
        {
            calculateAll();

        }

        private void txt_Premium_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txt_Premium.Text != "" && Convert.ToDouble(txt_Premium.Text) > 0)
                {
                    calculateBituach();
                }
            }
            catch
            {
            }
        }


        private void txt_cost_international_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void txt_cost_international_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires before the key reaches the box, so the check sees the text as it was
            // before this keystroke. With 100 already entered, typing another digit sets
            // txt_price_unit to "0", while Enter or Tab leaves it unchanged.
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Tab && Convert.ToDouble(replaceEmptyValWithZero(txt_cost_international.Text)) > 0)
            {
                txt_price_unit.Text = "0";
            }
        }

        private void txt_suppName_TextChanged(object sender, EventArgs e)
        {

        }

        private void label101_TextChanged(object sender, EventArgs e)
        {
            calculateRatzif();
        }

        private void txt_bituach_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
                // A zero, empty or unparsable bituach runs none of the calls below; a positive one
                // runs the whole sequence from calculateAlutBank through calculateYATA.
                if (txt_bituach.Text != "" && Convert.ToDouble(txt_bituach.Text) > 0)
                {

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

            }
            catch
            {
            }

        }

        private void txt_partial_lcl_TextChanged(object sender, EventArgs e)
        {
            // While _loadFromDB is true this change triggers nothing; otherwise calculateO runs
            // before calculateAll.
            if (!_loadFromDB)
            {
                calculateO();
                calculateAll();
            }

        }

        private void txt_num_boxes_TextChanged(object sender, EventArgs e)
        {
            if (!_loadFromDB)
            {
                calculateO();
                calculateAll();
            }
        }

        private void txt_num_boxes_Leave_1(object sender, EventArgs e)
        {

        }

        private void txt_cost_international_Leave(object sender, EventArgs e)
        {

        }

        private void label58_TextChanged(object sender, EventArgs e)
        {
            // The text test is literal, so "0" is skipped but "0.0" still runs calculateO.
            if (!_loadFromDB && label58.Text != "" && label58.Text != "0")
            {
                calculateO();
            }
        }

        private void txt_commision_bank_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txt_commision_bank.Text != "" && Convert.ToDouble(txt_commision_bank.Text) > 0)
                {
                    calculateAlutBank();

                }

            }
            catch
            {
            }
        }

        private void txt_bank_cost_KeyDown(object sender, KeyEventArgs e)
        {
            // Same pattern as the international cost field: with a positive bank cost already
            // present, any key other than Enter or Tab sets txt_commision_bank to "0".
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Tab && Convert.ToDouble(replaceEmptyValWithZero(txt_bank_cost.Text)) > 0)
            {
                txt_commision_bank.Text = "0";
            }
        }

        private void txt_bank_cost_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txt_bank_cost.Text != "" && Convert.ToDouble(txt_bank_cost.Text) > 0)
                {
                    // The totals, alut, madad and mekadem calls run as a group twice in a row.
                    calculateTotals();
                    calculateAlut();
                    calculateMadad();
                    calculateMekadem();
                    calculateTotals();
                    calculateAlut();
                    calculateMadad();
                    calculateMekadem();
                }
            }
            catch
            {
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            double coefficient = Convert.ToDouble(replaceEmptyValWithZero(label104.Text));
            double currencyRate = Convert.ToDouble(replaceEmptyValWithZero(label17.Text));
            // A zero coefficient or rate stops here with a message, so alternate_alut is only
            // constructed with two non-zero values.
            if (coefficient == 0 || currencyRate == 0)
            {
                MessageBox.Show("לא ניתן לחשב עלות אלטרנטיבית");
                return;
            }
            alternate_alut am = new alternate_alut(coefficient, currencyRate);
            // ShowDialog opens the dialog modally and returns only after it closes.
            am.ShowDialog();
        }

        private void label102_Click(object sender, EventArgs e)
        {

        }
    }
}

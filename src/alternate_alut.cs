using System;
using System.Windows.Forms;

namespace Import
{
    public partial class alternate_alut : Form
    {
        private double _coefficient;
        private double _rate;

        /// <summary>
        /// Takes the file's import coefficient and its currency rate.
        /// </summary>
        public alternate_alut(double coefficient, double rate)
        {
            InitializeComponent();
            _coefficient = coefficient;
            _rate = rate;
        }

        /// <summary>
        /// The landed cost in shekels of a price in the file's currency: price × rate ×
        /// coefficient. Text that is not a number leaves the result empty.
        /// </summary>
        private void txt_price_TextChanged(object sender, EventArgs e)
        {
            double price;
            if (double.TryParse(txt_price.Text, out price))
            {
                lbl_cost.Text = Math.Round(price * _rate * _coefficient, 2).ToString();
            }
            else
            {
                lbl_cost.Text = "";
            }
        }
    }
}

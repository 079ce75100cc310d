using System;
using System.Windows.Forms;

namespace Import
{
    public partial class alternate_alut : Form
    {
        private double _shaar;
        private double _alut;

        /// <summary>
        /// shaar is the file's import coefficient and alut its currency rate.
        /// </summary>
        public alternate_alut(double shaar, double alut)
        {
            InitializeComponent();
            _shaar = shaar;
            _alut = alut;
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
                lbl_cost.Text = Math.Round(price * _alut * _shaar, 2).ToString();
            }
            else
            {
                lbl_cost.Text = "";
            }
        }
    }
}

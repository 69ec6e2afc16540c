/*
 * Lets the user pick one of four cases and exposes the matching factor and choice number. The
 * constructor stores a preset choice, Load checks its radio button, and that check fires the
 * shared CheckedChanged handler, which fills ZrFactor and ZrChoice, as each later click does.
 */
namespace Interop.Office.Core
{
    using System;
using System.Windows.Forms;
    internal partial class ZrFactorForm : System.Windows.Forms.Form
    {
        internal ZrFactorForm(double ZrId)
        {
            this.InitializeComponent();
            this.dZrId = ZrId;
        }

        private void frmZr_Load(object sender, EventArgs e)
        {
            // Convert.ToInt16 rounds, so 2.6 selects case 3; a value outside 1 to 4 checks no
            // button and leaves both fields at 0.
            switch (System.Convert.ToInt16(this.dZrId))
            {
                case 1:
                    this.radioZr1.Checked = true;
                    break;

                case 2:
                    this.radioZr2.Checked = true;
                    break;

                case 3:
                    this.radioZr3.Checked = true;
                    break;

                case 4:
                    this.radioZr4.Checked = true;
                    break;
            }

            StringOperate.Big5Convert(base.FindForm());

        }

        private void radioZr1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = sender as RadioButton;
            // Unchecking also raises CheckedChanged, so only the newly checked button sets the
            // fields.
            if (button.Checked)
            {
                try
                {
                    if (this.radioZr1.Checked)
                    {
                        this.ZrFactor = 0.85000002384185791;
                        this.ZrChoice = 1.0;
                    }
                    else if (this.radioZr2.Checked)
                    {
                        this.ZrFactor = 0.92000001668930054;
                        this.ZrChoice = 2.0;
                    }
                    else if (this.radioZr3.Checked)
                    {
                        this.ZrFactor = 1.0;
                        this.ZrChoice = 3.0;
                    }
                    else
                    {
                        // Reached only when radioZr4 is checked.
                        this.ZrFactor = 1.0;
                        this.ZrChoice = 4.0;
                    }
                }
                catch
                {
                }
            }

        }

        internal double ZrFactor = 0.0;
        /// <summary>
        /// Holds 1 to 4, the numbering the constructor accepts.
        /// </summary>
        internal double ZrChoice = 0.0;

        private double dZrId = 0.0;
    }
}

/*
 * Shows the value rounded to an integer and zero-padded to at least four digits (7 as "0007");
 * validates only after user edits.
 */
using System;

using System.Windows.Forms;

namespace Roller.ralvitra_controls
{
    public class ralvitraDigitNumericUpDown : NumericUpDown
    {
        protected override void ValidateEditText()
        {
            if (this.UserEdit)
                base.ValidateEditText();
        }
        protected override void UpdateEditText()
        {
            this.Text = Convert.ToInt32(Value).ToString("0000");
        }
    }
}

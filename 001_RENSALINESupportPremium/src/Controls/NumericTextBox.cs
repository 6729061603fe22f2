/*
 * Keeps a decimal value alongside the TextBox text. OnKeyPress filters keys, and any text change
 * not made by ShowValue is parsed back into the value. Entering or leaving the box, or setting
 * NumericValue, rewrites the text rounded to the focus or non-focus scale. The _Formatting flag,
 * shared by ShowValue and OnTextChanged, keeps these two paths apart.
 */
namespace RENSALIN.ESupport.Premium.Controls
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Tekstvak voor getallen. NumericValue en Text blijven gelijk: het getal wordt getoond met
    /// NumericScaleOnFocus decimalen zolang het vak de focus heeft, anders met
    /// NumericScaleOnLostFocus. NumericPrecision is het maximale aantal cijfers.
    /// </summary>
    internal class NumericTextBox : TextBox
    {
        #region Private Variables
        /// <summary>
        /// Held apart from Text, so a rounded display leaves it unchanged until the user edits the
        /// text.
        /// </summary>
        private decimal _NumericValue = 0;
        /// <summary>
        /// True only while ShowValue writes Text, so OnTextChanged does not parse the formatted
        /// text back into the value.
        /// </summary>
        private bool _Formatting = false;
        #endregion

        #region Constructors
        public NumericTextBox()
        {
            this.AllowNegative = true;
            this.NumericPrecision = 10;
            this.NumericScaleOnFocus = 0;
            this.NumericScaleOnLostFocus = 0;
            this.ZeroIsValid = true;
            this.TextAlign = HorizontalAlignment.Right;
            // With the defaults above (scale 0, zero valid) the box starts out showing "0".
            this.ShowValue();
        }
        #endregion

        #region Properties
        public bool AllowNegative { get; set; }

        public int NumericPrecision { get; set; }

        public int NumericScaleOnFocus { get; set; }

        public int NumericScaleOnLostFocus { get; set; }

        public bool ZeroIsValid { get; set; }

        public decimal NumericValue
        {
            get { return _NumericValue; }
            set
            {
                _NumericValue = value;
                this.ShowValue();
            }
        }
        #endregion

        #region EventHandlers
        protected override void OnTextChanged(EventArgs e)
        {
            // Tekst die door code of gebruiker gezet wordt, bepaalt ook de waarde.
            if (!_Formatting)
            {
                decimal value;
                // Unparsable text, such as an empty box or a lone "-", yields 0;
                // NumberStyles.Number also accepts surrounding spaces and group separators.
                _NumericValue = decimal.TryParse(this.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? value : 0;
            }
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // The text as it will be once the typed key replaces the selection, so a key typed
            // over a selected digit or sign is judged without it.
            string rest = this.Text.Remove(this.SelectionStart, this.SelectionLength);
            int digits = 0;
            foreach (char c in rest)
            {
                if (char.IsDigit(c))
                    digits++;
            }

            if (char.IsControl(e.KeyChar))
            {
            }
            else if (char.IsDigit(e.KeyChar))
            {
                // With NumericPrecision 10 and ten digits already left, an eleventh is refused;
                // the sign and separator don't count as digits.
                e.Handled = digits >= this.NumericPrecision;
            }
            else if (e.KeyChar == '-')
            {
                // A minus is accepted only at the start position, only once, and only when
                // AllowNegative is set.
                e.Handled = !this.AllowNegative || this.SelectionStart != 0 || rest.Contains("-");
            }
            else if (e.KeyChar.ToString() == separator)
            {
                // A separator needs a nonzero focus scale and no separator already present.
                e.Handled = this.NumericScaleOnFocus == 0 || rest.Contains(separator);
            }
            else
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            this.ShowValue();
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            this.ShowValue();
            base.OnLeave(e);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Toont de waarde met het aantal decimalen dat bij de focus hoort; nul blijft leeg als
        /// nul geen geldige waarde is.
        /// </summary>
        private void ShowValue()
        {
            // Example: 3.14159 at scale 2 is rounded to 3.14 and formatted with "F2" and the
            // current culture's separator. Math.Round rounds midpoints to even, so 2.5 at scale 0
            // shows "2" while _NumericValue stays 2.5.
            int scale = this.Focused ? this.NumericScaleOnFocus : this.NumericScaleOnLostFocus;

            _Formatting = true;
            if (_NumericValue == 0 && !this.ZeroIsValid)
                this.Text = string.Empty;
            else
                this.Text = Math.Round(_NumericValue, scale).ToString("F" + scale.ToString(), CultureInfo.CurrentCulture);
            _Formatting = false;
        }
        #endregion
    }
}

/*
 * A numeric up-down that, at runtime, shows SpecialText instead of the number whenever Value
 * equals SpecialValue. OnCreateControl refreshes the edit text once the control exists, so the
 * substitute text appears on first display, and UpdateEditText makes the choice on every later
 * change.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace DorvoLin.Common
{
    public class CustomTextNumericUpDown : NumericUpDown
    {
        private IContainer? components;

        public decimal SpecialValue { get; set; }
        public string? SpecialText { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode && LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                UpdateEditText();
            }
        }


        protected override void UpdateEditText()
        {
            if (DesignMode || LicenseManager.UsageMode != LicenseUsageMode.Runtime)
            {
                base.UpdateEditText();
                return;
            }

            // With SpecialValue 0 and SpecialText "Auto", a Value of 0 shows "Auto" and a Value of
            // 1 shows "1". A null or empty SpecialText always falls back to the number.
            if (Value == SpecialValue && !string.IsNullOrEmpty(SpecialText))
            {
                Text = SpecialText;
            }
            else
            {
                base.UpdateEditText();
            }

        }

        protected override void ValidateEditText()
        {
            base.ValidateEditText();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

    }
}

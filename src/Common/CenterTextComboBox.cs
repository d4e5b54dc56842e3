/*
 * A combo box that only allows picking from its list and, at runtime, draws every item itself with
 * the text centered both ways. Items whose text equals DisabledMarkerText are drawn in light gray,
 * and IsDisabledMarker reports whether the current selection is that marker.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorvoLin.Common
{
    public class CenterTextComboBox : ComboBox
    {
        private IContainer? components;

        /// <summary>
        /// This compares the control's current Text, so it is true only while the selected item's
        /// text matches the marker exactly.
        /// </summary>
        public bool IsDisabledMarker => (string)Text == DisabledMarkerText;
        public string DisabledMarkerText { get; set; } = "─";

        public CenterTextComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;

            // Owner drawing is switched on only at runtime, so the designer keeps the standard
            // rendering.
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                DrawMode = DrawMode.OwnerDrawFixed;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (DesignMode)
            {
                base.OnDrawItem(e);
                return;
            }

            // An index of -1 means there is no item to draw, for example when nothing is selected,
            // so only the default background stays.
            if (e.Index < 0)
            {
                return;
            }

            e.DrawBackground();


            // A null item is drawn as an empty string rather than throwing.
            var itemText = Items[e.Index]?.ToString() ?? string.Empty;
            // Marker items are grayed; other items use e.ForeColor, which already reflects the
            // item's state, such as the highlighted selection color.
            using var b = new SolidBrush(itemText == DisabledMarkerText ? Color.LightGray : e.ForeColor);
            using var format = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            e.Graphics.DrawString(itemText, e.Font, b, e.Bounds, format);

            e.DrawFocusRectangle();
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

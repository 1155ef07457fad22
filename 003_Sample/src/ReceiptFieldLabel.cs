/*
 * A Label bound to a ReceiptField that acts like a link: on hover it turns blue and underlined
 * with a hand cursor, and on leave it restores the color and font it saved on entry.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Sample
{
    public class ReceiptFieldLabel : Label
    {
        public ReceiptFieldLabel(ReceiptField _field)
        {
            field = _field;
        }

        public ReceiptField Field
        {
            get { return field; }
        }

        private ReceiptField field;
        private Color colorState;
        private Font fontState;

        protected override void OnMouseEnter(EventArgs e)
        {
            colorState = ForeColor;
            fontState = Font;
            ForeColor = Color.Blue;
            // A new underlined font is built from the saved one. It is disposed when the saved
            // font is put back.
            Font = new Font(fontState, FontStyle.Underline);
            Cursor = Cursors.Hand;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            ForeColor = colorState;
            // The underlined font is taken off the label before it is disposed, so the label never
            // holds a disposed font.
            Font underlined = Font;
            Font = fontState;
            underlined.Dispose();
            Cursor = Cursors.Default;
            base.OnMouseLeave(e);
        }
    }
}

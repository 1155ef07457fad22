/*
 * Wraps one engine line item as two colored ReceiptFields, name and total. Each is placed at the
 * region of its matching component and labeled with a 1-based number, so index 0 gives
 * "LineItem1.Name" and "LineItem1.Total".
 */
using System;
using System.Drawing;
using ReceiptCapture;

namespace Sample
{
    // The class stores and convert a receipt information of a line item
    public class ReceiptLineItem
    {
        // Create a new object initialized by received values
        public ReceiptLineItem(IReceiptLineItem item, int _index)
        {
            index = _index;

            IReceiptTextField textField = item.GetComponent(ReceiptLineItemComponentTypeEnum.RLIC_Name);

            name = new ReceiptField("LineItem" + (index + 1) + ".Name",
                item.ItemName,
                textField.Region,
                ReceiptField.lineItemNameColor);

            // The variable is reused for the total component, whose region places the total field.
            textField = item.GetComponent(ReceiptLineItemComponentTypeEnum.RLIC_Total);

            decimal total = item.Total;
            // The total arrives in hundredths: 450 becomes "4.50".
            total /= 100;

            this.total = new ReceiptField("LineItem" + (index + 1) + ".Total",
                total.ToString("0.00"),
                textField.Region,
                ReceiptField.lineItemTotalColor);
        }

        public ReceiptField Name
        {
            get { return name; }
        }

        public ReceiptField Total
        {
            get { return total; }
        }

        public int Index
        {
            get { return index; }
        }

        private ReceiptField name;
        private ReceiptField total;
        private int index;
    }
}

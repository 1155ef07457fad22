/*
 * Collects recognized receipt data into display-ready ReceiptField and ReceiptLineItem lists. Each
 * public Add method ignores a null field, turns the engine value into a string, and appends it
 * with a display label and the field's region. Money values arrive in hundredths and are printed
 * with two decimals. Clear empties only the field list; line items and the currency keep their
 * contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReceiptCapture;

namespace Sample
{
    // Class for working with recognized receipt fields.
    // This class implements the clear, receipting the necessary fields, and
    // saving them to fields list
    public class ReceiptFields
    {
        #region Private
        private List<ReceiptField> fields;
        private List<ReceiptLineItem> lineItems;
        private string currency;
        #endregion //Private
        
        #region Constructor
        public ReceiptFields()
        {
            fields = new List<ReceiptField>();
            lineItems = new List<ReceiptLineItem>();
        }
        #endregion //Constructor

        #region Public methods

        // Clears field list
        public void Clear()
        {
            fields.Clear();
        }

        // Gets the currency of the receipt
        public void SetCurrency(IReceipt receipt)
        {
            // A null receipt leaves the currency stored earlier unchanged.
            if (receipt != null)
                currency = receipt.Currency;
        }

        #endregion //Public methods


        #region Public properties
        // Gets receipt field list
        public IList<ReceiptField> Fields
        {
            get { return fields; }
        }

        // Gets receipt line items list
        public IList<ReceiptLineItem> LineItems
        {
            get { return lineItems; }
        }

        // Gets the currency of the receipt
        public string Currency
        {
            get { return currency; }
        }

        #endregion // Public properties

        #region Add method

        // Add a plain text field
        public void AddReceiptTextField(IReceiptTextField textField, string nameToDisplay)
        {
            // A missing field adds nothing, so callers can pass optional receipt fields straight
            // through.
            if (textField == null) return;

            fields.Add(new ReceiptField(nameToDisplay,
                textField.RecognizedText.Text,
                textField.Region));
        }

        // Add a vendor field
        public void AddVendorField(IReceiptVendorField vendorField)
        {
            if (vendorField == null) return;

            string value = vendorField.NormalizedValue;
            // Falls back to the raw recognized text when normalization produced nothing; a null
            // normalized value takes the same path.
            if (String.IsNullOrEmpty(value))
                value = vendorField.RecognizedText.Text;

            fields.Add(new ReceiptField("Vendor name",
                value,
                vendorField.Region));
        }

        // Add a date field
        public void AddDateField(IReceiptDateField dateField)
        {
            if (dateField == null) return;

            string format = "dd.MM.yyyy";
            // The DateTime constructor throws ArgumentOutOfRangeException when year, month and day
            // don't form a valid date, and nothing here catches it.
            string value = new DateTime(dateField.Year, dateField.Month, dateField.Day).ToString(format);

            fields.Add(new ReceiptField("Date (" + format + ")",
                value,
                dateField.Region));
        }

        // Add a time field
        public void AddTimeField(IReceiptTimeField timeField)
        {
            if (timeField == null) return;

            // The date part 1/1/1 only lets DateTime format the time. Seconds are dropped and
            // hours use 24-hour form, so 9 hours 5 minutes gives "09:05". Out-of-range components
            // throw.
            string value = new DateTime(1, 1, 1, timeField.Hour, timeField.Minute, timeField.Second).ToString("HH:mm");
            fields.Add(new ReceiptField("Time",
                value,
                timeField.Region));
        }

        // Add a phone field
        public void AddPhoneField(IReceiptPhoneField phoneField)
        {
            // Phone and fax differ only in label; both use the normalized value with no fallback
            // to recognized text.
            addPhoneField(phoneField, "Phone");
        }

        // Add a fax field
        public void AddFaxField(IReceiptPhoneField faxField)
        {
            addPhoneField(faxField, "Fax");
        }

        // Add an address field
        public void AddAddressField(IReceiptAddressField addressField)
        {
            if (addressField == null) return;

            string value = addressField.RecognizedText.Text;
            fields.Add(new ReceiptField("Address",
                value,
                addressField.Region));
            // The zip code becomes its own "Zip Code" entry, added only when the address has one.
            AddReceiptTextField(addressField.ZipCode, "Zip Code");
        }

        // Add a purchase type
        public void AddPurchaseType(string purchaseTypeValue)
        {
            if (String.IsNullOrEmpty(purchaseTypeValue))
                return;

            // The purchase type has no region, so the field gets Rectangle.Empty and marks no area
            // on the receipt image.
            fields.Add(new ReceiptField("Purchase type",
                purchaseTypeValue,
                null));
        }

        // Add a total field
        public void AddTotalField(IReceiptMoneyField totalField)
        {
            addMoneyField(totalField, "Total");
        }

        // Add a subtotal field
        public void AddSubTotalField(IReceiptMoneyField subtotalField)
        {
            addMoneyField(subtotalField, "Subtotal");
        }

        // Add a tax field
        public void AddTotalTaxField(IReceiptTaxField taxField)
        {
            if (taxField == null) return;

            decimal numberValue = taxField.Value;
            // The engine value is in hundredths: 1999 becomes 19.99 and is printed "19.99", and 5
            // prints as "0.05". The decimal separator follows the current culture.
            numberValue /= 100;

            string value = numberValue.ToString("0.00");

            fields.Add(new ReceiptField("Total tax",
                value,
                taxField.Region));
        }

        // Add a tender field
        public void AddTenderField(IReceiptPaymentTypeField paymentTypeField)
        {
            if (paymentTypeField == null) return;

            // A payment type outside the four listed cases leaves the value empty, but the field
            // is still added.
            string value = "";
            switch (paymentTypeField.Value)
            {
                case ReceiptPaymentTypeEnum.RPT_Undefined:
                    value = "Undefined";
                    break;

                case ReceiptPaymentTypeEnum.RPT_Card:
                    value = "Card";
                    break;

                case ReceiptPaymentTypeEnum.RPT_Cash:
                    value = "Cash";
                    break;

                case ReceiptPaymentTypeEnum.RPT_Mixed:
                    value = "Mixed";
                    break;

            }

            fields.Add(new ReceiptField("Tender",
                value,
                paymentTypeField.Region));
        }

        // Add a bank card field
        public void AddBankCardField(IReceiptCardNumberField cardNumberField, ReceiptCardTypeEnum cardType)
        {
            if (cardNumberField == null) return;

            string nameOfType = "";

            switch (cardType)
            {
                case ReceiptCardTypeEnum.RCT_AmericanExpress:
                    nameOfType = "American Express";
                    break;

                case ReceiptCardTypeEnum.RCT_EuroCard:
                    nameOfType = "EuroCard";
                    break;

                case ReceiptCardTypeEnum.RCT_MasterCard:
                    nameOfType = "MasterCard";
                    break;

                case ReceiptCardTypeEnum.RCT_Visa:
                    nameOfType = "Visa";
                    break;
            }
            // Example: Visa with normalized number "1234" gives "<Visa> <1234>"; an unlisted card
            // type gives just "<1234>".
            if (!String.IsNullOrEmpty(nameOfType))
                nameOfType = String.Format("<{0}> ", nameOfType);
            string value = (String.Format("{0}<{1}>", nameOfType, cardNumberField.NormalizedValue));

            fields.Add(new ReceiptField("Bank card",
                value,
                cardNumberField.Region));
        }

        // Add a vat number field
        public void AddVatNumberField(IReceiptNormalizedField normalizedField)
        {
            addNormalizedField(normalizedField, "VAT ID");
        }


        // Add a line items list
        public void AddLineItems(IReceiptLineItems items)
        {
            if (items == null) return;
            // Each item's index is the current list length, so numbering continues across calls
            // and skipped items leave no gap. With three items and the second unnamed, the two
            // added get indexes 0 and 1.
            foreach (IReceiptLineItem item in items)
            {
                addLineItem(item, lineItems.Count);
            }
        }

        // Add a line item
        private void addLineItem(IReceiptLineItem item, int index)
        {
            if (item == null) return;
            // Items without a name are left out entirely, even when they have a total.
            if (String.IsNullOrEmpty(item.ItemName)) return;
            lineItems.Add(new ReceiptLineItem(item, index));
        }

        // Add a money field
        private void addMoneyField(IReceiptMoneyField moneyField, string fieldType)
        {
            if (moneyField == null) return;

            decimal numberValue = moneyField.Value;
            // Same hundredths scaling as the tax field: 250 gives "2.50".
            numberValue /= 100;

            string stringValue = numberValue.ToString("0.00");

            fields.Add(new ReceiptField(fieldType,
                stringValue,
                moneyField.Region));
        }

        // Add a phone field
        private void addPhoneField(IReceiptPhoneField phoneField, string fieldType)
        {
            if (phoneField == null) return;
            string value = phoneField.NormalizedValue;
            fields.Add(new ReceiptField(fieldType,
                value,
                phoneField.Region));
        }

        // Add a normalized field
        private void addNormalizedField(IReceiptNormalizedField normalizedField, string fieldType)
        {
            if (normalizedField == null) return;
            fields.Add(new ReceiptField(fieldType,
                normalizedField.NormalizedValue,
                normalizedField.Region));
        }
        #endregion // Add method
    }

    
}

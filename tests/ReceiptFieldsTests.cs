/*
 * Checks how ReceiptFields turns recognized receipt data into display entries, each a "type:
 * value" string with a region rectangle and colour, and into numbered line items. Each test builds
 * its inputs through Fake.Of, passing alternating member names and values. It then calls the
 * ReceiptFields add methods and compares the resulting entries in insertion order. Null inputs,
 * fallbacks, line-item numbering and region conversion each get their own test.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using ReceiptCapture;
using Sample;
using Xunit;

namespace Tests
{
    public class ReceiptFieldsTests
    {
        public ReceiptFieldsTests()
        {
            // Expected money strings use a dot, as in "19.99", so the culture is fixed. xUnit
            // builds a new instance for every test, so this runs before each one.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// Builds a region whose BoundingRectangle has the given left, top, width and height, which
        /// convertRegionToRectangle reads.
        /// </summary>
        private static IRegion region(int left, int top, int width, int height)
        {
            IFRRectangle box = Fake.Of<IFRRectangle>("Left", left, "Top", top, "Width", width, "Height", height);
            return Fake.Of<IRegion>("BoundingRectangle", box);
        }

        private static IRecognizedText text(string value)
        {
            return Fake.Of<IRecognizedText>("Text", value);
        }

        /// <summary>
        /// Joins each entry as "FieldType: FieldValue" in list order, so one comparison checks
        /// labels, values and order together.
        /// </summary>
        private static string[] shown(ReceiptFields fields)
        {
            return fields.Fields.Select(field => field.FieldType + ": " + field.FieldValue).ToArray();
        }

        [Fact]
        public void AddMethodsFormatTheirValues()
        {
            ReceiptFields fields = new ReceiptFields();
            // Day and month are zero-padded: year 2024, month 3, day 5 gives "05.03.2024".
            fields.AddDateField(Fake.Of<IReceiptDateField>("Year", 2024, "Month", 3, "Day", 5, "Region", null));
            // Seconds are dropped: 9:07:59 is shown as "09:07".
            fields.AddTimeField(Fake.Of<IReceiptTimeField>("Hour", 9, "Minute", 7, "Second", 59, "Region", null));
            // Money values are in hundredths: 1999 gives "19.99", 5 gives "0.05" and tax 550 gives
            // "5.50".
            fields.AddTotalField(Fake.Of<IReceiptMoneyField>("Value", 1999, "Region", null));
            fields.AddSubTotalField(Fake.Of<IReceiptMoneyField>("Value", 5, "Region", null));
            fields.AddTotalTaxField(Fake.Of<IReceiptTaxField>("Value", 550, "Region", null));
            fields.AddPhoneField(Fake.Of<IReceiptPhoneField>("NormalizedValue", "0301234", "Region", null));
            fields.AddFaxField(Fake.Of<IReceiptPhoneField>("NormalizedValue", "0305678", "Region", null));
            fields.AddVatNumberField(Fake.Of<IReceiptNormalizedField>("NormalizedValue", "DE123", "Region", null));
            fields.AddPurchaseType("Food");
            // An empty purchase type adds no entry; the expected list has only "Food".
            fields.AddPurchaseType("");
            // The label argument becomes the entry's FieldType.
            fields.AddReceiptTextField(Fake.Of<IReceiptTextField>("RecognizedText", text("note"), "Region", null), "Note");

            Assert.Equal(new[] {
                "Date (dd.MM.yyyy): 05.03.2024", "Time: 09:07", "Total: 19.99", "Subtotal: 0.05", "Total tax: 5.50",
                "Phone: 0301234", "Fax: 0305678", "VAT ID: DE123", "Purchase type: Food", "Note: note" }, shown(fields));
        }

        [Fact]
        public void TenderAndBankCardAreNamed()
        {
            ReceiptFields fields = new ReceiptFields();
            // Each tender is named by its enum value without the RPT_ prefix.
            foreach (ReceiptPaymentTypeEnum tender in new[] { ReceiptPaymentTypeEnum.RPT_Undefined, ReceiptPaymentTypeEnum.RPT_Card,
                ReceiptPaymentTypeEnum.RPT_Cash, ReceiptPaymentTypeEnum.RPT_Mixed })
                fields.AddTenderField(Fake.Of<IReceiptPaymentTypeField>("Value", tender, "Region", null));
            IReceiptCardNumberField card = Fake.Of<IReceiptCardNumberField>("NormalizedValue", "****1234", "Region", null);
            fields.AddBankCardField(card, ReceiptCardTypeEnum.RCT_Visa);
            fields.AddBankCardField(card, ReceiptCardTypeEnum.RCT_AmericanExpress);
            // Card type 0 has no name, so only the number appears, still in angle brackets.
            fields.AddBankCardField(card, 0);

            Assert.Equal(new[] {
                "Tender: Undefined", "Tender: Card", "Tender: Cash", "Tender: Mixed",
                "Bank card: <Visa> <****1234>", "Bank card: <American Express> <****1234>", "Bank card: <****1234>" }, shown(fields));
        }

        [Fact]
        public void NullInputIsIgnored()
        {
            ReceiptFields fields = new ReceiptFields();
            // Each add method, given null, adds nothing. SetCurrency(null) leaves Currency null.
            fields.AddReceiptTextField(null, "Note");
            fields.AddVendorField(null);
            fields.AddDateField(null);
            fields.AddTimeField(null);
            fields.AddPhoneField(null);
            fields.AddFaxField(null);
            fields.AddAddressField(null);
            fields.AddPurchaseType(null);
            fields.AddTotalField(null);
            fields.AddSubTotalField(null);
            fields.AddTotalTaxField(null);
            fields.AddTenderField(null);
            fields.AddBankCardField(null, ReceiptCardTypeEnum.RCT_Visa);
            fields.AddVatNumberField(null);
            fields.AddLineItems(null);
            fields.SetCurrency(null);

            Assert.Empty(fields.Fields);
            Assert.Empty(fields.LineItems);
            Assert.Null(fields.Currency);
        }

        [Fact]
        public void VendorFallsBackToRecognizedTextAndAddressIsFollowedByZipCode()
        {
            ReceiptFields fields = new ReceiptFields();
            // An empty NormalizedValue falls back to the recognized text.
            fields.AddVendorField(Fake.Of<IReceiptVendorField>("NormalizedValue", "", "RecognizedText", text("Corner Shop"), "Region", null));
            // A non-empty normalized value is shown as is, even when it differs from the
            // recognized text.
            fields.AddVendorField(Fake.Of<IReceiptVendorField>("NormalizedValue", "CORNER SHOP", "RecognizedText", text("Corner Shop"), "Region", null));
            IReceiptTextField zip = Fake.Of<IReceiptTextField>("RecognizedText", text("10115"), "Region", region(50, 60, 20, 10));
            // An address with a ZipCode is followed by its own "Zip Code" entry.
            fields.AddAddressField(Fake.Of<IReceiptAddressField>("RecognizedText", text("Main St 1, 10115 Berlin"), "Region", null, "ZipCode", zip));
            fields.AddAddressField(Fake.Of<IReceiptAddressField>("RecognizedText", text("Elm St 2"), "Region", null, "ZipCode", null));

            Assert.Equal(new[] {
                "Vendor name: Corner Shop", "Vendor name: CORNER SHOP",
                "Address: Main St 1, 10115 Berlin", "Zip Code: 10115", "Address: Elm St 2" }, shown(fields));
            // Fields[3] is the zip entry; its rectangle comes from the zip field's region, not
            // from the address's null region.
            Assert.Equal(new Rectangle(50, 60, 20, 10), fields.Fields[3].Region);
        }

        /// <summary>
        /// Puts the name and total at the same top in separate columns. GetComponent returns the
        /// name field for RLIC_Name and the total field for any other type.
        /// </summary>
        private static IReceiptLineItem lineItem(string name, int total, int top)
        {
            IReceiptTextField nameField = Fake.Of<IReceiptTextField>("Region", region(10, top, 100, 20));
            IReceiptTextField totalField = Fake.Of<IReceiptTextField>("Region", region(300, top, 50, 20));
            Func<ReceiptLineItemComponentTypeEnum, IReceiptTextField> component =
                type => type == ReceiptLineItemComponentTypeEnum.RLIC_Name ? nameField : totalField;
            return Fake.Of<IReceiptLineItem>("ItemName", name, "Total", total, "GetComponent", component);
        }

        [Fact]
        public void LineItemsWithoutNameAreSkippedAndTheRestNumberedWithoutGaps()
        {
            ReceiptFields fields = new ReceiptFields();
            // The middle item has an empty name and is skipped.
            IReceiptLineItem[] items = { lineItem("Bread", 320, 100), lineItem("", 100, 130), lineItem("Cheese cake", 1234, 160) };
            fields.AddLineItems(Fake.Of<IReceiptLineItems>("GetEnumerator", (Func<System.Collections.IEnumerator>)items.GetEnumerator));
            fields.AddVendorField(Fake.Of<IReceiptVendorField>("NormalizedValue", "SHOP", "Region", null));
            // Clear empties Fields, but the line items added earlier remain, as the assertions
            // below show.
            fields.Clear();

            Assert.Empty(fields.Fields);
            // Indexes stay 0-based and without gaps after the skip, while labels count from 1: the
            // item at index 1 is "LineItem2".
            Assert.Equal(new[] { 0, 1 }, fields.LineItems.Select(item => item.Index));
            ReceiptLineItem second = fields.LineItems[1];
            Assert.Equal("LineItem2.Name", second.Name.FieldType);
            Assert.Equal("Cheese cake", second.Name.FieldValue);
            Assert.Equal(new Rectangle(10, 160, 100, 20), second.Name.Region);
            Assert.Equal(ReceiptField.lineItemNameColor, second.Name.FieldColor);
            Assert.Equal("LineItem2.Total", second.Total.FieldType);
            // The total 1234 is shown as "12.34".
            Assert.Equal("12.34", second.Total.FieldValue);
            Assert.Equal(new Rectangle(300, 160, 50, 20), second.Total.Region);
            Assert.Equal(ReceiptField.lineItemTotalColor, second.Total.FieldColor);
        }

        [Fact]
        public void NullRegionGivesEmptyRectangle()
        {
            // A null region converts to Rectangle.Empty rather than throwing.
            Assert.Equal(Rectangle.Empty, ReceiptField.convertRegionToRectangle(null));
            Assert.Equal(new Rectangle(1, 2, 3, 4), ReceiptField.convertRegionToRectangle(region(1, 2, 3, 4)));
        }

        [Fact]
        public void MissingRegistryValueThrows()
        {
            // Assert.Throws matches the exact type, so GetValueString must throw a plain Exception
            // for an absent value, not a subclass.
            Exception error = Assert.Throws<Exception>(() => Hello.VBSamplesConfig.GetValueString("NoSuchValue"));
            Assert.Equal("Error in registry.", error.Message);
        }
    }
}

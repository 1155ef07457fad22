// Stand-in for the recognition engine (ReceiptCapture.dll): a receipt, its fields and line items,
// and the collections that hand them out. Members that nothing in the project calls throw.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using ReceiptCapture;

namespace ReceiptCaptureEngine
{
    internal class ReceiptObject : IReceipt
    {
        public string Currency { get; set; }
        public IReceiptVendorField Vendor { get; set; }
        public IReceiptDateField Date { get; set; }
        public IReceiptTimeField Time { get; set; }
        public IReceiptPhoneField Phone { get; set; }
        public IReceiptPhoneField Fax { get; set; }
        public IReceiptAddressField Address { get; set; }
        public string PurchaseType { get; set; }
        public IReceiptMoneyField Total { get; set; }
        public IReceiptMoneyField Subtotal { get; set; }
        public IReceiptTaxField TotalTax { get; set; }
        public IReceiptPaymentTypeField Tender { get; set; }
        public IReceiptCardNumberField CardNumber { get; set; }
        public ReceiptCardTypeEnum CardType { get; set; }
        public IReceiptNormalizedField VatNumber { get; set; }
        public IReceiptLineItems LineItems { get; set; }

        // Writes the fields that were found; line items and the extended fields (phone, fax,
        // address, VAT id and card) only when the params ask for them.
        public void ExportToXml(string FileName, XmlExportParams Params)
        {
            XElement receipt = new XElement("Receipt", new XAttribute("Currency", Currency ?? ""));
            add(receipt, "Vendor", Vendor?.NormalizedValue);
            add(receipt, "Date", Date == null ? null : new DateTime(Date.Year, Date.Month, Date.Day).ToString("yyyy-MM-dd"));
            add(receipt, "Time", Time == null ? null : string.Format("{0:D2}:{1:D2}:{2:D2}", Time.Hour, Time.Minute, Time.Second));
            add(receipt, "PurchaseType", PurchaseType);
            add(receipt, "Subtotal", money(Subtotal?.Value));
            add(receipt, "TotalTax", money(TotalTax?.Value));
            add(receipt, "Total", money(Total?.Value));
            add(receipt, "Tender", Tender?.Value.ToString().Substring("RPT_".Length));
            if (Params != null && Params.WriteExtendedFields)
            {
                add(receipt, "Phone", Phone?.NormalizedValue);
                add(receipt, "Fax", Fax?.NormalizedValue);
                add(receipt, "Address", Address?.RecognizedText.Text);
                add(receipt, "ZipCode", Address?.ZipCode?.RecognizedText.Text);
                add(receipt, "VatId", VatNumber?.NormalizedValue);
                if (CardNumber != null)
                    receipt.Add(new XElement("Card", new XAttribute("Type", CardType == 0 ? "" : CardType.ToString().Substring("RCT_".Length)), CardNumber.NormalizedValue));
            }
            if (Params != null && Params.WriteLineItems)
            {
                XElement items = new XElement("LineItems");
                foreach (IReceiptLineItem item in LineItems)
                    items.Add(new XElement("LineItem", new XElement("Name", item.ItemName), new XElement("Total", money(item.Total))));
                receipt.Add(items);
            }
            receipt.Save(FileName);
        }

        private static void add(XElement parent, string name, string value)
        {
            if (value != null)
                parent.Add(new XElement(name, value));
        }

        private static string money(int? hundredths)
        {
            return hundredths == null ? null : (hundredths.Value / 100m).ToString("0.00", CultureInfo.InvariantCulture);
        }
    }

    internal class ReceiptsObject : IReceipts
    {
        private readonly List<IReceipt> receipts;

        public ReceiptsObject(List<IReceipt> receipts)
        {
            this.receipts = receipts;
        }

        public IReceipt this[int Index] => receipts[Index];
        public int Count => receipts.Count;

        public ReceiptCapture.IEnumerator GetEnumerator() => throw new NotImplementedException();
        public Engine Application => throw new NotImplementedException();
        IReceipt IReceipts.Item(int Index) => throw new NotImplementedException();
    }

    internal class LineItemsObject : IReceiptLineItems
    {
        private readonly List<IReceiptLineItem> items;

        public LineItemsObject(List<IReceiptLineItem> items)
        {
            this.items = items;
        }

        public System.Collections.IEnumerator GetEnumerator() => items.GetEnumerator();

        /// <summary>
        /// Count and the indexer throw in this stub, and only enumeration works, unlike the
        /// engine's collection, which answers all three.
        /// </summary>
        public IReceiptLineItem this[int Index] => throw new NotImplementedException();
        public Engine Application => throw new NotImplementedException();
        public int Count => throw new NotImplementedException();
        IReceiptLineItem IReceiptLineItems.Item(int Index) => throw new NotImplementedException();
    }

    internal class LineItemObject : IReceiptLineItem
    {
        private readonly Field name;
        private readonly Field total;

        public LineItemObject(Field name, Field total)
        {
            this.name = name;
            this.total = total;
        }

        public string ItemName => name.RecognizedText.Text;
        public int Total => total.Value;

        public IReceiptTextField GetComponent(ReceiptLineItemComponentTypeEnum ComponentType)
        {
            switch (ComponentType)
            {
                case ReceiptLineItemComponentTypeEnum.RLIC_Name: return name;
                case ReceiptLineItemComponentTypeEnum.RLIC_Total: return total;
            }
            return null;
        }

        public Engine Application => throw new NotImplementedException();
        public float Amount => throw new NotImplementedException();
        public int PricePerUnit => throw new NotImplementedException();
        public IRecognizedText RecognizedText => throw new NotImplementedException();
        public string Sku => throw new NotImplementedException();
        public ReceiptLineItemAmountUnitEnum AmountUnits => throw new NotImplementedException();
        public IRegion Region => throw new NotImplementedException();
        public IReceiptDateField ItemDate => throw new NotImplementedException();
    }

    // Any field of a receipt: read from some words, its Region is their box and its
    // RecognizedText their text. Each kind of field sets the values it has.
    internal class Field : IReceiptTextField, IReceiptVendorField, IReceiptPhoneField, IReceiptNormalizedField,
        IReceiptCardNumberField, IReceiptAddressField, IReceiptMoneyField, IReceiptTaxField, IReceiptDateField,
        IReceiptTimeField, IReceiptPaymentTypeField
    {
        public Field(IList<Word> words)
        {
            RecognizedText = new TextObject(string.Join(" ", words.Select(word => word.Text)));
            Region = new RegionObject(words.Select(word => word.Box).Aggregate(Rectangle.Union));
        }

        public IRecognizedText RecognizedText { get; }
        public IRegion Region { get; }
        public string NormalizedValue { get; set; }
        public IReceiptTextField ZipCode { get; set; }
        public int Value { get; set; }
        public ReceiptPaymentTypeEnum PaymentType { get; set; }
        ReceiptPaymentTypeEnum IReceiptPaymentTypeField.Value => PaymentType;
        public int Day { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public int Hour { get; set; }
        public int Minute { get; set; }
        public int Second { get; set; }

        public Engine Application => throw new NotImplementedException();
        public float Confidence => throw new NotImplementedException();
        public ThreeValuedLogicEnum IsSuspicious => throw new NotImplementedException();
        public float AsFloat => throw new NotImplementedException();
        public string Name => throw new NotImplementedException();
        public int Rate => throw new NotImplementedException();
    }

    internal class TextObject : IRecognizedText
    {
        public TextObject(string text)
        {
            Text = text;
        }

        public string Text { get; }

        public Engine Application => throw new NotImplementedException();
        public ICharParams GetCharParams(int Position) => throw new NotImplementedException();
    }

    // A region of one rectangle.
    internal class RegionObject : IRegion
    {
        private readonly Rectangle box;

        public RegionObject(Rectangle box)
        {
            this.box = box;
        }

        public IFRRectangle BoundingRectangle => new RectangleObject(box);

        public Engine Application => throw new NotImplementedException();
        public int Count => throw new NotImplementedException();
        public int this[int Index] => throw new NotImplementedException();
        public int get_Top(int Index) => throw new NotImplementedException();
        public int get_Right(int Index) => throw new NotImplementedException();
        public int get_Bottom(int Index) => throw new NotImplementedException();
        public bool IsEmpty => throw new NotImplementedException();
        public void AddRect(int Left, int Top, int Right, int Bottom) => throw new NotImplementedException();
        public void MakeEmpty() => throw new NotImplementedException();
        public bool IsEqual(IRegion Region) => throw new NotImplementedException();
        public bool IsRegionInRegion(IRegion Region) => throw new NotImplementedException();
        public bool IsRectInRegion(int Left, int Top, int Right, int Bottom) => throw new NotImplementedException();
        public bool IsPointInRegion(int X, int Y) => throw new NotImplementedException();
        public bool HasIntersectionWithRegion(IRegion Region) => throw new NotImplementedException();
        public bool HasIntersectionWithRect(int Left, int Top, int Right, int Bottom) => throw new NotImplementedException();
        public void CopyFrom(IRegion From) => throw new NotImplementedException();
        public void SaveToFile(string Path) => throw new NotImplementedException();
        public void LoadFromFile(string Path) => throw new NotImplementedException();
    }

    internal class RectangleObject : IFRRectangle
    {
        private readonly Rectangle box;

        public RectangleObject(Rectangle box)
        {
            this.box = box;
        }

        public int Left { get => box.Left; set => throw new NotImplementedException(); }
        public int Top { get => box.Top; set => throw new NotImplementedException(); }
        public int Width { get => box.Width; set => throw new NotImplementedException(); }
        public int Height { get => box.Height; set => throw new NotImplementedException(); }

        public Engine Application => throw new NotImplementedException();
        public int Right => throw new NotImplementedException();
        public int Bottom => throw new NotImplementedException();
        public void CopyFrom(IFRRectangle From) => throw new NotImplementedException();
        public void SetRectangle(int Left, int Top, int Width, int Height) => throw new NotImplementedException();
        public void SetRectangleFromLTRB(int Left, int Top, int Right, int Bottom) => throw new NotImplementedException();
    }
}

// Stand-in for the recognition engine (ReceiptCapture.dll): finds a receipt's fields in the lines
// of one image by plain rules. Without a TOTAL line there is no receipt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using ReceiptCapture;

namespace ReceiptCaptureEngine
{
    internal static class ReceiptReader
    {
        private static readonly Regex amount = new Regex(@"^\D?(\d{1,7})[.,](\d{2})\D?$");
        private static readonly Regex zipCode = new Regex(@"^\D*\d{4,5}\D*$");
        private static readonly Regex date = new Regex(@"^\d{2}\.\d{2}\.\d{4}$");
        private static readonly Regex time = new Regex(@"^([01]?\d|2[0-3]):([0-5]\d)(?::([0-5]\d))?$");
        private static readonly Regex phoneNumber = new Regex(@"^[+(]?\d[\d()/.-]*$");
        private static readonly Regex maskedCardNumber = new Regex(@"^[*Xx]{2,}\d{4}$");

        public static IReceipt Read(List<List<Word>> lines, string currency)
        {
            int total = amountLine(lines, "TOTAL");
            if (total < 0)
                return null;
            ReceiptObject receipt = new ReceiptObject { Currency = currency };
            receipt.Total = moneyField(amountOf(lines[total]));

            // The header: the vendor, the address under it, and the lines of phone, fax, date and
            // time above the totals.
            receipt.Vendor = new Field(lines[0]) { NormalizedValue = textOf(lines[0]) };
            int header = 0;
            if (total > 1)
            {
                header = 1;
                Field address = new Field(lines[1]);
                Word zip = lines[1].LastOrDefault(word => zipCode.IsMatch(word.Text));
                if (zip != null)
                    address.ZipCode = new Field(new[] { zip });
                receipt.Address = address;
            }
            for (int i = 0; i < lines.Count; i++)
            {
                List<Word> line = lines[i];
                bool headerLine = false;
                for (int j = 0; j < line.Count; j++)
                {
                    string text = line[j].Text;
                    if (receipt.Phone == null && isWord(text, "Tel") && (receipt.Phone = numberAfter(line, j)) != null)
                        headerLine = true;
                    else if (receipt.Fax == null && isWord(text, "Fax") && (receipt.Fax = numberAfter(line, j)) != null)
                        headerLine = true;
                    else if (receipt.Date == null && date.IsMatch(text) && (receipt.Date = dateField(line[j])) != null)
                        headerLine = true;
                    else if (receipt.Time == null && time.IsMatch(text))
                    {
                        Match match = time.Match(text);
                        receipt.Time = new Field(new[] { line[j] })
                        {
                            Hour = int.Parse(match.Groups[1].Value),
                            Minute = int.Parse(match.Groups[2].Value),
                            Second = match.Groups[3].Success ? int.Parse(match.Groups[3].Value) : 0
                        };
                        headerLine = true;
                    }
                    else if (receipt.VatNumber == null && isWord(text, "VAT") && j + 2 < line.Count && isWord(line[j + 1].Text, "ID"))
                        receipt.VatNumber = new Field(new[] { line[j + 2] }) { NormalizedValue = line[j + 2].Text };
                    else if (receipt.CardNumber == null && maskedCardNumber.IsMatch(text))
                    {
                        receipt.CardNumber = new Field(new[] { line[j] }) { NormalizedValue = text };
                        receipt.CardType = cardTypeOf(line);
                    }
                }
                if (headerLine && i < total)
                    header = Math.Max(header, i);
            }

            int subtotal = amountLine(lines, "SUBTOTAL");
            if (subtotal >= 0)
                receipt.Subtotal = moneyField(amountOf(lines[subtotal]));
            int tax = amountLine(lines, "TAX", "VAT");
            if (tax >= 0)
                receipt.TotalTax = moneyField(amountOf(lines[tax]));
            receipt.Tender = tenderOf(lines);

            // Line items: the lines between the header and the first SUBTOTAL or TOTAL line that
            // end in an amount, named by the text before it.
            int itemsEnd = subtotal >= 0 ? Math.Min(subtotal, total) : total;
            List<IReceiptLineItem> items = new List<IReceiptLineItem>();
            for (int i = header + 1; i < itemsEnd; i++)
            {
                Word last = amountOf(lines[i]);
                if (last != null)
                {
                    List<Word> name = lines[i].Take(lines[i].Count - 1).ToList();
                    items.Add(new LineItemObject(new Field(name), moneyField(last)));
                }
            }
            receipt.LineItems = new LineItemsObject(items);
            return receipt;
        }

        private static string textOf(IEnumerable<Word> words)
        {
            return string.Join(" ", words.Select(word => word.Text));
        }

        private static bool isWord(string text, string label)
        {
            return string.Equals(text.TrimEnd('.', ':'), label, StringComparison.OrdinalIgnoreCase);
        }

        // The index of the first line that starts with one of the labels and ends in an amount,
        // or -1.
        private static int amountLine(List<List<Word>> lines, params string[] labels)
        {
            return lines.FindIndex(line => labels.Any(label => isWord(line[0].Text, label)) && amountOf(line) != null);
        }

        // The last word of the line when it is an amount, else null.
        private static Word amountOf(List<Word> line)
        {
            Word last = line.Last();
            return line.Count > 1 && amount.IsMatch(last.Text) ? last : null;
        }

        // Amounts are kept as hundredths.
        private static Field moneyField(Word word)
        {
            Match match = amount.Match(word.Text);
            return new Field(new[] { word }) { Value = int.Parse(match.Groups[1].Value) * 100 + int.Parse(match.Groups[2].Value) };
        }

        private static Field dateField(Word word)
        {
            DateTime value;
            if (!DateTime.TryParseExact(word.Text, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                return null;
            return new Field(new[] { word }) { Day = value.Day, Month = value.Month, Year = value.Year };
        }

        // The digits in the words after a label such as "Tel".
        private static Field numberAfter(List<Word> line, int label)
        {
            List<Word> words = line.Skip(label + 1).TakeWhile(word => phoneNumber.IsMatch(word.Text)).ToList();
            if (words.Count == 0)
                return null;
            string digits = new string(textOf(words).Where(c => char.IsDigit(c) || c == '+').ToArray());
            return new Field(words) { NormalizedValue = digits };
        }

        // CASH, CARD, or MIXED when both stand on the receipt.
        private static Field tenderOf(List<List<Word>> lines)
        {
            Word cash = lines.SelectMany(line => line).FirstOrDefault(word => isWord(word.Text, "CASH"));
            Word card = lines.SelectMany(line => line).FirstOrDefault(word => isWord(word.Text, "CARD"));
            if (cash != null && card != null)
                return new Field(new[] { cash, card }) { PaymentType = ReceiptPaymentTypeEnum.RPT_Mixed };
            if (cash != null)
                return new Field(new[] { cash }) { PaymentType = ReceiptPaymentTypeEnum.RPT_Cash };
            if (card != null)
                return new Field(new[] { card }) { PaymentType = ReceiptPaymentTypeEnum.RPT_Card };
            return null;
        }

        private static ReceiptCardTypeEnum cardTypeOf(List<Word> line)
        {
            foreach (Word word in line)
            {
                switch (word.Text.ToUpperInvariant())
                {
                    case "VISA": return ReceiptCardTypeEnum.RCT_Visa;
                    case "MASTERCARD": return ReceiptCardTypeEnum.RCT_MasterCard;
                    case "EUROCARD": return ReceiptCardTypeEnum.RCT_EuroCard;
                    case "AMEX":
                    case "AMERICAN": return ReceiptCardTypeEnum.RCT_AmericanExpress;
                }
            }
            return 0;
        }
    }
}

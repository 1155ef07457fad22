using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Sample;
using Xunit;

namespace Tests
{
    // Runs through the engine's stand-in as installed by "make install".
    public class ProcessorTests
    {
        public ProcessorTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        private static string image(string name)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(ProcessorTests).Assembly.Location), "Images", name);
        }

        private static void assertReceiptRead(Processor processor)
        {
            ReceiptFields fields = MainForm.FieldsOf(processor.Receipt);
            string[] shown = fields.Fields.Select(field => field.FieldType + ": " + field.FieldValue).ToArray();
            Assert.Contains("Vendor name: GREEN GROCER", shown);
            Assert.Contains("Date (dd.MM.yyyy): 02.11.2025", shown);
            Assert.Contains("Total: 3.55", shown);
            Assert.Equal("EUR", fields.Currency);
            Assert.Equal(new[] { "LineItem1.Name: Apples", "LineItem1.Total: 2.40", "LineItem2.Name: Milk", "LineItem2.Total: 1.15" },
                fields.LineItems.SelectMany(item => new[] { item.Name, item.Total }).Select(field => field.FieldType + ": " + field.FieldValue));
            foreach (ReceiptLineItem item in fields.LineItems)
            {
                Assert.False(item.Name.Region.IsEmpty);
                Assert.True(item.Name.Region.Right < item.Total.Region.Left);
                Assert.True(item.Name.Region.IntersectsWith(new System.Drawing.Rectangle(0, item.Total.Region.Top, 1000, item.Total.Region.Height)));
            }
        }

        [Fact]
        public void ReceiptImageGivesItsFields()
        {
            using (Processor processor = new Processor())
            {
                int lastProgress = 0;
                processor.ProgressChangedAction = progress => lastProgress = progress;
                processor.Process(image("receipt.png"), new ProcessingSettings());
                assertReceiptRead(processor);
                Assert.Equal(100, lastProgress);
            }
        }

        [Fact]
        public void ImageWithoutReceiptIsAnError()
        {
            using (Processor processor = new Processor())
            {
                Exception error = Assert.Throws<Exception>(() => processor.Process(image("blank.png"), new ProcessingSettings()));
                Assert.Equal("No receipts in the file", error.Message);
                Assert.Null(processor.Receipt);
            }
        }

        [Fact]
        public void ProcessLoadsTheEngineAgainAfterDispose()
        {
            Processor processor = new Processor();
            processor.Process(image("receipt.png"), new ProcessingSettings());
            processor.Dispose();
            Assert.Null(processor.Receipt);
            processor.Process(image("receipt.png"), new ProcessingSettings());
            assertReceiptRead(processor);
            processor.Dispose();
        }
    }
}

/*
 * Drives one recognition per Open click. The country list and photo check box become a
 * ProcessingSettings, Processor.Process runs on the chosen file, and FieldsOf copies the resulting
 * IReceipt into ReceiptFields. The form keeps that ReceiptFields and the hovered field as shared
 * state: showImage clears both before each run, and pictureBox_Paint reads both to draw outlines.
 * Labels and outlines both come from shownFields, so they always match. Processor reports progress
 * and step text through two callbacks set in the constructor, and is disposed when the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Hello;
using ReceiptCapture;

namespace Sample
{
    // The receipt viewer: opens an image, recognizes the receipt on it and shows its fields,
    // listed and outlined on the image.
    internal class MainForm : Form
    {
        #region Controls
        private ComboBox countryComboBox;
        private CheckBox treatAsPhotoCheckBox;
        private Button openButton;
        private ProgressBar progressBar;
        private Label statusLabel;
        private FlowLayoutPanel fieldsPanel;
        private PictureBox pictureBox;
        #endregion Controls

        /// <summary>
        /// One Processor serves the form's whole lifetime; FormClosed disposes it.
        /// </summary>
        private Processor processor = new Processor();
        /// <summary>
        /// Null while no receipt is shown, and pictureBox_Paint then draws nothing.
        /// </summary>
        private ReceiptFields receiptFields;
        /// <summary>
        /// The field whose label is under the mouse, outlined a second time with a thicker pen.
        /// </summary>
        private ReceiptField selectedField;

        public MainForm()
        {
            InitializeComponent();
            // ProgressBar.Value must stay within Minimum and Maximum (0 to 100 by default) or the
            // setter throws. Refresh repaints at once, because the UI thread stays inside Process
            // and would otherwise paint only after it returns.
            processor.ProgressChangedAction = progress => { progressBar.Value = progress; progressBar.Refresh(); };
            processor.StepChangedAction = description => { statusLabel.Text = description; statusLabel.Refresh(); };
        }

        /// <summary>
        /// Builds the controls in code. The country list holds one ReceiptCountry per
        /// ReceiptCountriesEnum value, is shown by enum name such as RCO_COO_Europe, and starts at
        /// ProcessingSettings' default country. Docking runs from the last added control back to
        /// the first. So countryComboBox, added last, sits at the top, and fieldsPanel, added first
        /// with Fill, takes the space left over. In the same way, settingsPanel is docked left
        /// before imagePanel fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            Text = "Receipt Sample";
            ClientSize = new Size(1000, 700);

            countryComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FormattingEnabled = true, Dock = DockStyle.Top };
            foreach (ReceiptCountriesEnum country in Enum.GetValues(typeof(ReceiptCountriesEnum)))
                countryComboBox.Items.Add(new ReceiptCountry(country));
            countryComboBox.Format += (sender, e) => e.Value = ((ReceiptCountry)e.ListItem).Country.ToString();
            ProcessingSettings defaults = new ProcessingSettings();
            countryComboBox.SelectedIndex = Array.IndexOf(Enum.GetValues(typeof(ReceiptCountriesEnum)), defaults.Country);

            treatAsPhotoCheckBox = new CheckBox { Text = "Treat as photo", Checked = defaults.TreatAsPhoto, Dock = DockStyle.Top };
            openButton = new Button { Text = "Open...", Dock = DockStyle.Top, Height = 30 };
            openButton.Click += openButton_Click;
            progressBar = new ProgressBar { Dock = DockStyle.Top };
            statusLabel = new Label { Dock = DockStyle.Top };
            fieldsPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };

            Panel settingsPanel = new Panel { Dock = DockStyle.Left, Width = 320, Padding = new Padding(5) };
            settingsPanel.Controls.Add(fieldsPanel);
            settingsPanel.Controls.Add(statusLabel);
            settingsPanel.Controls.Add(progressBar);
            settingsPanel.Controls.Add(openButton);
            settingsPanel.Controls.Add(treatAsPhotoCheckBox);
            settingsPanel.Controls.Add(countryComboBox);

            // The image is shown at its own scale and scrolls.
            pictureBox = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize };
            pictureBox.Paint += pictureBox_Paint;
            Panel imagePanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            imagePanel.Controls.Add(pictureBox);

            Controls.Add(imagePanel);
            Controls.Add(settingsPanel);
            FormClosed += (sender, e) => processor.Dispose();
        }

        // Opens an image and recognizes it; any error goes to a message box.
        private void openButton_Click(object sender, EventArgs e)
        {
            // The finally clears the status text whether the run succeeds, throws, or the dialog
            // is cancelled.
            try
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.tif;*.tiff;*.gif|All files|*.*";
                    dialog.InitialDirectory = Path.Combine(VBSamplesConfig.GetSamplesFolder(), "SampleImages");
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                        return;
                    // Clearing first means that if Process throws, the form shows no image and no
                    // fields rather than the previous receipt's.
                    showImage(null);
                    ProcessingSettings settings = new ProcessingSettings();
                    // The list was filled with ReceiptCountry wrappers, so SelectedItem is read as
                    // one.
                    settings.Country = ((ReceiptCountry)countryComboBox.SelectedItem).Country;
                    settings.TreatAsPhoto = treatAsPhotoCheckBox.Checked;
                    // Process has finished when it returns, and processor.Receipt then holds its
                    // result for showFields.
                    processor.Process(dialog.FileName, settings);
                    // The image is loaded only after a successful run, so a file that fails
                    // recognition is not displayed.
                    showImage(dialog.FileName);
                    showFields(processor.Receipt);
                }
            }
            catch (Exception ex)
            {
                // Only the exception's message reaches the user; its type and stack trace are not
                // shown.
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                statusLabel.Text = "";
            }
        }

        // Shows the image, or none for null, and disposes the field labels of the one before.
        private void showImage(string imagePath)
        {
            // Clearing receiptFields first keeps pictureBox_Paint from outlining the old fields
            // while the image changes.
            receiptFields = null;
            selectedField = null;
            // Disposing a control removes it from its parent, so Count drops by one on each pass
            // until the panel is empty.
            while (fieldsPanel.Controls.Count > 0)
                fieldsPanel.Controls[0].Dispose();
            // The old image is disposed only once the PictureBox holds the new one, so it is never
            // painted after disposal. Image.FromFile keeps its file locked until that image is
            // disposed.
            Image previous = pictureBox.Image;
            pictureBox.Image = imagePath == null ? null : Image.FromFile(imagePath);
            if (previous != null)
                previous.Dispose();
        }

        // Lists every field of the receipt, then its line items and currency.
        private void showFields(IReceipt receipt)
        {
            // Labels follow shownFields: the fields in the order FieldsOf added them, then each
            // line item's name and total.
            receiptFields = FieldsOf(receipt);
            foreach (ReceiptField field in shownFields())
                addLabel(field);
            // Currency gets a plain Label rather than a ReceiptFieldLabel, so hovering it selects
            // nothing.
            fieldsPanel.Controls.Add(new Label { Text = "Currency: " + receiptFields.Currency, AutoSize = true });
            // Invalidate queues a repaint, which draws the new outlines.
            pictureBox.Invalidate();
        }

        // Fills ReceiptFields with every field of the receipt, its line items and currency.
        internal static ReceiptFields FieldsOf(IReceipt receipt)
        {
            // Each IReceipt property is read once over COM; SetCurrency alone takes the whole
            // receipt rather than a single field.
            ReceiptFields receiptFields = new ReceiptFields();
            receiptFields.SetCurrency(receipt);
            receiptFields.AddVendorField(receipt.Vendor);
            receiptFields.AddAddressField(receipt.Address);
            receiptFields.AddPhoneField(receipt.Phone);
            receiptFields.AddFaxField(receipt.Fax);
            receiptFields.AddDateField(receipt.Date);
            receiptFields.AddTimeField(receipt.Time);
            receiptFields.AddPurchaseType(receipt.PurchaseType);
            receiptFields.AddSubTotalField(receipt.Subtotal);
            receiptFields.AddTotalTaxField(receipt.TotalTax);
            receiptFields.AddTotalField(receipt.Total);
            receiptFields.AddTenderField(receipt.Tender);
            receiptFields.AddBankCardField(receipt.CardNumber, receipt.CardType);
            receiptFields.AddVatNumberField(receipt.VatNumber);
            receiptFields.AddLineItems(receipt.LineItems);
            return receiptFields;
        }

        // The field under the mouse is outlined in the selected colour.
        private void addLabel(ReceiptField field)
        {
            // Each label's closures capture their own field, so hovering a label selects exactly
            // that field.
            ReceiptFieldLabel label = new ReceiptFieldLabel(field);
            label.Text = field.FieldType + ": " + field.FieldValue;
            label.AutoSize = true;
            label.MouseEnter += (sender, e) => { selectedField = field; pictureBox.Invalidate(); };
            // Every change of hover repaints the whole picture box.
            label.MouseLeave += (sender, e) => { selectedField = null; pictureBox.Invalidate(); };
            fieldsPanel.Controls.Add(label);
        }

        private void pictureBox_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn until a receipt has been shown.
            if (receiptFields == null)
                return;
            // Each field gets a width-2 outline in its own colour. The hovered field is then drawn
            // again at width 3 in the shared selected colour, last, so it sits on top.
            foreach (ReceiptField field in shownFields())
                outline(e.Graphics, field, field.FieldColor, 2);
            if (selectedField != null)
                outline(e.Graphics, selectedField, ReceiptField.selectedFieldColor, 3);
        }

        // Every field of the receipt, then each line item's name and total.
        private IEnumerable<ReceiptField> shownFields()
        {
            // A lazy iterator that walks receiptFields afresh on each call, so it must not run
            // while receiptFields is null. Each line item adds two entries: 5 fields and 3 items
            // give 11.
            foreach (ReceiptField field in receiptFields.Fields)
                yield return field;
            foreach (ReceiptLineItem item in receiptFields.LineItems)
            {
                yield return item.Name;
                yield return item.Total;
            }
        }

        private static void outline(Graphics graphics, ReceiptField field, Color color, int width)
        {
            // A field whose Region is empty (X, Y, width and height all zero) keeps its label but
            // gets no outline.
            if (field.Region.IsEmpty)
                return;
            // The using block frees the GDI+ pen after each rectangle is drawn.
            using (Pen pen = new Pen(color, width))
                graphics.DrawRectangle(pen, field.Region);
        }
    }
}

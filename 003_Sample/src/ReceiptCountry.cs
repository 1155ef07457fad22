using ReceiptCapture;

namespace Sample
{
    // The class for wrapping ReceiptCountriesEnum enum
    internal class ReceiptCountry
    {
        /// <summary>
        /// Wraps the enum value, probably so it can be held as an item in a list or combo box.
        /// </summary>
        public ReceiptCountriesEnum Country;

        public ReceiptCountry(ReceiptCountriesEnum country)
        {
            Country = country;
        }
    }
}

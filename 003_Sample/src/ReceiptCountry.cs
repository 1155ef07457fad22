using ReceiptCapture;

namespace Sample
{
    // The class for wrapping ReceiptCountriesEnum enum
    internal class ReceiptCountry
    {
        /// <summary>
        /// Wraps the enum value so that it can be held as an item of the country combo box.
        /// </summary>
        public ReceiptCountriesEnum Country;

        public ReceiptCountry(ReceiptCountriesEnum country)
        {
            Country = country;
        }
    }
}

namespace ReceiptCapture {
    /// <summary>
    /// Countries of origin of a receipt, handed to the engine as an int.
    /// </summary>
    public enum ReceiptCountriesEnum {

        RCO_COO_Europe = 1,
    }
}

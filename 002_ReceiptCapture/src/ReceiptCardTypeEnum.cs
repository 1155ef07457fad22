namespace ReceiptCapture {
    /// <summary>
    /// Zero stands for a card of no known type.
    /// </summary>
    public enum ReceiptCardTypeEnum {

        RCT_AmericanExpress = 1,

        RCT_EuroCard = 2,

        RCT_MasterCard = 3,

        RCT_Visa = 4,
    }
}

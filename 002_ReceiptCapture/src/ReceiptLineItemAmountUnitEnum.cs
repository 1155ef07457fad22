/*
 * Declares ReceiptLineItemAmountUnitEnum as an int-based enum for the ReceiptCapture types.
 */
namespace ReceiptCapture {
    public enum ReceiptLineItemAmountUnitEnum {
    }
}

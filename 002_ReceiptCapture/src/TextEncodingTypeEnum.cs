/*
 * Declares TextEncodingTypeEnum, an int-based enum for the ReceiptCapture interop layer.
 */
namespace ReceiptCapture {
    public enum TextEncodingTypeEnum {
    }
}

/*
 * Declares ImageColorTypeEnum, an int-based enum of the ReceiptCapture interop types.
 */
namespace ReceiptCapture {
    public enum ImageColorTypeEnum {
    }
}

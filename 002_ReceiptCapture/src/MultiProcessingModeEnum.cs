/*
 * Declares MultiProcessingModeEnum, an int-based enum of the ReceiptCapture interop layer.
 */
namespace ReceiptCapture {
    public enum MultiProcessingModeEnum {
    }
}

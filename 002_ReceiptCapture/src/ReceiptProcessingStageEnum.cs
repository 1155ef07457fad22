/*
 * Declares ReceiptProcessingStageEnum, an int-based enum in the ReceiptCapture namespace.
 */
namespace ReceiptCapture {
    public enum ReceiptProcessingStageEnum {
    }
}

/*
 * Declares ThreeValuedLogicEnum as an int-based enum in the ReceiptCapture namespace.
 */
namespace ReceiptCapture {
    public enum ThreeValuedLogicEnum {
    }
}

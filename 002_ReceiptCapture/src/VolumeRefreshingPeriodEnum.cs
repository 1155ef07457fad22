/*
 * Declares VolumeRefreshingPeriodEnum as an int-based enum for the ReceiptCapture types.
 */
namespace ReceiptCapture {
    public enum VolumeRefreshingPeriodEnum {
    }
}

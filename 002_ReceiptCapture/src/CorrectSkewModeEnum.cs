/*
 * Skew correction modes valued as distinct bits (1, 2, 4, 8), so they combine by OR, e.g. 1|4 = 5.
 */
namespace ReceiptCapture {
    public enum CorrectSkewModeEnum {

        CSM_CorrectSkewByHorizontalLines = 1,

        CSM_CorrectSkewByVerticalLines = 2,

        CSM_CorrectSkewByHorizontalText = 4,

        CSM_CorrectSkewByVerticalText = 8,
    }
}

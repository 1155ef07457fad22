/*
 * Labels the two line-item parts, RLIC_Name as 0 and RLIC_Total as 1.
 */
namespace ReceiptCapture {
    public enum ReceiptLineItemComponentTypeEnum {

        RLIC_Name = 0,

        RLIC_Total = 1,
    }
}

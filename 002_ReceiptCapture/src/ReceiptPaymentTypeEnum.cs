/*
 * Payment types; RPT_Undefined is 0, so an unset value reads as undefined.
 */
namespace ReceiptCapture {
    public enum ReceiptPaymentTypeEnum {

        RPT_Undefined = 0,

        RPT_Card = 1,

        RPT_Cash = 2,

        RPT_Mixed = 3,
    }
}

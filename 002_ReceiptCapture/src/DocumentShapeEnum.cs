/*
 * Expected document shapes; DS_Autodetect is 0, so default(DocumentShapeEnum) equals
 * DS_Autodetect.
 */
namespace ReceiptCapture {
    public enum DocumentShapeEnum {

        DS_Autodetect = 0,

        DS_PageA4 = 1,

        DS_Slip = 2,

        DS_RoundedCard = 3,

        DS_Ticket = 4,

        DS_ColoredParkingTicket = 5,

        DS_Handwritten = 6,
    }
}

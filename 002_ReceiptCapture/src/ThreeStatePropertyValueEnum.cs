namespace ReceiptCapture {
    /// <summary>
    /// Undefined leaves the choice to the engine.
    /// </summary>
    public enum ThreeStatePropertyValueEnum {

        TSPV_Undefined = 0,

        TSPV_False = 1,

        TSPV_True = 2,
    }
}

namespace Utility.WebServer
{
    /// <summary>
    /// Barcode formats as the phone reader app names them in the "format" field (Barcode.Type
    /// parses the name).
    /// </summary>
    public enum BarcodeType
    {
        AZTEC,
        CODABAR,
        CODE_39,
        CODE_93,
        CODE_128,
        DATA_MATRIX,
        EAN_8,
        EAN_13,
        ITF,
        MAXICODE,
        PDF_417,
        QR_CODE,
        RSS_14,
        RSS_EXPANDED,
        UPC_A,
        UPC_E,
        UPC_EAN_EXTENSION
    }

    public delegate void BarcodeReadEventHandler(object sender, BarcodeReadEventArgs e);
}

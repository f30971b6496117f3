// The texts the web service puts in the "Message" node of a SOAP fault's detail, as
// FormDataIntegrationElementDetail compares them (the other windows use the same texts as literals).
namespace QuaraZo.NetHirePro.Forms.Admin.General.DataIntegrationElementDetail
{
    public static class SoapErrorStrings
    {
        public const string SystemClosed = "SystemClosed";
        public const string NotLoggedOn = "NotLoggedOn";
        public const string ObjectLocked = "ObjectLocked";
        public const string Error = "Error";
        public const string SavingToDatabaseException = "SavingToDatabaseException";
        public const string NoResult = "NoResult";
    }
}

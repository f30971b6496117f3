/*
 * Holds the Danish dialog titles and message texts shown to users when an operation fails; the
 * report handlers pair ExceptionGenerelErrorDialogTitle with ExceptionGenerelErrorMessage, an
 * error code and the exception text.
 */
namespace QuaraZo.NetHirePro.Helpers
{
    public class ExceptionTexts
    {
        public const string ExceptionSystemClosedDialogTitle = "System lukket!";
        public const string ExceptionNotLoggedOnDialogTitle = "Ikke logged på!";
        public const string ExceptionObjectLockedDialogTitle = "Er i brug!";
        public const string ExceptionGenerelErrorDialogTitle = "Fejl!";
        public const string ExceptionNoResultDialogTitle = "Der blev ikke fundet nogen svar!";
        public const string ExceptionDeleteNotAllowedDialogTitle = "Kan ikke slettes!";
        public const string ExceptionUpdateErrorDialogTitle = "Kan ikke gemmes!";

        /// <summary>
        /// Ends in a colon and a space because more text always follows; the report formats it as
        /// "Der opstod en fejl: (204001): 'message'".
        /// </summary>
        public const string ExceptionGenerelErrorMessage = "Der opstod en fejl: ";
        public const string ExceptionSystemClosedMessage = "NetHire er lukket i øjeblikket. Prøv igen senere.";
        public const string ExceptionNotLoggedOnMessage = "Du er ikke længere logget på! Afslut og log på igen.";
        /// <summary>
        /// These texts begin with a space and have no subject, so they read correctly only after a
        /// name placed in front of them.
        /// </summary>
        public const string ExceptionObjectLockedMessage = " er i brug af en anden bruger!";
        public const string ExceptionGetErrorMessage = " findes ikke længere i systemet!";
        public const string ExceptionGetNewErrorMessage = " kan ikke oprettes!";
        public const string ExceptionGetListErrorMessage =
            "NetHire Booking Server har returneret en fejl!";
        public const string ExceptionGetListNoResultMessage =
            "Der blev ikke fundet nogle ";
        public const string ExceptionDeleteErrorMessage = "Der opstod en fejl, så der blev ikke slettet!";
        public const string ExceptionDeleteNotAllowedMessage = "Du kan ikke slette ";
        public const string ExceptionUpdateErrorMessage = " kan ikke gemmes!";
        public const string ExceptionUnknownErrorMessage = "Der opstod en ukendt fejl!";
    }
}

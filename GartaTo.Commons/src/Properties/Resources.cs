/*
 * Fixed Italian texts for the dialogs and progress bar the listeners show; each read returns the
 * same literal, with no lookup by locale.
 */
namespace GartaTo.Commons.Properties
{
    /// <summary>
    /// The texts the commons show through their listeners.
    /// </summary>
    public static class Resources
    {
        public static string authenticationErrorMessage => "Errore di autenticazione";
        public static string cancelText => "Annulla";
        public static string retryText => "Riprova";
        public static string loadingTitle => "Attendere";
        public static string loadingMessage => "Caricamento del contenuto...";
        public static string upgradeTitle => "Aggiornamento";
        public static string upgradeMessage => "È disponibile una nuova versione dell'app: aggiornala per riconoscere i nuovi marker.";
        public static string upgradeText => "Aggiorna";
        /// <summary>
        /// Passed as the last argument of ShowUpgradeAlertDialog for both engine-update events.
        /// </summary>
        public static string upgradeUrl => "market://details?id=com.teltador.dallevan";
    }
}

using System;

namespace RaldeRel.GUI
{
    /// <summary>
    /// Shared by the screens of the main window: a language change is announced here.
    /// </summary>
    public class UtilView
    {
        public event EventHandler ChangeLanguageNotify;

        /// <summary>
        /// Switches the language, then lets every screen that listens set its texts again.
        /// </summary>
        public void ChangeLanguage(string languageId)
        {
            Controller.SetLanguageId(languageId);
            if (ChangeLanguageNotify != null)
                ChangeLanguageNotify(this, EventArgs.Empty);
        }
    }
}

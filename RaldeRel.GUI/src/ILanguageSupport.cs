namespace RaldeRel.GUI
{
    /// <summary>
    /// A screen that sets its texts again after a language change.
    /// </summary>
    interface ILanguageSupport
    {
        void SetLanguage();
    }
}

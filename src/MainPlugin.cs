namespace NorvoLor
{
    /// <summary>
    /// The plug-in's start, called by the Velvodex Client.
    /// </summary>
    public class MainPlugin
    {
        /// <summary>
        /// Called when the Velvodex Client changes the language; tells the WPF bindings to read their strings again.
        /// </summary>
        public void ReloadLanguageResources()
        {
            TranslationSource.Instance.FirePropertyChangedEvent();
        }
    }
}

using System.ComponentModel;

namespace NorvoLor
{
    /// <summary>
    /// This class is used to provide translated strings at runtime and in WPF XAML files.
    /// For C# accesses, it behaves like a Dictionary of strings.
    /// For usage in WPF XAML files please see the documentation of class <see cref="TranslateExtension"/>.
    /// </summary>
    public class TranslationSource : INotifyPropertyChanged
    {
        /// <summary>
        /// Allows to access translated strings by indexing this object like a Dictionary.
        /// </summary>
        /// <param name="key">The key of the string as configured in the PAD File.</param>
        /// <returns>The translated string.</returns>
        public string this[string key]
        {
            // Nothing is cached here, so each read returns text in the language current at that
            // moment.
            get { return CollaborationTool.GetStringRes(key); }
        }

        /// <summary>
        /// This property exposes whether the <see cref="TranslationSource"/> receives the <see cref="NorvoLor.MainPlugin.ReloadLanguageResources"/> event when the Velvodex Client changes the language.
        /// </summary>
        public bool PropertyChangedBound
        {
            // True only while at least one handler, such as a WPF binding, is subscribed.
            get { return PropertyChanged != null; }
        }

        /// <summary>
        /// Called when <see cref="NorvoLor.MainPlugin.ReloadLanguageResources"/> is received in order to notify WPF Data Bindings for properties in this class.
        /// </summary>
        public void FirePropertyChangedEvent()
        {
            // An empty property name tells WPF that all properties changed, the indexer included,
            // so every binding re-reads its key.
            PropertyChanged?.Invoke (this, new PropertyChangedEventArgs (string.Empty));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// An instance of <see cref="TranslationSource"/>.
        /// </summary>
        public static TranslationSource Instance { get; } = new TranslationSource();
    }
}

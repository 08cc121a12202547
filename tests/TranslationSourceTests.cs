/*
 * Checks TranslationSource against the PAD File through the shared TranslationSource.Instance: its
 * indexer follows CultureInfo.CurrentUICulture at each read, and
 * MainPlugin.ReloadLanguageResources raises PropertyChanged only to subscribed handlers.
 */
using System.ComponentModel;
using System.Globalization;
using Xunit;

namespace NorvoLor.Tests
{
    public class TranslationSourceTests
    {
        [Fact]
        public void IndexerReadsThePadFileInTheCurrentLanguage()
        {
            CultureInfo.CurrentUICulture = new CultureInfo ("de");
            Assert.Equal ("Hallo", TranslationSource.Instance["Hello"]);
            CultureInfo.CurrentUICulture = new CultureInfo ("en");
            Assert.Equal ("Hello", TranslationSource.Instance["Hello"]);
        }

        [Fact]
        public void ReloadLanguageResourcesTellsSubscribedHandlersThatAllPropertiesChanged()
        {
            var plugin = new MainPlugin();
            plugin.ReloadLanguageResources();
            // With no handler subscribed, the reload must complete and PropertyChangedBound must
            // stay false.
            Assert.False (TranslationSource.Instance.PropertyChangedBound);

            string changed = null;
            PropertyChangedEventHandler handler = (sender, e) => changed = e.PropertyName;
            TranslationSource.Instance.PropertyChanged += handler;
            Assert.True (TranslationSource.Instance.PropertyChangedBound);
            plugin.ReloadLanguageResources();
            // An empty property name is the INotifyPropertyChanged signal that every property
            // changed, so WPF bindings read all indexer values again.
            Assert.Equal (string.Empty, changed);

            // Instance is shared, so the handler is removed to leave it unbound for other code.
            TranslationSource.Instance.PropertyChanged -= handler;
            Assert.False (TranslationSource.Instance.PropertyChangedBound);
        }
    }
}

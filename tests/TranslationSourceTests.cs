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
    }
}

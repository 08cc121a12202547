#:project ../src/NorvoLor.csproj
// Does the Velvodex Client's part: sets each language named on the command line and tells the plug-in.
using System.Globalization;
using NorvoLor;

// As a WPF binding would, this handler reads the PAD File's strings again.
TranslationSource.Instance.PropertyChanged += (sender, e) =>
    Console.WriteLine ($"{TranslationSource.Instance["Hello"]}, {TranslationSource.Instance["Close"]}");
var plugin = new MainPlugin();
foreach (var language in args)
{
    CultureInfo.CurrentUICulture = new CultureInfo (language);
    plugin.ReloadLanguageResources();
}

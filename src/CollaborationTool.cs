using System.Globalization;
using System.Resources;

namespace NorvoLor
{
    /// <summary>
    /// Gives access to the strings configured in the PAD File (src/Pad*.resx).
    /// </summary>
    public static class CollaborationTool
    {
        private static readonly ResourceManager PadFile = new ResourceManager ("NorvoLor.Pad", typeof (CollaborationTool).Assembly);

        /// <summary>
        /// Returns the string configured under <paramref name="key"/> in the PAD File, in the language current at the moment of the call.
        /// </summary>
        public static string GetStringRes (string key)
        {
            return PadFile.GetString (key, CultureInfo.CurrentUICulture);
        }
    }
}

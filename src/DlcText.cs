using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the text-file meta of the pack. content.xml registers it as TEXTFILE_METAFILE for
    /// every Type, so the same text serves all of them.
    /// </summary>
    public static class DlcText
    {
        /// <summary>
        /// DlcName is taken so the call matches the other generators, but it is not needed in the
        /// text, and the output is the same for every name.
        /// </summary>
        public static string GenerateDlcTextMeta(string DlcName)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<CExtraTextMetaFile>");
            // The pack brings a global text file of its own and no additional text.
            sb.AppendLine("\t<hasGlobalTextFile value=\"true\" />");
            sb.AppendLine("\t<hasAdditionalText value=\"false\" />");
            sb.AppendLine("\t<isTitleUpdate value=\"false\" />");
            sb.AppendLine("</CExtraTextMetaFile>");
            return sb.ToString();
        }
    }
}

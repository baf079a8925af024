using System.Net;

namespace Framework
{
    public class DataConfigBase
    {
        /// <summary>
        /// Decodes the character entities still left in a URL once XML has read the attribute, e.g.
        /// "&amp;" where the file holds "&amp;amp;".
        /// </summary>
        public static string UrlFromXMLString(string xmlString)
        {
            return WebUtility.HtmlDecode(xmlString);
        }
    }
}

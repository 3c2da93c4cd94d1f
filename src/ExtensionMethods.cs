/*
 * Reads the text of a document's first element with the given tag; a missing tag throws.
 */
using System.Xml;

namespace Weather_Slice
{
    static class ExtensionMethods
    {

        internal static string GetTextByTagName(this XmlDocument XML, string Tag)
        {
            return XML.GetElementsByTagName(Tag)[0].InnerText;
        }

    }
}

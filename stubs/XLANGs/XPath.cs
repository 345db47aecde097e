// Stand-in for the BizTalk runtime (Microsoft.XLANGs.XPath): the xpath helper that takes nodes
// out of a message part.
namespace Microsoft.XLANGs.XPath
{
    public static class XPathUtilities
    {
        public static System.Xml.XmlNodeList XPath(Microsoft.XLANGs.Core.XLANGPart part, string expression)
        {
            return ((System.Xml.XmlDocument)part.RetrieveAs(typeof(System.Xml.XmlDocument))).SelectNodes(expression);
        }
    }
}

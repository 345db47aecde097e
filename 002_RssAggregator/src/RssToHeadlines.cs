/*
 * Registers an XSLT map that reduces an RSS document to a headlines document holding only each
 * item's title and link. The engine reads the stylesheet from XmlContent, with no extension
 * objects. It binds the RSS source and Headlines target through the schema-name arrays, matching
 * the SchemaReference attributes.
 */
namespace RssAggregator {
    
    
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("RssAggregator.Headlines", typeof(global::RssAggregator.Headlines))]
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("RssAggregator.RSS", typeof(global::RssAggregator.RSS))]
    public sealed class RssToHeadlines : global::Microsoft.XLANGs.BaseTypes.TransformBase {
        
        /// <summary>
        /// //item finds item elements at any depth, but only ones in no namespace. Each becomes an
        /// item holding copies of its title and link; value-of takes the string value of the first
        /// matching child, or an empty string if there is none. The items are written unprefixed
        /// under ns0:headlines, which is the shape HeadlinesToHtml expects. A feed with no items
        /// still yields headlines with an empty items element.
        /// </summary>
        private const string _strMap = "<?xml version=\"1.0\" encoding=\"UTF-16\"?> \n<xsl:stylesheet xmlns:xsl=\"http://www.w3.org/" +
            "1999/XSL/Transform\" xmlns:msxsl=\"urn:schemas-microsoft-com:xslt\" xmlns:var=\"http://schemas" +
            ".microsoft.com/BizTalk/2003/var\" exclude-result-prefixes=\"msxsl var\" version=\"1.0\" xmlns:n" +
            "s0=\"http://HttpDownload.Headlines\"> \n  <xsl:output omit-xml-declaration=\"yes\" version=\"" +
            "1.0\" method=\"xml\" /> \n  <xsl:template match=\"/\"> \n    <ns0:headlines> \n    <items> " +
            "\n      <xsl:for-each select=\"//item\"> \n\t\t\t<item> \n\t\t\t\t<title><xsl:value-of s" +
            "elect=\"title\"/></title> \n\t\t\t\t<link><xsl:value-of select=\"link\" /></link> \n\t\t\t</item" +
            "> \n      </xsl:for-each> \n    </items> \n    </ns0:headlines> \n  </xsl:template> \n</" +
            "xsl:stylesheet>";
        
        private const string _strArgList = "<ExtensionObjects />\n";
        
        private const string _strSrcSchemasList0 = "RssAggregator.RSS";
        
        private const string _strTrgSchemasList0 = "RssAggregator.Headlines";
        
        public override string XmlContent {
            get {
                return _strMap;
            }
        }
        
        public override string XsltArgumentListContent {
            get {
                return _strArgList;
            }
        }
        
        /// <summary>
        /// A new one-element array is built on each call, so callers never share or change the
        /// stored name.
        /// </summary>
        public override string[] SourceSchemas {
            get {
                string[] _SrcSchemas = new string[1];
                _SrcSchemas[0] = _strSrcSchemasList0;
                return _SrcSchemas;
            }
        }
        
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string[1];
                _TrgSchemas[0] = _strTrgSchemasList0;
                return _TrgSchemas;
            }
        }
    }
}

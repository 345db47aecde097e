/*
 * Registers an XSLT map that turns a headlines document into an HTML report page. The mapping
 * engine reads the stylesheet from XmlContent and the extension-object list from
 * XsltArgumentListContent. It binds input and output through the schema names in SourceSchemas and
 * TargetSchemas, which match the two SchemaReference attributes. The stylesheet matches the
 * ns0:headlines root, writes a titled page stamped with the current time, and emits one link
 * paragraph per item.
 */
namespace RssAggregator {
    
    
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("RssAggregator.HTML", typeof(global::RssAggregator.HTML))]
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("RssAggregator.Headlines", typeof(global::RssAggregator.Headlines))]
    public sealed class HeadlinesToHtml : global::Microsoft.XLANGs.BaseTypes.TransformBase {
        
        /// <summary>
        /// HTML output with no XML declaration. The heading timestamp comes from the inline C#
        /// FormatDate, which formats DateTime.Now with the invariant culture as "dddd MMMM d, yyyy
        /// HH:mm", so the result differs from run to run. The loops select unprefixed items/item,
        /// so only the root may carry the ns0 namespace. An item with title "A" and link "x"
        /// becomes &lt;p&gt;&lt;a href="x"&gt;A&lt;/a&gt;&lt;/p&gt;. If there are no items, the
        /// page has only its header and rule.
        /// </summary>
        private const string _strMap = "<?xml version=\"1.0\" encoding=\"UTF-8\"?> \n<xsl:stylesheet xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\" x" +
            "mlns:msxsl=\"urn:schemas-microsoft-com:xslt\" xmlns:var=\"http://schemas.microsoft.com/BizTalk" +
            "/2003/var\" exclude-result-prefixes=\"msxsl var userCSharp ns0 userJScript\" version=\"1.0" +
            "\" xmlns:userCSharp=\"http://schemas.microsoft.com/BizTalk/2003/userCSharp\" xmlns:userJScri" +
            "pt=\"http://schemas.microsoft.com/BizTalk/2003/userJScript\" xmlns:ns0=\"http://HttpDownload." +
            "Headlines\"> \n<xsl:output omit-xml-declaration=\"yes\" version=\"1.0\" method=\"html\" encodin" +
            "g=\"UTF-8\" media-type=\"text/html\"/> \n<xsl:template match=\"/\"> \n\t<xsl:apply-templates" +
            " select=\"/ns0:headlines\" /> \n</xsl:template> \n<xsl:template match=\"/ns0:headlines\"> " +
            "\n<html> \n<head> \n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"/" +
            "> \n<title> \n\t<xsl:text>Aggregated RSS Report</xsl:text> \n</title> \n</head> \n<bod" +
            "y> \n\t<xsl:attribute name=\"style\"> \n\t\t<xsl:text>font:normal normal normal 9pt Tahoma" +
            ";</xsl:text> \n\t</xsl:attribute> \n\t<h1> \n\t\t<xsl:attribute name=\"style\"> \n\t\t\t<xsl:" +
            "text>font:normal normal bolder 12pt Arial;text-align:left</xsl:text> \n\t\t</xsl:attribute" +
            "> \n\t\t<xsl:text>Aggregated RSS Report</xsl:text> \n\t</h1> \n\t<h3> \n\t\t<xsl:attribute n" +
            "ame=\"style\"> \n\t\t\t<xsl:text>font:normal normal bolder 10pt Arial; text-align:left</xsl:" +
            "text> \n\t\t</xsl:attribute> \n\t\t<xsl:variable name=\"var:v1\" select=\"userCSharp:FormatD" +
            "ate()\" /> \n\t\t<xsl:value-of select=\"$var:v1\" /> \n\t</h3> \n\t<hr /> \n\t<xsl:for-each " +
            "select=\"items\"> \n\t<xsl:for-each select=\"item\"> \n\t\t<p> \n\t\t<xsl:element name= \"a\"" +
            "> \n\t\t<xsl:attribute name=\"href\"><xsl:value-of select=\"link\"/></xsl:attribute> \n\t\t" +
            "<xsl:value-of select=\"title\"/> \n\t\t</xsl:element> \n\t\t</p> \n\t</xsl:for-each> \n\t</" +
            "xsl:for-each> \n</body> \n</html> \n</xsl:template> \n \n<msxsl:script language=\"C#\" " +
            "implements-prefix=\"userCSharp\"><![CDATA[\npublic string FormatDate() \n{ \n    System.Da" +
            "teTime date = System.DateTime.Now; \n    return date.ToString(\"dddd MMMM d, yyyy HH:mm" +
            "\", System.Globalization.CultureInfo.InvariantCulture); \n}\n]]></msxsl:script> \n</xsl" +
            ":stylesheet>";
        
        /// <summary>
        /// Empty list, because FormatDate is supplied by the inline script rather than by an
        /// extension object.
        /// </summary>
        private const string _strArgList = "<ExtensionObjects />\n";
        
        private const string _strSrcSchemasList0 = "RssAggregator.Headlines";
        
        private const string _strTrgSchemasList0 = "RssAggregator.HTML";
        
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
        /// A new one-element array is built on each call, so a caller changing it does not affect
        /// later callers.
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

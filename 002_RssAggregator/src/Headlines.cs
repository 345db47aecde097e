/*
 * Registers the headline list with the XLANG runtime. The schema class carries the XSD text, the
 * message type declares one part named part, and the part class links that part to a shared schema
 * instance. Only the root is in the schema's target namespace, while items, item, title and link
 * are unqualified. That is why the orchestration selects items with a local-name() test on the
 * root, and why items blocks from one document can be imported under another document's root
 * unchanged.
 */
namespace RssAggregator
{
    using System;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    
    /// <summary>
    /// The headline list: RssToHeadlines writes one items block per feed, and HeadlinesToHtml
    /// renders every items block under the root, in order. Only the root is qualified.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"headlines"})]
    [Microsoft.XLANGs.BaseTypes.Schema(@"http://HttpDownload.Headlines",@"headlines")]
    public sealed class Headlines : global::Microsoft.XLANGs.BaseTypes.SchemaBase
    {
        [System.NonSerialized]
        private static object _rawSchema;
        // items and item are both optional and unbounded, so a bare headlines root is valid; each
        // item needs exactly one title followed by one link.
        [System.NonSerialized]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://HttpDownload.Headlines"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://HttpDownload.Headlines"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""headlines""> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element minOccurs=""0"" maxOccurs=""unbounded"" form=""unqualified"" name=""items""> 
          <xs:complexType> 
            <xs:sequence> 
              <xs:element minOccurs=""0"" maxOccurs=""unbounded"" form=""unqualified"" name=""item""> 
                <xs:complexType> 
                  <xs:sequence> 
                    <xs:element form=""unqualified"" name=""title"" type=""xs:string"" /> 
                    <xs:element form=""unqualified"" name=""link"" type=""xs:string"" /> 
                  </xs:sequence> 
                </xs:complexType> 
              </xs:element> 
            </xs:sequence> 
          </xs:complexType> 
        </xs:element> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>";
		public override string XmlContent
		{
			get
			{
				return _strSchema;
			}
		}
		
		public override string[] RootNodes
		{
			get
			{
				// A fresh one-entry array per call, matching the SchemaRoots attribute.
				string[] _RootElements = new string [1];
				_RootElements[0] = "headlines";
				return _RootElements;
			}
		}
		
		protected override object RawSchema
		{
			get
			{
				return _rawSchema;
			}
			set
			{
				_rawSchema = value;
			}
		}
		
		public Headlines()
		{
		}
	}

    /// <summary>
    /// The type key is the target namespace, then '#', then the root name.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, @"RssAggregator.Headlines", new System.Type[] { typeof(global::RssAggregator.Headlines) }, new string[] {@"part"}, new System.Type[] { typeof(global::RssAggregator.__RssAggregator_Headlines__) }, 0, @"http://HttpDownload.Headlines#headlines")]
    [System.SerializableAttribute()]
    public sealed class __messagetype_RssAggregator_Headlines : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage
    {
        public global::RssAggregator.__RssAggregator_Headlines__ part;
		
		private void __CreatePartWrappers()
		{
			// Name part and index 0 must agree with the MessageType attribute.
			this.part = new global::RssAggregator.__RssAggregator_Headlines__(this,@"part",0);
			this.AddPart(@"part",0, part);
		}
		
		public __messagetype_RssAggregator_Headlines(string msgName, Microsoft.XLANGs.Core.Context ctx) : base(msgName, ctx)
		{
			// The part exists from construction on, so a map can load into it right away.
			__CreatePartWrappers();
		}
    }

    [System.SerializableAttribute()]
    public sealed class __RssAggregator_Headlines__ : global::Microsoft.XLANGs.Core.XSDPart
    {
        /// <summary>
        /// A single schema object, made on first use of the type and shared by every headlines
        /// part.
        /// </summary>
        private static global::RssAggregator.Headlines _schema = new global::RssAggregator.Headlines();
		
		public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema
		{
			get
			{
				return _schema;
			}
		}

        public __RssAggregator_Headlines__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : base(msg, name, index)
        {
        }
    }
}

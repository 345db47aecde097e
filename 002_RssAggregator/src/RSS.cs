/*
 * Registers an RSS feed with the XLANG runtime. The schema class carries the XSD text, the message
 * type declares one part named part, and the part class links that part to a shared schema
 * instance. The orchestration receives every feed as this message type and maps each one into the
 * headline list.
 */
namespace RssAggregator
{
    using System;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    
    /// <summary>
    /// An RSS 2.0 feed. The root has no namespace, so its message type key is the bare root name.
    /// Items are read by RssToHeadlines with //item, wherever they stand.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"rss"})]
    [Microsoft.XLANGs.BaseTypes.Schema(@"",@"rss")]
    public sealed class RSS : global::Microsoft.XLANGs.BaseTypes.SchemaBase
    {
        [System.NonSerialized]
        private static object _rawSchema;
        // channel must appear exactly once; its sequence declares only item elements, in which
        // title, link and description are each optional, and version is an optional attribute on
        // the root.
        [System.NonSerialized]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""rss""> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element name=""channel""> 
          <xs:complexType> 
            <xs:sequence> 
              <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""item""> 
                <xs:complexType> 
                  <xs:sequence> 
                    <xs:element minOccurs=""0"" name=""title"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""link"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""description"" type=""xs:string"" /> 
                  </xs:sequence> 
                </xs:complexType> 
              </xs:element> 
            </xs:sequence> 
          </xs:complexType> 
        </xs:element> 
      </xs:sequence> 
      <xs:attribute name=""version"" type=""xs:string"" /> 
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
				_RootElements[0] = "rss";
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
		
		public RSS()
		{
		}
	}

    /// <summary>
    /// One part named part at index 0; the type key rss carries no namespace prefix.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, @"RssAggregator.RSS", new System.Type[] { typeof(global::RssAggregator.RSS) }, new string[] {@"part"}, new System.Type[] { typeof(global::RssAggregator.__RssAggregator_RSS__) }, 0, @"rss")]
    [System.SerializableAttribute()]
    public sealed class __messagetype_RssAggregator_RSS : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage
    {
        public global::RssAggregator.__RssAggregator_RSS__ part;
		
		private void __CreatePartWrappers()
		{
			// Name part and index 0 must agree with the MessageType attribute.
			this.part = new global::RssAggregator.__RssAggregator_RSS__(this,@"part",0);
			this.AddPart(@"part",0, part);
		}
		
		public __messagetype_RssAggregator_RSS(string msgName, Microsoft.XLANGs.Core.Context ctx) : base(msgName, ctx)
		{
			// The part is created here, so Feed.part can be read as soon as a feed is received.
			__CreatePartWrappers();
		}
    }

    [System.SerializableAttribute()]
    public sealed class __RssAggregator_RSS__ : global::Microsoft.XLANGs.Core.XSDPart
    {
        /// <summary>
        /// A single schema object, made on first use of the type and shared by every RSS part.
        /// </summary>
        private static global::RssAggregator.RSS _schema = new global::RssAggregator.RSS();
		
		public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema
		{
			get
			{
				return _schema;
			}
		}

        public __RssAggregator_RSS__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : base(msg, name, index)
        {
        }
    }
}

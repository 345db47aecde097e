/*
 * Registers the HTML report page with the XLANG runtime in three layers. A schema class holds the
 * XSD text, a message type has a single part named part, and a part class ties that part to one
 * shared schema instance. The orchestration creates the message from a name and a context. The
 * message's constructor builds and registers the part before any map writes into it.
 */
namespace RssAggregator
{
    using System;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    
    /// <summary>
    /// The report page that HeadlinesToHtml writes: title, date heading, rule and one linked
    /// paragraph per headline. The root has no namespace.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"html"})]
    [Microsoft.XLANGs.BaseTypes.Schema(@"",@"html")]
    public sealed class HTML : global::Microsoft.XLANGs.BaseTypes.SchemaBase
    {
        // Slot for the parsed schema, set and read through RawSchema; being static, it is shared
        // by every HTML instance, and it is left out of serialization.
        [System.NonSerialized]
        private static object _rawSchema;
        // The body holds exactly one h1, one h3 and one hr in that order, then zero or more p
        // elements, each wrapping one a with text and an href, so a report with no headlines is
        // still valid.
        [System.NonSerialized]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""html""> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element name=""head""> 
          <xs:complexType> 
            <xs:sequence> 
              <xs:element name=""meta""> 
                <xs:complexType> 
                  <xs:attribute name=""http-equiv"" type=""xs:string"" /> 
                  <xs:attribute name=""content"" type=""xs:string"" /> 
                </xs:complexType> 
              </xs:element> 
              <xs:element name=""title"" type=""xs:string"" /> 
            </xs:sequence> 
          </xs:complexType> 
        </xs:element> 
        <xs:element name=""body""> 
          <xs:complexType> 
            <xs:sequence> 
              <xs:element name=""h1"" type=""xs:string"" /> 
              <xs:element name=""h3"" type=""xs:string"" /> 
              <xs:element name=""hr"" /> 
              <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""p""> 
                <xs:complexType> 
                  <xs:sequence> 
                    <xs:element name=""a""> 
                      <xs:complexType> 
                        <xs:simpleContent> 
                          <xs:extension base=""xs:string""> 
                            <xs:attribute name=""href"" type=""xs:string"" /> 
                          </xs:extension> 
                        </xs:simpleContent> 
                      </xs:complexType> 
                    </xs:element> 
                  </xs:sequence> 
                </xs:complexType> 
              </xs:element> 
            </xs:sequence> 
            <xs:attribute name=""style"" type=""xs:string"" /> 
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
				// A new array is built on each call, so a caller that changes it does not alter
				// the schema; its one entry matches the SchemaRoots attribute.
				string[] _RootElements = new string [1];
				_RootElements[0] = "html";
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
		
		public HTML()
		{
		}
	}

    /// <summary>
    /// Declares one part named part, at index 0, of type __RssAggregator_HTML__, with the type key
    /// html, which is the root name alone because the schema has no target namespace.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, @"RssAggregator.HTML", new System.Type[] { typeof(global::RssAggregator.HTML) }, new string[] {@"part"}, new System.Type[] { typeof(global::RssAggregator.__RssAggregator_HTML__) }, 0, @"html")]
    [System.SerializableAttribute()]
    public sealed class __messagetype_RssAggregator_HTML : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage
    {
        public global::RssAggregator.__RssAggregator_HTML__ part;
		
		private void __CreatePartWrappers()
		{
			// The name and index here must agree with those given in the MessageType attribute
			// above.
			this.part = new global::RssAggregator.__RssAggregator_HTML__(this,@"part",0);
			this.AddPart(@"part",0, part);
		}
		
		public __messagetype_RssAggregator_HTML(string msgName, Microsoft.XLANGs.Core.Context ctx) : base(msgName, ctx)
		{
			// Parts are made in the constructor, so part is set as soon as the message exists.
			__CreatePartWrappers();
		}
    }

    [System.SerializableAttribute()]
    public sealed class __RssAggregator_HTML__ : global::Microsoft.XLANGs.Core.XSDPart
    {
        /// <summary>
        /// One schema object, created when the type is first used and shared by every part of this
        /// kind.
        /// </summary>
        private static global::RssAggregator.HTML _schema = new global::RssAggregator.HTML();
		
		public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema
		{
			get
			{
				return _schema;
			}
		}

        /// <summary>
        /// The schema is not passed here; the part class exposes it through the static PartSchema
        /// instead.
        /// </summary>
        public __RssAggregator_HTML__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : base(msg, name, index)
        {
        }
    }
}

/*
 * Defines an empty Trigger message for BizTalk orchestrations. A schema class carries the XSD for
 * a root element Trigger with no content, a one-part message type wraps that element, and a part
 * class hands every part the same shared schema instance. Constructing the message type builds its
 * part and registers it under the name part at index 0.
 */
namespace GetCatalog
{
    using System; 
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Xml.Serialization;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.BaseTypes;
    using System.Xml.Schema;
    using Microsoft.XLANGs.XPath;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    

    [Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Serializable]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"Trigger"})]
    [Microsoft.XLANGs.BaseTypes.Schema(@"http://GetCatalog.Trigger",@"Trigger")]
    public sealed class Trigger : Microsoft.XLANGs.BaseTypes.SchemaBase
    {
        // Static, so the parsed schema cached by the base class through RawSchema is shared by
        // every Trigger instance and starts out null.
        [System.NonSerialized]
        private static object _rawSchema;
        [System.NonSerialized]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://GetCatalog.Trigger"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://GetCatalog.Trigger"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""Trigger""> 
    <xs:complexType /> 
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
				// A new array is built on each read, so a caller that changes it cannot alter the
				// roots reported later.
				string[] _RootElements = new string [1];
				_RootElements[0] = "Trigger";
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
		

		public Trigger()
		{
		}
	}

    /// <summary>
    /// The part name and part type listed here must agree with the field built in
    /// __CreatePartWrappers, and the last value names the root element the part carries.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, @"GetCatalog.Trigger", new System.Type[] { typeof(GetCatalog.Trigger) }, new string[] {@"part"}, new System.Type[] { typeof(GetCatalog.__GetCatalog_Trigger__) }, 0, @"http://GetCatalog.Trigger#Trigger")]
    [Serializable]
    public sealed class __messagetype_GetCatalog_Trigger : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage
    {
        public __GetCatalog_Trigger__ part;
		
		private void __CreatePartWrappers()
		{
			// Index 0 is the only part slot declared in the MessageType attribute.
			this.part = new __GetCatalog_Trigger__(this,@"part",0);
			this.AddPart(@"part",0, part);
		}
		
		public __messagetype_GetCatalog_Trigger(string msgName, Microsoft.XLANGs.Core.Context ctx) : base(msgName, ctx)
		{
			__CreatePartWrappers();
		}
    }

    [Serializable]
    public sealed class __GetCatalog_Trigger__ : Microsoft.XLANGs.Core.XSDPart
    {
        /// <summary>
        /// Created once when the class is first used and returned by PartSchema for every part of
        /// this type.
        /// </summary>
        private static GetCatalog.Trigger _schema = new GetCatalog.Trigger();
		
		public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema
		{
			get
			{
				return _schema;
			}
		}

        public __GetCatalog_Trigger__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : base(msg, name, index)
        {
        }
    }

	/// <summary>
	/// Marker class for the module; BPELExportable(false) keeps it out of BPEL export.
	/// </summary>
	[Microsoft.XLANGs.BaseTypes.BPELExportable(false)]
	public sealed class _MODULE_PROXY_
	{
	}    

}

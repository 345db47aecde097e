/*
 * Describes to the BizTalk orchestration engine the retailer web service that the SOAP proxy class
 * calls. For each of the two request-response operations it defines a request and a response
 * message type, each wrapping one XSD part whose shared schema instance comes from a Reference1 or
 * Reference2 schema class. A port type ties each operation to its message pair, names the SOAP
 * proxy through WSDLProxyNameAttribute, and exposes the operations both as static OperationInfo
 * descriptors and as a table keyed by name. A separate schema class, Reference, embeds the XSD for
 * the Configuration header and offers three nested root-specific classes that reuse the same
 * schema text.
 */
namespace GetCatalog
{
	namespace com.gotdotnet.ws_i.RetailerSoapService_
	{
		using System;
		using Microsoft.XLANGs.BaseTypes;
		using Microsoft.XLANGs.Core;
		using System.Xml.Schema;
		using Microsoft.XLANGs.XPath;
		using Microsoft.BizTalk.XLANGs.BTXEngine;
		
		/// <summary>
		/// Part type for the GetCatalog request; every instance reports the same static schema
		/// through PartSchema.
		/// </summary>
		[Serializable]
		public sealed class __GetCatalog_com_gotdotnet_ws_i_Reference2_getCatalog__ : Microsoft.XLANGs.Core.XSDPart
		{
			/// <summary>
			/// Created once when the class is first used and shared by all parts of this type.
			/// </summary>
			private static GetCatalog.com.gotdotnet.ws_i.Reference2.getCatalog _schema = new GetCatalog.com.gotdotnet.ws_i.Reference2.getCatalog();
		
			public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema
			{
				get
				{
					return _schema;
				}
			}

			public __GetCatalog_com_gotdotnet_ws_i_Reference2_getCatalog__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : base(msg, name, index)
			{
			}
		}
		
		/// <summary>
		/// Request message for GetCatalog: the part name getCatalog and the part type listed here
		/// must agree with the field built in __CreatePartWrappers, and the last value names the
		/// root element the part must carry.
		/// </summary>
		[Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eRequest, @"GetCatalog.com.gotdotnet.ws_i.RetailerSoapService.GetCatalog", new System.Type[] { typeof(GetCatalog.com.gotdotnet.ws_i.Reference2.getCatalog) }, new string[] {@"getCatalog"}, new System.Type[] { typeof(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.__GetCatalog_com_gotdotnet_ws_i_Reference2_getCatalog__) }, 0, @"http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl#getCatalog")]
		[Serializable]
		public sealed class GetCatalog_request : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage
		{
			public __GetCatalog_com_gotdotnet_ws_i_Reference2_getCatalog__ getCatalog;
			
			// Runs from the constructor so the part exists before the engine reads or writes the
			// message; index 0 is the only part slot.
			private void __CreatePartWrappers()
			{
				this.getCatalog = new __GetCatalog_com_gotdotnet_ws_i_Reference2_getCatalog__(this,@"getCatalog",0);
				// Registers the part with the base message under the same name and index used to
				// construct it.
				this.AddPart(@"getCatalog",0, getCatalog);
			}
			
			public GetCatalog_request(string msgName, Microsoft.XLANGs.Core.Context ctx) : base(msgName, ctx)
			{
				__CreatePartWrappers();
			}
		}

		/// <summary>
		/// Part type for the GetCatalog reply, sharing one static Catalog schema instance across
		/// all its instances.
		/// </summary>
		[Serializable]
		public sealed class __GetCatalog_com_gotdotnet_ws_i_Reference2_Catalog__ : Microsoft.XLANGs.Core.XSDPart
		{
			private static GetCatalog.com.gotdotnet.ws_i.Reference2.Catalog _schema = new GetCatalog.com.gotdotnet.ws_i.Reference2.Catalog();
		
			public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema
			{
				get
				{
					return _schema;
				}
			}

			public __GetCatalog_com_gotdotnet_ws_i_Reference2_Catalog__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : base(msg, name, index)
			{
			}
		}
		
		/// <summary>
		/// Response message for GetCatalog; its single part is named GetCatalogResult and must
		/// carry the Catalog root element.
		/// </summary>
		[Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eResponse, @"GetCatalog.com.gotdotnet.ws_i.RetailerSoapService.GetCatalog", new System.Type[] { typeof(GetCatalog.com.gotdotnet.ws_i.Reference2.Catalog) }, new string[] {@"GetCatalogResult"}, new System.Type[] { typeof(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.__GetCatalog_com_gotdotnet_ws_i_Reference2_Catalog__) }, 0, @"http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl#Catalog")]
		[Serializable]
		public sealed class GetCatalog_response : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage
		{
			public __GetCatalog_com_gotdotnet_ws_i_Reference2_Catalog__ GetCatalogResult;
			
			private void __CreatePartWrappers()
			{
				// Name and index match the part declared in the MessageType attribute above.
				this.GetCatalogResult = new __GetCatalog_com_gotdotnet_ws_i_Reference2_Catalog__(this,@"GetCatalogResult",0);
				this.AddPart(@"GetCatalogResult",0, GetCatalogResult);
			}
			
			public GetCatalog_response(string msgName, Microsoft.XLANGs.Core.Context ctx) : base(msgName, ctx)
			{
				__CreatePartWrappers();
			}
		}
		
		/// <summary>
		/// Part type for the submitOrder request; its schema comes from Reference1, while the other
		/// three parts draw theirs from Reference2.
		/// </summary>
		[Serializable]
		public sealed class __GetCatalog_com_gotdotnet_ws_i_Reference1_SubmitOrderRequestType__ : Microsoft.XLANGs.Core.XSDPart
		{
			private static GetCatalog.com.gotdotnet.ws_i.Reference1.SubmitOrderRequestType _schema = new GetCatalog.com.gotdotnet.ws_i.Reference1.SubmitOrderRequestType();
		
			public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema
			{
				get
				{
					return _schema;
				}
			}

			public __GetCatalog_com_gotdotnet_ws_i_Reference1_SubmitOrderRequestType__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : base(msg, name, index)
			{
			}
		}

		/// <summary>
		/// Request message for submitOrder; the part name submitOrder1 matches the parameter name
		/// of the proxy's submitOrder method.
		/// </summary>
		[Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eRequest, @"GetCatalog.com.gotdotnet.ws_i.RetailerSoapService.submitOrder", new System.Type[] { typeof(GetCatalog.com.gotdotnet.ws_i.Reference1.SubmitOrderRequestType) }, new string[] {@"submitOrder1"}, new System.Type[] { typeof(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.__GetCatalog_com_gotdotnet_ws_i_Reference1_SubmitOrderRequestType__) }, 0, @"http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailOrder.xsd#SubmitOrderRequestType")]
		[Serializable]
		public sealed class submitOrder_request : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage
		{
			public __GetCatalog_com_gotdotnet_ws_i_Reference1_SubmitOrderRequestType__ submitOrder1;
			
			private void __CreatePartWrappers()
			{
				// Built in the constructor so the message always owns its one part before use.
				this.submitOrder1 = new __GetCatalog_com_gotdotnet_ws_i_Reference1_SubmitOrderRequestType__(this,@"submitOrder1",0);
				this.AddPart(@"submitOrder1",0, submitOrder1);
			}
			
			public submitOrder_request(string msgName, Microsoft.XLANGs.Core.Context ctx) : base(msgName, ctx)
			{
				__CreatePartWrappers();
			}
		}
		
		/// <summary>
		/// Part type for the submitOrder reply, sharing one static schema instance.
		/// </summary>
		[Serializable]
		public sealed class __GetCatalog_com_gotdotnet_ws_i_Reference2_submitOrderResponse__ : Microsoft.XLANGs.Core.XSDPart
		{
			private static GetCatalog.com.gotdotnet.ws_i.Reference2.submitOrderResponse _schema = new GetCatalog.com.gotdotnet.ws_i.Reference2.submitOrderResponse();
		
			public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema
			{
				get
				{
					return _schema;
				}
			}

			public __GetCatalog_com_gotdotnet_ws_i_Reference2_submitOrderResponse__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : base(msg, name, index)
			{
			}
		}
		
		/// <summary>
		/// Response message for submitOrder; its single part is named submitOrderResult and must
		/// carry the submitOrderResponse root element.
		/// </summary>
		[Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eResponse, @"GetCatalog.com.gotdotnet.ws_i.RetailerSoapService.submitOrder", new System.Type[] { typeof(GetCatalog.com.gotdotnet.ws_i.Reference2.submitOrderResponse) }, new string[] {@"submitOrderResult"}, new System.Type[] { typeof(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.__GetCatalog_com_gotdotnet_ws_i_Reference2_submitOrderResponse__) }, 0, @"http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl#submitOrderResponse")]
		[Serializable]
		public sealed class submitOrder_response : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage
		{
			public __GetCatalog_com_gotdotnet_ws_i_Reference2_submitOrderResponse__ submitOrderResult;
			
			private void __CreatePartWrappers()
			{
				// Name and index must stay in step with the MessageType attribute above.
				this.submitOrderResult = new __GetCatalog_com_gotdotnet_ws_i_Reference2_submitOrderResponse__(this,@"submitOrderResult",0);
				this.AddPart(@"submitOrderResult",0, submitOrderResult);
			}
			
			public submitOrder_response(string msgName, Microsoft.XLANGs.Core.Context ctx) : base(msgName, ctx)
			{
				__CreatePartWrappers();
			}
		}

		
		/// <summary>
		/// Port type pairing each operation name with its request type first and its response type
		/// second; WSDLProxyNameAttribute names the SOAP proxy class defined alongside the data
		/// classes.
		/// </summary>
		[Microsoft.XLANGs.BaseTypes.PortType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
		[Microsoft.XLANGs.BaseTypes.PortTypeOperation(@"GetCatalog", new System.Type[] { typeof(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.GetCatalog_request), typeof(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.GetCatalog_response) }, new string[] { })]
		[Microsoft.XLANGs.BaseTypes.PortTypeOperation(@"submitOrder", new System.Type[] { typeof(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.submitOrder_request), typeof(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.submitOrder_response) }, new string[] { })]
		[Microsoft.XLANGs.BaseTypes.WSDLProxyNameAttribute(typeof(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService))]
		[Serializable]
		public sealed class RetailerSoapService : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase
		{
			public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
			// Static descriptor for submitOrder: request-response flow, owned by this port type,
			// with its request and response message types; the two empty arrays list no further
			// types or names.
			public static Microsoft.XLANGs.Core.OperationInfo submitOrder = new Microsoft.XLANGs.Core.OperationInfo(@"submitOrder",System.Web.Services.Description.OperationFlow.RequestResponse,typeof(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.RetailerSoapService),typeof(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.submitOrder_request),typeof(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.submitOrder_response),new System.Type[]{},new string[]{});
			// Static descriptor for GetCatalog, built the same way as the submitOrder one with its
			// own message pair.
			public static Microsoft.XLANGs.Core.OperationInfo GetCatalog = new Microsoft.XLANGs.Core.OperationInfo(@"GetCatalog",System.Web.Services.Description.OperationFlow.RequestResponse,typeof(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.RetailerSoapService),typeof(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.GetCatalog_request),typeof(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.GetCatalog_response),new System.Type[]{},new string[]{});
			
			// Passes the port descriptor and service proxy straight to the base class; this class
			// keeps no state of its own.
			public RetailerSoapService(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : base(portInfo, s)
			{
			}
			
			// Copy constructor used by Clone.
			public RetailerSoapService(RetailerSoapService p) : base(p)
			{
			}
			
			// Returns a new port built from this one through the copy constructor, so the copy
			// keeps the concrete port type.
			public override Microsoft.XLANGs.Core.PortBase Clone()
			{
				return new RetailerSoapService(this);
			}

			public static System.Collections.Hashtable OperationsInformation
			{
				get
				{
					// A fresh table is built on every read, so callers may change it without
					// affecting others; keys are the operation names used in the PortTypeOperation
					// attributes.
					System.Collections.Hashtable operations = new System.Collections.Hashtable();
					operations["submitOrder"] = submitOrder;
					operations["GetCatalog"] = GetCatalog;
					return operations;
				}
			}
		}

		/// <summary>
		/// Module marker that records the target namespace of the service description;
		/// BPELExportable(true) allows BPEL export.
		/// </summary>
		[Microsoft.XLANGs.BaseTypes.TargetXmlNamespaceAttribute(@"http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl")]
		[Microsoft.XLANGs.BaseTypes.BPELExportable(true)]
		public sealed class _MODULE_PROXY_
		{
		}
	}
	namespace com.gotdotnet.ws_i
	{
		using System;
		using Microsoft.XLANGs.BaseTypes;
		
		/// <summary>
		/// Schema class for the Configuration header: one XSD text with three global roots, each
		/// also offered as a nested class below.
		/// </summary>
		[Serializable]
		[Microsoft.XLANGs.BaseTypes.SchemaType(SchemaTypeEnum.Document)]
		[Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] { @"Configuration",
			@"ConfigurationEndpointType",
			@"ConfigurationEndpointRole" })]
		public sealed class Reference : Microsoft.XLANGs.BaseTypes.SchemaBase
		{
			// The schema allows UserId at most once and any number of ServiceUrl entries, each a
			// URI with a required Role drawn from the eight listed values; this layout matches the
			// fields of the proxy's ConfigurationType and ConfigurationEndpointType classes.
			[System.NonSerialized]
			private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:tns=""http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Configuration.xsd"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" elementFormDefault=""qualified"" targetNamespace=""http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Configuration.xsd"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:element name=""Configuration"" type=""tns:ConfigurationType"" />
  <xs:complexType name=""ConfigurationType"">
    <xs:sequence>
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""UserId"" type=""xs:string"" />
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""ServiceUrl"" type=""tns:ConfigurationEndpointType"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""ConfigurationEndpointType"">
    <xs:simpleContent>
      <xs:extension base=""xs:anyURI"">
        <xs:attribute name=""Role"" type=""tns:ConfigurationEndpointRole"" use=""required"" />
      </xs:extension>
    </xs:simpleContent>
  </xs:complexType>
  <xs:simpleType name=""ConfigurationEndpointRole"">
    <xs:restriction base=""xs:string"">
      <xs:enumeration value=""LoggingFacility"" />
      <xs:enumeration value=""Retailer"" />
      <xs:enumeration value=""WarehouseA"" />
      <xs:enumeration value=""WarehouseB"" />
      <xs:enumeration value=""WarehouseC"" />
      <xs:enumeration value=""ManufacturerA"" />
      <xs:enumeration value=""ManufacturerB"" />
      <xs:enumeration value=""ManufacturerC"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:element name=""ConfigurationEndpointType"" nillable=""true"" type=""tns:ConfigurationEndpointType"" />
  <xs:element name=""ConfigurationEndpointRole"" type=""tns:ConfigurationEndpointRole"" />
</xs:schema>";
			// Static cache of the parsed schema for this class, read and written through
			// RawSchema; each nested class keeps a separate cache.
			[System.NonSerialized]
			private static object _rawSchema;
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
					// Lists all three roots in declaration order, in a new array on every read.
					string[] _RootElements = new string [3];
					_RootElements[0] = "Configuration";
					_RootElements[1] = "ConfigurationEndpointType";
					_RootElements[2] = "ConfigurationEndpointRole";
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
			
			public Reference()
			{
			}
			
			// Root-specific view of the same schema; it reads the outer class's private constant,
			// which a nested class may access.
			[Microsoft.XLANGs.BaseTypes.Schema(@"http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Configuration.xsd",@"Configuration")]
			[Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] { @"Configuration" })]
			[Serializable]
			public sealed class Configuration : Microsoft.XLANGs.BaseTypes.SchemaBase
			{
				// Separate static cache from the outer class, filled through RawSchema.
				[System.NonSerialized]
				private static object _rawSchema;
				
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
						// Only the Configuration root is reported, so messages typed by this class
						// must carry that element.
						string[] _RootElements = new string [1];
						_RootElements[0] = "Configuration";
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
			}
			// Root-specific view restricted to ConfigurationEndpointType, sharing the outer schema
			// text.
			[Microsoft.XLANGs.BaseTypes.Schema(@"http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Configuration.xsd",@"ConfigurationEndpointType")]
			[Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] { @"ConfigurationEndpointType" })]
			[Serializable]
			public sealed class ConfigurationEndpointType : Microsoft.XLANGs.BaseTypes.SchemaBase
			{
				[System.NonSerialized]
				private static object _rawSchema;
				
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
						string[] _RootElements = new string [1];
						_RootElements[0] = "ConfigurationEndpointType";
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
			}
			// Root-specific view restricted to ConfigurationEndpointRole, sharing the outer schema
			// text.
			[Microsoft.XLANGs.BaseTypes.Schema(@"http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Configuration.xsd",@"ConfigurationEndpointRole")]
			[Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] { @"ConfigurationEndpointRole" })]
			[Serializable]
			public sealed class ConfigurationEndpointRole : Microsoft.XLANGs.BaseTypes.SchemaBase
			{
				[System.NonSerialized]
				private static object _rawSchema;
				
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
						string[] _RootElements = new string [1];
						_RootElements[0] = "ConfigurationEndpointRole";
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
			}
		}
	}
}

/*
 * Describes the retailer service message schema, whose elements wrap the order and catalog types
 * of the other two schemas. The schema text imports Reference1 and Reference3 using their type
 * names as schemaLocation, and the SchemaReference attributes map those same names to the types.
 * The outer class lists three roots and each nested class exposes one of them, all returning the
 * same constant. Every class has its own static RawSchema slot.
 */
namespace GetCatalog.com.gotdotnet.ws_i {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// Each SchemaReference name equals a schemaLocation value in the schema's import lines, which
    /// is how those imports are tied to the Reference1 and Reference3 types.
    /// </summary>
    [SchemaType(SchemaTypeEnum.Document)]
    [SchemaRoots(new string[] {@"submitOrderResponse", @"Catalog", @"getCatalog"})]
    [SchemaReference(@"GetCatalog.com.gotdotnet.ws_i.Reference1", typeof(GetCatalog.com.gotdotnet.ws_i.Reference1))]
    [SchemaReference(@"GetCatalog.com.gotdotnet.ws_i.Reference3", typeof(GetCatalog.com.gotdotnet.ws_i.Reference3))]
    [Serializable]
    public sealed class Reference2 : SchemaBase {
        
        // This field is shared by all Reference2 instances through RawSchema, is null until set,
        // and is distinct from the nested classes' fields of the same name.
        [NonSerialized]
        private static object _rawSchema;
        
        // The references appinfo, in the BizTalk annotation namespace, lists the two imported
        // namespaces again. submitOrderResponse and Catalog each hold one optional, unqualified
        // return element, typed as the array of order response items from RetailOrder.xsd or the
        // array of catalog items from RetailCatalog.xsd. Both arrays allow zero or more Item
        // children. getCatalog is an empty complex type, so a valid request is just the bare
        // element.
        [NonSerialized]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:tns=""http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" elementFormDefault=""qualified"" targetNamespace=""http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:import schemaLocation=""GetCatalog.com.gotdotnet.ws_i.Reference1"" namespace=""http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailOrder.xsd"" /> 
  <xs:import schemaLocation=""GetCatalog.com.gotdotnet.ws_i.Reference3"" namespace=""http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailCatalog.xsd"" /> 
  <xs:annotation> 
    <xs:appinfo> 
      <references xmlns=""http://schemas.microsoft.com/BizTalk/2003""> 
        <reference targetNamespace=""http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailOrder.xsd"" /> 
        <reference targetNamespace=""http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailCatalog.xsd"" /> 
      </references> 
    </xs:appinfo> 
  </xs:annotation> 
  <xs:element name=""submitOrderResponse"" nillable=""true"" type=""tns:submitOrderResponse"" /> 
  <xs:complexType name=""submitOrderResponse""> 
    <xs:sequence> 
      <xs:element xmlns:q1=""http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailOrder.xsd"" minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""return"" type=""q1:ArrayOfPartsOrderResponseItem"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:element name=""Catalog"" nillable=""true"" type=""tns:Catalog"" /> 
  <xs:complexType name=""Catalog""> 
    <xs:sequence> 
      <xs:element xmlns:q2=""http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailCatalog.xsd"" minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""return"" type=""q2:ArrayOfCatalogItem"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:element name=""getCatalog"" nillable=""true"" type=""tns:getCatalog"" /> 
  <xs:complexType name=""getCatalog"" /> 
</xs:schema>";
        
        public Reference2() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // Three names are placed in the order of the SchemaRoots attribute, and a new
                // array is built on each call, so callers cannot alter one another's copy.
                string[] _RootElements = new string [3];
                _RootElements[0] = "submitOrderResponse";
                _RootElements[1] = "Catalog";
                _RootElements[2] = "getCatalog";
                return _RootElements;
            }
        }
        
        // This is per-type static storage, so reading it before any assignment returns null.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }

        // Types documents whose root is submitOrderResponse in the Retailer.wsdl namespace. Their
        // schema text is still the full outer schema, imports included.
        [Schema(@"http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl",@"submitOrderResponse")]
        [SchemaRoots(new string[] {@"submitOrderResponse"})]
        [Serializable]
        public sealed class submitOrderResponse : SchemaBase {
            
            [NonSerialized]
            private static object _rawSchema;
                        
            public submitOrderResponse() {
            }
            
            public override string XmlContent {
                get {
                    // Returns the outer constant, which all three nested types share.
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "submitOrderResponse";
                    return _RootElements;
                }
            }
            
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Follows the same pattern for the Catalog response, whose return element holds the
        // catalog item list.
        [Schema(@"http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl",@"Catalog")]
        [SchemaRoots(new string[] {@"Catalog"})]
        [Serializable]
        public sealed class Catalog : SchemaBase {
            
            [NonSerialized]
            private static object _rawSchema;
                        
            public Catalog() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "Catalog";
                    return _RootElements;
                }
            }
            
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Follows the same pattern for getCatalog, the request element that carries no content.
        [Schema(@"http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl",@"getCatalog")]
        [SchemaRoots(new string[] {@"getCatalog"})]
        [Serializable]
        public sealed class getCatalog : SchemaBase {
            
            // Has its own static slot, independent of the outer class and the sibling types.
            [NonSerialized]
            private static object _rawSchema;
                        
            public getCatalog() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "getCatalog";
                    return _RootElements;
                }
            }
            
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
    }
}

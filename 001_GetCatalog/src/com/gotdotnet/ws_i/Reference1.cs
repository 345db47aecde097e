/*
 * Describes the retail order XML schema to the BizTalk runtime by deriving from SchemaBase and
 * returning schema text held in one constant. The outer class declares all four global elements as
 * roots. Each nested class names one of those roots but returns the same text, so a message can be
 * typed against a single element of the shared schema. Every class keeps its own static slot
 * behind RawSchema, so a stored value is shared by all instances of that type but not with the
 * other classes. Reference2 imports this schema by its type name.
 */
namespace GetCatalog.com.gotdotnet.ws_i {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// This is a document schema with four roots, whose names and order match the array built in
    /// RootNodes. The two ArrayOf complex types are left out because they are not global elements.
    /// </summary>
    [SchemaType(SchemaTypeEnum.Document)]
    [SchemaRoots(new string[] {@"PartsOrderResponseItem", @"CustomerDetailsType", @"PartsOrderItem", @"SubmitOrderRequestType"})]
    [Serializable]
    public sealed class Reference1 : SchemaBase {
        
        // Because this field is static, every Reference1 instance reads and writes the same value
        // through RawSchema, and it stays null until the setter is called.
        [NonSerialized]
        private static object _rawSchema;
        
        // This is the schema text for the RetailOrder.xsd target namespace. Because
        // elementFormDefault is qualified, child elements carry the namespace unless marked form
        // unqualified, as the two children of SubmitOrderRequestType are. In both item types
        // quantity and price are required. As an xs:unsignedShort, quantity is limited to 0
        // through 65535, while productNumber is an optional xs:integer with no bound.
        [NonSerialized]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:tns=""http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailOrder.xsd"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" elementFormDefault=""qualified"" targetNamespace=""http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailOrder.xsd"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""PartsOrderResponseItem"" nillable=""true"" type=""tns:PartsOrderResponseItem"" /> 
  <xs:complexType name=""PartsOrderResponseItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""productNumber"" type=""xs:integer"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""quantity"" type=""xs:unsignedShort"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""price"" type=""xs:decimal"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""comment"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ArrayOfPartsOrderResponseItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Item"" type=""tns:PartsOrderResponseItem"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:element name=""CustomerDetailsType"" nillable=""true"" type=""tns:CustomerDetailsType"" /> 
  <xs:complexType name=""CustomerDetailsType""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""custnbr"" type=""xs:normalizedString"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""name"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""street1"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""street2"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""city"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""state"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""zip"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""country"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:element name=""PartsOrderItem"" nillable=""true"" type=""tns:PartsOrderItem"" /> 
  <xs:complexType name=""PartsOrderItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""productNumber"" type=""xs:integer"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""quantity"" type=""xs:unsignedShort"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""price"" type=""xs:decimal"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:element name=""SubmitOrderRequestType"" nillable=""true"" type=""tns:SubmitOrderRequestType"" /> 
  <xs:complexType name=""SubmitOrderRequestType""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""PartsOrder"" type=""tns:ArrayOfPartsOrderItem"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" form=""unqualified"" name=""CustomerDetails"" type=""tns:CustomerDetailsType"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ArrayOfPartsOrderItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Item"" type=""tns:PartsOrderItem"" /> 
    </xs:sequence> 
  </xs:complexType> 
</xs:schema>";
        
        // Nothing needs setting up, since the schema comes from the constant and the static field.
        public Reference1() {
        }
        
        // Returns the constant unchanged, so every call yields the same text, which the nested
        // classes also return.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // A fresh array is built on each call, so a caller that changes the returned
                // entries affects no later caller.
                string[] _RootElements = new string [4];
                _RootElements[0] = "PartsOrderResponseItem";
                _RootElements[1] = "CustomerDetailsType";
                _RootElements[2] = "PartsOrderItem";
                _RootElements[3] = "SubmitOrderRequestType";
                return _RootElements;
            }
        }
        
        // Gives the base class a place to keep a per-type value. The getter returns null until
        // something is assigned, and an assignment replaces the value for every instance of
        // Reference1.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }

        // Binds this nested type to the PartsOrderResponseItem element in the RetailOrder.xsd
        // namespace. Documents typed with it have that root, while the schema text is still the
        // whole outer schema.
        [Schema(@"http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailOrder.xsd",@"PartsOrderResponseItem")]
        [SchemaRoots(new string[] {@"PartsOrderResponseItem"})]
        [Serializable]
        public sealed class PartsOrderResponseItem : SchemaBase {
            
            // This field is separate from the outer class's field of the same name, so values
            // stored for each nested type do not overwrite each other.
            [NonSerialized]
            private static object _rawSchema;
                        
            public PartsOrderResponseItem() {
            }
            
            public override string XmlContent {
                get {
                    // Returns the enclosing class's private constant, which a nested class is
                    // allowed to read, so all five types in this file share one copy of the schema
                    // text.
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "PartsOrderResponseItem";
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
        
        // Follows the same pattern for CustomerDetailsType, whose eight children are all optional
        // strings, with custnbr declared as a normalizedString.
        [Schema(@"http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailOrder.xsd",@"CustomerDetailsType")]
        [SchemaRoots(new string[] {@"CustomerDetailsType"})]
        [Serializable]
        public sealed class CustomerDetailsType : SchemaBase {
            
            [NonSerialized]
            private static object _rawSchema;
                        
            public CustomerDetailsType() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "CustomerDetailsType";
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
        
        // Follows the same pattern for PartsOrderItem, the order line without a comment element,
        // in which quantity and price are required.
        [Schema(@"http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailOrder.xsd",@"PartsOrderItem")]
        [SchemaRoots(new string[] {@"PartsOrderItem"})]
        [Serializable]
        public sealed class PartsOrderItem : SchemaBase {
            
            [NonSerialized]
            private static object _rawSchema;
                        
            public PartsOrderItem() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "PartsOrderItem";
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
        
        // Follows the same pattern for SubmitOrderRequestType, which holds an optional PartsOrder
        // list of PartsOrderItem entries and optional CustomerDetails, both in unqualified form.
        [Schema(@"http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailOrder.xsd",@"SubmitOrderRequestType")]
        [SchemaRoots(new string[] {@"SubmitOrderRequestType"})]
        [Serializable]
        public sealed class SubmitOrderRequestType : SchemaBase {
            
            [NonSerialized]
            private static object _rawSchema;
                        
            public SubmitOrderRequestType() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "SubmitOrderRequestType";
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

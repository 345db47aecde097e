/*
 * Describes the retail catalog schema: one global CatalogItem element plus the ArrayOfCatalogItem
 * list type that Reference2 uses for its Catalog response. With a single root, the Schema
 * attribute sits on the class itself and no nested types are needed. XmlContent returns the
 * constant and RawSchema stores a static value per type.
 */
namespace GetCatalog.com.gotdotnet.ws_i {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    
    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailCatalog.xsd",@"CatalogItem")]
    [SchemaRoots(new string[] {@"CatalogItem"})]
    [Serializable]
    public sealed class Reference3 : SchemaBase {
        
        // This field is static and null until set through RawSchema, and every Reference3 instance
        // shares it.
        [NonSerialized]
        private static object _rawSchema;
        
        // In CatalogItem only price is required, as an xs:decimal. The five other children are
        // optional, with productNumber an xs:integer with no bound. ArrayOfCatalogItem is not a
        // global element, so it is not listed as a root.
        [NonSerialized]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:tns=""http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailCatalog.xsd"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" elementFormDefault=""qualified"" targetNamespace=""http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailCatalog.xsd"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""CatalogItem"" nillable=""true"" type=""tns:CatalogItem"" /> 
  <xs:complexType name=""CatalogItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""name"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""description"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""productNumber"" type=""xs:integer"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""category"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""brand"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""price"" type=""xs:decimal"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ArrayOfCatalogItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Item"" type=""tns:CatalogItem"" /> 
    </xs:sequence> 
  </xs:complexType> 
</xs:schema>";
        
        public Reference3() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // A new one-entry array is built on each call, matching the SchemaRoots attribute.
                string[] _RootElements = new string [1];
                _RootElements[0] = "CatalogItem";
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

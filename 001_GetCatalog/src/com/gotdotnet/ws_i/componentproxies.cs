/*
 * Client-side SOAP proxy and XML-serializable data classes for a retailer service with two
 * operations: fetching a product catalog and submitting an order. Each operation has a blocking
 * call and a Begin/End pair. All forms hand the single request object to the base protocol class,
 * which serializes it as a bare document-literal body and deserializes the reply into the first
 * element of a result array. Order submission also sends the proxy's Configuration field as a SOAP
 * header carrying a user id and role-tagged endpoint URLs. The data classes map fields to XML
 * elements and attributes, and the DistinguishedField marks expose those fields to BizTalk
 * orchestration expressions.
 */
namespace GetCatalog.com.gotdotnet.ws_i
{
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
	using Microsoft.XLANGs.BaseTypes;
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RetailerSoapBinding", Namespace="http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl")]
    [WebServiceUrlAttribute("http://ws-i.gotdotnet.com/WSI/Retailer/retailer.asmx")]
    public class RetailerSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ConfigurationType Configuration;
        
        /// <remarks/>
        public RetailerSoapService() {
            // The constructor only fixes the default endpoint; a caller can point the proxy
            // elsewhere by assigning Url after construction and before the first call.
            this.Url = "http://ws-i.gotdotnet.com/WSI/Retailer/retailer.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getCatalogResponse", Namespace="http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl")]
        public Catalog GetCatalog([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl")] getCatalog getCatalog) {
            // The string passed to Invoke must match this method's name, because the base class
            // finds the method's SOAP attributes through it; renaming the method without changing
            // the string breaks the call. The array has one element because the operation takes
            // exactly one bare body element, and an empty getCatalog object serializes as an empty
            // element.
            object[] results = this.Invoke("GetCatalog", new object[] {
                        getCatalog});
            // The reply body is deserialized to the declared return type, so index 0 holds a
            // Catalog whose return array lists the catalog items; a SOAP fault surfaces as an
            // exception from Invoke and never reaches this line.
            return ((Catalog)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCatalog(getCatalog getCatalog, System.AsyncCallback callback, object asyncState) {
            // Starts the same GetCatalog exchange without blocking; the returned IAsyncResult must
            // be passed to EndGetCatalog to obtain the catalog, and the callback, if given, runs
            // when the exchange completes.
            return this.BeginInvoke("GetCatalog", new object[] {
                        getCatalog}, callback, asyncState);
        }
        
        /// <remarks/>
        public Catalog EndGetCatalog(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the exchange has not finished and rethrows any failure it raised,
            // so errors from a call started by BeginGetCatalog appear here rather than at the
            // Begin call.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacked the same way as the blocking form: element 0 is the deserialized catalog.
            return ((Catalog)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Configuration")]
        [return: System.Xml.Serialization.XmlElementAttribute("submitOrderResponse", Namespace="http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl")]
        public submitOrderResponse submitOrder([System.Xml.Serialization.XmlElementAttribute("submitOrder", Namespace="http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl")] SubmitOrderRequestType submitOrder1) {
            // The header named in SoapHeaderAttribute is taken from the Configuration field, so
            // that field must be set before calling; the order itself travels as the single body
            // element named submitOrder.
            object[] results = this.Invoke("submitOrder", new object[] {
                        submitOrder1});
            // The reply holds an array of line items under its return field, each with product
            // number, quantity, price and a comment.
            return ((submitOrderResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsubmitOrder(SubmitOrderRequestType submitOrder1, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of submitOrder with the same Configuration header handling; pass
            // the returned IAsyncResult to EndsubmitOrder to get the response.
            return this.BeginInvoke("submitOrder", new object[] {
                        submitOrder1}, callback, asyncState);
        }
        
        /// <remarks/>
        public submitOrderResponse EndsubmitOrder(System.IAsyncResult asyncResult) {
            // Blocks until the order reply arrives if it has not yet, and throws any failure
            // raised during the exchange.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is the deserialized submitOrderResponse, matching the single return element
            // declared on submitOrder.
            return ((submitOrderResponse)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Configuration.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("Configuration", Namespace="http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Configuration.xsd", IsNullable=false)]
    public class ConfigurationType : System.Web.Services.Protocols.SoapHeader {
        
        /// <remarks/>
        [DistinguishedField()]
        public string UserId;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceUrl")]
        public ConfigurationEndpointType[] ServiceUrl;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Configuration.xsd")]
    public class ConfigurationEndpointType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ConfigurationEndpointRole Role;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        [DistinguishedField()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailOrder.xsd")]
    public class PartsOrderResponseItem {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        [DistinguishedField()]
        public string productNumber;
        
        /// <remarks/>
        [DistinguishedField()]
        public ushort quantity;
        
        /// <remarks/>
        [DistinguishedField()]
        public decimal price;
        
        /// <remarks/>
        [DistinguishedField()]
        public string comment;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl")]
    public class submitOrderResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", Namespace="http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailOrder.xsd", IsNullable=false)]
        public PartsOrderResponseItem[] @return;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailOrder.xsd")]
    public class CustomerDetailsType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [DistinguishedField()]
        public string custnbr;
        
        /// <remarks/>
        [DistinguishedField()]
        public string name;
        
        /// <remarks/>
        [DistinguishedField()]
        public string street1;
        
        /// <remarks/>
        [DistinguishedField()]
        public string street2;
        
        /// <remarks/>
        [DistinguishedField()]
        public string city;
        
        /// <remarks/>
        [DistinguishedField()]
        public string state;
        
        /// <remarks/>
        [DistinguishedField()]
        public string zip;
        
        /// <remarks/>
        [DistinguishedField()]
        public string country;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailOrder.xsd")]
    public class PartsOrderItem {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        [DistinguishedField()]
        public string productNumber;
        
        /// <remarks/>
        [DistinguishedField()]
        public ushort quantity;
        
        /// <remarks/>
        [DistinguishedField()]
        public decimal price;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailOrder.xsd")]
    public class SubmitOrderRequestType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public PartsOrderItem[] PartsOrder;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CustomerDetailsType CustomerDetails;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailCatalog.xsd")]
    public class CatalogItem {
        
        /// <remarks/>
        [DistinguishedField()]
        public string name;
        
        /// <remarks/>
        [DistinguishedField()]
        public string description;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        [DistinguishedField()]
        public string productNumber;
        
        /// <remarks/>
        [DistinguishedField()]
        public string category;
        
        /// <remarks/>
        [DistinguishedField()]
        public string brand;
        
        /// <remarks/>
        [DistinguishedField()]
        public decimal price;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl")]
    public class Catalog {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", Namespace="http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailCatalog.xsd", IsNullable=false)]
        public CatalogItem[] @return;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl")]
    public class getCatalog {
    }

}

/*
 * Enumerates the endpoint roles (a logging facility, a retailer, three warehouses and three
 * manufacturers), numbered 0 to 7 and bound to the Configuration.xsd namespace for XML
 * serialization.
 */
namespace GetCatalog.com.gotdotnet.ws_i {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Configuration.xsd")]
    public enum ConfigurationEndpointRole {
        
        
        LoggingFacility = 0,
        
        Retailer = 1,
        
        WarehouseA = 2,
        
        WarehouseB = 3,
        
        WarehouseC = 4,
        
        ManufacturerA = 5,
        
        ManufacturerB = 6,
        
        ManufacturerC = 7,
    }
}

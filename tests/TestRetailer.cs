/*
 * Starts a retailer service for the tests on a free loopback port with a catalog of two items and
 * stops it on Dispose, so each test that creates one gets its own instance. FreePrefix also serves
 * tests that want an address nobody answers on, and Xml parses the tests' documents.
 */
namespace Tests
{
    using System.Xml;

    // The retailer stand-in, in-process on a free loopback port, with the tests' own catalog.
    public sealed class TestRetailer : System.IDisposable
    {
        /// <summary>
        /// The Item elements use the catalog schema's namespace as their default, while the root
        /// uses Retailer.wsdl's; the tests expect 7001 at 31.25 and 7002 at 18.40, in this order.
        /// </summary>
        public const string CatalogXml = @"<r:Catalog xmlns:r='http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl'><return>
  <Item xmlns='http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailCatalog.xsd'><name>Kettle</name><productNumber>7001</productNumber><price>31.25</price></Item>
  <Item xmlns='http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailCatalog.xsd'><name>Toaster</name><productNumber>7002</productNumber><price>18.40</price></Item>
</return></r:Catalog>";

        private readonly Retailer.RetailerService service;

        public TestRetailer()
        {
            string catalog = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(catalog, CatalogXml);
            string prefix = FreePrefix();
            service = new Retailer.RetailerService(prefix, catalog);
            // The temporary file exists only while the service is being constructed.
            System.IO.File.Delete(catalog);
            service.Start();
            Url = prefix + "Retailer/retailer.asmx";
        }

        public string Url { get; }

        public void Dispose()
        {
            service.Stop();
        }

        public static string FreePrefix()
        {
            // Port 0 has the system choose a free port, and stopping the probe frees that port for
            // the caller.
            System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        public static XmlDocument Xml(string text)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(text);
            return document;
        }
    }
}

/*
 * Calls the retailer's submitOrder straight through the SOAP proxy, with no orchestration, against
 * a TestRetailer on loopback. One test checks the price the answer carries for each ordered item,
 * and the other checks that an unknown product and a missing Configuration header come back as
 * SOAP faults.
 */
namespace Tests
{
    using System.Linq;
    using GetCatalog.com.gotdotnet.ws_i;
    using Xunit;

    public class SubmitOrderTests
    {
        /// <summary>
        /// Quantities follow position, starting at 2, so Order("7002", "7001") asks for 2 of 7002
        /// and 3 of 7001.
        /// </summary>
        private static SubmitOrderRequestType Order(params string[] productNumbers)
        {
            SubmitOrderRequestType order = new SubmitOrderRequestType();
            order.PartsOrder = productNumbers.Select((number, i) => new PartsOrderItem { productNumber = number, quantity = (ushort)(i + 2) }).ToArray();
            order.CustomerDetails = new CustomerDetailsType { custnbr = "C-1", name = "Test Customer" };
            return order;
        }

        private static ConfigurationType Configuration()
        {
            // The Configuration SOAP header sent with each call; a call made without it is
            // answered with a fault.
            return new ConfigurationType { UserId = "tester", ServiceUrl = new[] { new ConfigurationEndpointType { Role = ConfigurationEndpointRole.Retailer, Value = "http://127.0.0.1/" } } };
        }

        [Fact]
        public void OrderComesBackWithTheCatalogsPrices()
        {
            using (TestRetailer retailer = new TestRetailer())
            {
                RetailerSoapService proxy = new RetailerSoapService { Url = retailer.Url, Configuration = Configuration() };
                submitOrderResponse response = proxy.submitOrder(Order("7002", "7001"));
                // Items come back in the order of the request, not of the catalog, priced from
                // TestRetailer.CatalogXml; the invariant culture keeps a point as the decimal
                // separator on any machine.
                Assert.Equal(new[] { "7002 2 18.40", "7001 3 31.25" },
                    response.@return.Select(item => item.productNumber + " " + item.quantity + " " + item.price.ToString(System.Globalization.CultureInfo.InvariantCulture)).ToArray());
            }
        }

        [Fact]
        public void UnknownProductAndMissingHeaderReachTheCallerAsSoapFaults()
        {
            using (TestRetailer retailer = new TestRetailer())
            {
                RetailerSoapService proxy = new RetailerSoapService { Url = retailer.Url, Configuration = Configuration() };
                // Product 9999 is not in the catalog, and the fault's message names it.
                System.Web.Services.Protocols.SoapException unknown = Assert.Throws<System.Web.Services.Protocols.SoapException>(() => proxy.submitOrder(Order("7001", "9999")));
                Assert.Contains("9999", unknown.Message);

                // The same proxy then sends no header at all.
                proxy.Configuration = null;
                System.Web.Services.Protocols.SoapException missing = Assert.Throws<System.Web.Services.Protocols.SoapException>(() => proxy.submitOrder(Order("7001")));
                Assert.Contains("Configuration", missing.Message);
            }
        }
    }
}

// The tests that count loaded assemblies need no other test loading any at the same time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    using System.Linq;
    using System.Xml;
    using Xunit;

    /// <summary>
    /// Each test builds its own orchestration, so no queued or sent messages carry over from one
    /// test to the next.
    /// </summary>
    public class GetCatalogTests
    {
        private const string Trigger = "<ns0:Trigger xmlns:ns0='http://GetCatalog.Trigger' />";

        /// <summary>
        /// The retailer port is bound before Body runs because Body makes the call through it, and
        /// callers read Sent only after Body has returned.
        /// </summary>
        private static GetCatalog.GetCatalogOrchestration Run(string retailerUrl)
        {
            GetCatalog.GetCatalogOrchestration orchestration = new GetCatalog.GetCatalogOrchestration();
            orchestration.Bind("Port_Retailer", retailerUrl);
            orchestration.Submit("Port_Trigger", TestRetailer.Xml(Trigger), "ReceiveTrigger");
            orchestration.Body();
            return orchestration;
        }

        [Fact]
        public void TriggerSendsTheRetailersCatalogOnSaveCatalog()
        {
            using (TestRetailer retailer = new TestRetailer())
            {
                // Single fails the test unless exactly one catalog went to Port_SaveCatalog.
                XmlDocument catalog = Run(retailer.Url).Sent("Port_SaveCatalog").Single();
                Assert.Equal("http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl", catalog.DocumentElement.NamespaceURI);
                Assert.Equal("Catalog", catalog.DocumentElement.LocalName);
                // Items are matched by local name because they sit in the catalog schema's default
                // namespace, which the XPath would otherwise need a prefix for; the expected pairs
                // are the items of TestRetailer.CatalogXml, in that order.
                string[] items = catalog.SelectNodes("//*[local-name()='Item']").Cast<XmlNode>()
                    .Select(item => item["productNumber"].InnerText + "=" + item["price"].InnerText).ToArray();
                Assert.Equal(new[] { "7001=31.25", "7002=18.40" }, items);
            }
        }

        [Fact]
        public void RepeatedTriggersLoadNoFurtherAssemblies()
        {
            using (TestRetailer retailer = new TestRetailer())
            {
                // The first run loads what every run needs; each later run that loads more grows
                // the host and the retailer without bound.
                Run(retailer.Url);
                // Counting after the first run leaves out what loads only once, so equal counts
                // mean the second run loaded nothing new.
                int loaded = System.AppDomain.CurrentDomain.GetAssemblies().Length;
                Run(retailer.Url);
                Assert.Equal(loaded, System.AppDomain.CurrentDomain.GetAssemblies().Length);
            }
        }

        [Fact]
        public void DocumentThatIsNotATriggerIsRefused()
        {
            // No retailer is bound and Body is not run, because the document is refused as it is
            // submitted.
            GetCatalog.GetCatalogOrchestration orchestration = new GetCatalog.GetCatalogOrchestration();
            System.InvalidOperationException refused = Assert.Throws<System.InvalidOperationException>(
                () => orchestration.Submit("Port_Trigger", TestRetailer.Xml("<o:Order xmlns:o='urn:orders' />"), "ReceiveTrigger"));
            // The refusal names the key it built from the document, namespace#root, and the port
            // it was offered to.
            Assert.Contains("urn:orders#Order", refused.Message);
            Assert.Contains("Port_Trigger", refused.Message);
        }

        [Fact]
        public void RetailerThatDoesNotAnswerFailsTheRunAndNothingIsSaved()
        {
            GetCatalog.GetCatalogOrchestration orchestration = new GetCatalog.GetCatalogOrchestration();
            // The probe that found this prefix is already stopped and nothing listens there, so
            // the call to the retailer gets no connection and fails.
            orchestration.Bind("Port_Retailer", TestRetailer.FreePrefix() + "Retailer/retailer.asmx");
            orchestration.Submit("Port_Trigger", TestRetailer.Xml(Trigger), "ReceiveTrigger");
            // The proxy's WebException comes out of Body as it is, not wrapped, since
            // Assert.Throws wants that exact type, and no catalog is sent.
            Assert.Throws<System.Net.WebException>(() => orchestration.Body());
            Assert.Empty(orchestration.Sent("Port_SaveCatalog"));
        }
    }
}

namespace Tests
{
    using System.Linq;
    using System.Xml;
    using Xunit;

    public class GetCatalogTests
    {
        private const string Trigger = "<ns0:Trigger xmlns:ns0='http://GetCatalog.Trigger' />";

        [Fact]
        public void TriggerSendsTheRetailersCatalogOnSaveCatalog()
        {
            using (TestRetailer retailer = new TestRetailer())
            {
                GetCatalog.GetCatalogOrchestration orchestration = new GetCatalog.GetCatalogOrchestration();
                orchestration.Bind("Port_Retailer", retailer.Url);
                orchestration.Submit("Port_Trigger", TestRetailer.Xml(Trigger), "ReceiveTrigger");
                orchestration.Body();

                XmlDocument catalog = orchestration.Sent("Port_SaveCatalog").Single();
                Assert.Equal("http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl", catalog.DocumentElement.NamespaceURI);
                Assert.Equal("Catalog", catalog.DocumentElement.LocalName);
                string[] items = catalog.SelectNodes("//*[local-name()='Item']").Cast<XmlNode>()
                    .Select(item => item["productNumber"].InnerText + "=" + item["price"].InnerText).ToArray();
                Assert.Equal(new[] { "7001=31.25", "7002=18.40" }, items);
            }
        }

        [Fact]
        public void DocumentThatIsNotATriggerIsRefused()
        {
            GetCatalog.GetCatalogOrchestration orchestration = new GetCatalog.GetCatalogOrchestration();
            System.InvalidOperationException refused = Assert.Throws<System.InvalidOperationException>(
                () => orchestration.Submit("Port_Trigger", TestRetailer.Xml("<o:Order xmlns:o='urn:orders' />"), "ReceiveTrigger"));
            Assert.Contains("urn:orders#Order", refused.Message);
            Assert.Contains("Port_Trigger", refused.Message);
        }

        [Fact]
        public void RetailerThatDoesNotAnswerFailsTheRunAndNothingIsSaved()
        {
            GetCatalog.GetCatalogOrchestration orchestration = new GetCatalog.GetCatalogOrchestration();
            orchestration.Bind("Port_Retailer", TestRetailer.FreePrefix() + "Retailer/retailer.asmx");
            orchestration.Submit("Port_Trigger", TestRetailer.Xml(Trigger), "ReceiveTrigger");
            Assert.Throws<System.Net.WebException>(() => orchestration.Body());
            Assert.Empty(orchestration.Sent("Port_SaveCatalog"));
        }
    }
}

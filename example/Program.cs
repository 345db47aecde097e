// The host's part: creates the orchestration instances, binds their ports, submits the sample
// files, runs them and writes what they send; and calls the retailer proxy's submitOrder.
namespace Example
{
    using System.Xml;
    using System.Xml.Serialization;
    using GetCatalog.com.gotdotnet.ws_i;

    public static class Program
    {
        /// <summary>
        /// Returns 0 on success and 1 when any step throws, printing only the message, or 2 for an
        /// unknown command. A missing argument throws IndexOutOfRangeException inside the try, so
        /// it also gives 1 rather than the usage line.
        /// </summary>
        public static int Main(string[] args)
        {
            try
            {
                switch (args[0])
                {
                    case "getcatalog":
                        // The whole args array is passed so that the trigger files can be read
                        // from index 3 on.
                        GetCatalog(args[1], args[2], args);
                        return 0;
                    case "rss":
                        Rss(args[1], args);
                        return 0;
                    case "submitorder":
                        SubmitOrder(args[1], args[2], args[3]);
                        return 0;
                }
            }
            catch (System.Exception e)
            {
                System.Console.Error.WriteLine(e.Message);
                return 1;
            }
            System.Console.Error.WriteLine("usage: getcatalog <retailer url> <out folder> <trigger.xml>... | rss <report.html> <feed.xml>... | submitorder <retailer url> <configuration.xml> <order.xml>");
            return 2;
        }

        // One orchestration instance per trigger file; each catalog it saves becomes a file.
        private static void GetCatalog(string retailerUrl, string outFolder, string[] args)
        {
            // Creates the folder when it is missing and does nothing when it already exists.
            System.IO.Directory.CreateDirectory(outFolder);
            for (int i = 3; i < args.Length; i++)
            {
                // A new instance for each file, since each body receives one trigger; the retailer
                // address is bound before Body runs, because the body sends to it.
                global::GetCatalog.GetCatalogOrchestration orchestration = new global::GetCatalog.GetCatalogOrchestration();
                orchestration.Bind("Port_Retailer", retailerUrl);
                orchestration.Submit("Port_Trigger", Load(args[i]), "ReceiveTrigger");
                orchestration.Body();
                foreach (XmlDocument catalog in orchestration.Sent("Port_SaveCatalog"))
                {
                    // Named after the trigger file: a trigger in/a.xml with the out folder out
                    // gives out/a.catalog.xml.
                    string file = System.IO.Path.Combine(outFolder, System.IO.Path.GetFileNameWithoutExtension(args[i]) + ".catalog.xml");
                    catalog.Save(file);
                    System.Console.WriteLine("Saved " + file);
                }
            }
        }

        // Every feed goes to one instance through one receive port.
        private static void Rss(string reportFile, string[] args)
        {
            // All feeds are submitted before Body runs, so the body's receives can take them in
            // turn; after the last one the listen waits out the delay, and the report follows.
            RssAggregator.RssAggregatorOrchestration orchestration = new RssAggregator.RssAggregatorOrchestration();
            for (int i = 2; i < args.Length; i++)
            {
                orchestration.Submit("Port_RssFeed", Load(args[i]), "ReceiveRss");
            }
            orchestration.Body();
            // Index 0, as the body sends one report.
            orchestration.Sent("Port_SendResult")[0].Save(reportFile);
            System.Console.WriteLine("Saved " + reportFile);
        }

        private static void SubmitOrder(string retailerUrl, string configurationFile, string orderFile)
        {
            RetailerSoapService retailer = new RetailerSoapService();
            retailer.Url = retailerUrl;
            // Read with no root override, so the file's root must be the one XmlSerializer maps
            // for ConfigurationType by default.
            retailer.Configuration = (ConfigurationType)Read(typeof(ConfigurationType), null, configurationFile);
            // The order is rooted as its schema root is, in the RetailOrder namespace.
            XmlRootAttribute orderRoot = new XmlRootAttribute("SubmitOrderRequestType");
            orderRoot.Namespace = "http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/RetailOrder.xsd";
            submitOrderResponse response = retailer.submitOrder((SubmitOrderRequestType)Read(typeof(SubmitOrderRequestType), orderRoot, orderFile));
            // Each line prints product number, quantity, price and comment separated by tabs; a
            // null comment prints as empty, and a null list throws here, which Main turns into
            // exit code 1.
            foreach (PartsOrderResponseItem item in response.@return)
            {
                System.Console.WriteLine("{0}\t{1}\t{2}\t{3}", item.productNumber, item.quantity, item.price, item.comment);
            }
        }

        private static XmlDocument Load(string file)
        {
            XmlDocument document = new XmlDocument();
            // Throws on a missing file or malformed XML, which Main reports with exit code 1.
            document.Load(file);
            return document;
        }

        /// <summary>
        /// With a null root, XmlSerializer uses the type's own root mapping; the reader is disposed
        /// even when deserializing throws.
        /// </summary>
        private static object Read(System.Type type, XmlRootAttribute root, string file)
        {
            using (XmlReader reader = XmlReader.Create(file))
            {
                return new XmlSerializer(type, root).Deserialize(reader);
            }
        }
    }
}

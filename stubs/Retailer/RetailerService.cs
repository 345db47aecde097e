// Stand-in for the retailer web service (Retailer.wsdl): answers the SOAP 1.1 calls getCatalog
// and submitOrder on a loopback HttpListener, from a catalog file in the form of a Catalog.
namespace Retailer
{
    using System.Xml;
    using System.Xml.Serialization;
    using GetCatalog.com.gotdotnet.ws_i;

    public sealed class RetailerService
    {
        private const string RetailerNamespace = "http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Retailer.wsdl";
        private const string ConfigurationNamespace = "http://www.ws-i.org/SampleApplications/SupplyChainManagement/2002-08/Configuration.xsd";
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly System.Net.HttpListener listener = new System.Net.HttpListener();
        private readonly Catalog catalog;

        public RetailerService(string prefix, string catalogFile)
        {
            using (XmlReader reader = XmlReader.Create(catalogFile))
            {
                catalog = (Catalog)Serializer(typeof(Catalog), "Catalog").Deserialize(reader);
            }
            listener.Prefixes.Add(prefix);
        }

        public static void Main(string[] args)
        {
            RetailerService service = new RetailerService(args[0], args[1]);
            service.Start();
            System.Console.WriteLine("Retailer listening on " + args[0]);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new System.Threading.Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                System.Net.HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (System.Exception)
                {
                    return; // the listener was stopped
                }
                using (System.Net.HttpListenerResponse response = context.Response)
                {
                    string body;
                    try
                    {
                        XmlDocument request = new XmlDocument();
                        request.Load(context.Request.InputStream);
                        body = Answer(request);
                    }
                    catch (System.Exception e)
                    {
                        response.StatusCode = 500;
                        body = "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + System.Security.SecurityElement.Escape(e.Message) + "</faultstring><detail /></soap:Fault>";
                    }
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
                    response.ContentType = "text/xml; charset=utf-8";
                    response.OutputStream.Write(bytes, 0, bytes.Length);
                }
            }
        }

        private string Answer(XmlDocument request)
        {
            XmlNamespaceManager names = new XmlNamespaceManager(request.NameTable);
            names.AddNamespace("soap", SoapNamespace);
            names.AddNamespace("r", RetailerNamespace);
            names.AddNamespace("c", ConfigurationNamespace);
            if (request.SelectSingleNode("/soap:Envelope/soap:Body/r:getCatalog", names) != null)
            {
                return Write(catalog, "getCatalogResponse");
            }
            XmlNode order = request.SelectSingleNode("/soap:Envelope/soap:Body/r:submitOrder", names);
            if (order == null)
            {
                throw new System.InvalidOperationException("The request is neither getCatalog nor submitOrder.");
            }
            if (request.SelectSingleNode("/soap:Envelope/soap:Header/c:Configuration", names) == null)
            {
                throw new System.InvalidOperationException("The Configuration header is missing.");
            }
            SubmitOrderRequestType parts = (SubmitOrderRequestType)Serializer(typeof(SubmitOrderRequestType), "submitOrder").Deserialize(new XmlNodeReader(order));
            submitOrderResponse answer = new submitOrderResponse();
            answer.@return = System.Array.ConvertAll(parts.PartsOrder ?? new PartsOrderItem[0], part => Price(part));
            return Write(answer, "submitOrderResponse");
        }

        // One response line per ordered part, at the catalog's unit price.
        private PartsOrderResponseItem Price(PartsOrderItem part)
        {
            CatalogItem item = System.Array.Find(catalog.@return, candidate => candidate.productNumber == part.productNumber);
            if (item == null)
            {
                throw new System.InvalidOperationException("Product " + part.productNumber + " is not in the catalog.");
            }
            PartsOrderResponseItem line = new PartsOrderResponseItem();
            line.productNumber = part.productNumber;
            line.quantity = part.quantity;
            line.price = item.price;
            return line;
        }

        private static string Write(object value, string element)
        {
            System.IO.StringWriter text = new System.IO.StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                Serializer(value.GetType(), element).Serialize(writer, value);
            }
            return text.ToString();
        }

        // A serializer made with a root of its own loads an assembly that is never unloaded, so
        // one is kept for each type and element while the service runs.
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<System.Tuple<System.Type, string>, XmlSerializer> serializers = new System.Collections.Concurrent.ConcurrentDictionary<System.Tuple<System.Type, string>, XmlSerializer>();

        private static XmlSerializer Serializer(System.Type type, string element)
        {
            return serializers.GetOrAdd(System.Tuple.Create(type, element), key => new XmlSerializer(type, new XmlRootAttribute(element) { Namespace = RetailerNamespace }));
        }
    }
}

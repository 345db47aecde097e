// Stand-in for the BizTalk runtime (Microsoft.XLANGs.Core): messages and their parts, ports
// with their queues, and correlation sets, in one process.
namespace Microsoft.XLANGs.Core
{
    using System.Collections.Generic;
    using System.Xml;

    public sealed class OperationInfo
    {
        public OperationInfo(string name, System.Web.Services.Description.OperationFlow flow, System.Type portType, System.Type requestType, System.Type responseType, System.Type[] faultTypes, string[] faultNames)
        {
            Name = name;
            Flow = flow;
            RequestType = requestType;
            ResponseType = responseType;
        }

        public string Name { get; }
        public System.Web.Services.Description.OperationFlow Flow { get; }
        public System.Type RequestType { get; }
        public System.Type ResponseType { get; }
    }

    // What a port knows of the orchestration instance it belongs to.
    public interface IServiceProxy
    {
        Context RootContext { get; }
    }

    // The context that the messages of one orchestration instance are created in.
    public sealed class Context
    {
    }

    public abstract class PortBase
    {
        private readonly IServiceProxy service;
        private readonly List<KeyValuePair<OperationInfo, XMessage>> queue = new List<KeyValuePair<OperationInfo, XMessage>>();
        internal readonly List<XMessage> Sent = new List<XMessage>();
        internal string Address;

        protected PortBase(int portInfo, IServiceProxy s)
        {
            service = s;
        }

        protected PortBase(PortBase p)
        {
            service = p.service;
            Address = p.Address;
        }

        public abstract PortBase Clone();

        // A one-way send is handed to the host; a request-response send on a web port calls the
        // service through the proxy named by WSDLProxyNameAttribute, and queues its answer.
        public void SendMessage(OperationInfo operation, XMessage message)
        {
            Microsoft.XLANGs.BaseTypes.WSDLProxyNameAttribute proxy = (Microsoft.XLANGs.BaseTypes.WSDLProxyNameAttribute)System.Attribute.GetCustomAttribute(GetType(), typeof(Microsoft.XLANGs.BaseTypes.WSDLProxyNameAttribute));
            if (proxy == null || operation.Flow != System.Web.Services.Description.OperationFlow.RequestResponse)
            {
                Sent.Add(message);
                return;
            }
            System.Web.Services.Protocols.WebClientProtocol client = (System.Web.Services.Protocols.WebClientProtocol)System.Activator.CreateInstance(proxy.Proxy);
            client.Url = Address;
            System.Reflection.MethodInfo method = proxy.Proxy.GetMethod(operation.Name);
            System.Reflection.ParameterInfo[] parameters = method.GetParameters();
            object[] arguments = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                arguments[i] = message.Parts[i].RetrieveAs(parameters[i].ParameterType);
            }
            object result;
            try
            {
                result = method.Invoke(client, arguments);
            }
            catch (System.Reflection.TargetInvocationException e)
            {
                // The orchestration sees the proxy's own exception, a SOAP fault as SoapException.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            XMessage response = (XMessage)System.Activator.CreateInstance(operation.ResponseType, operation.Name, service.RootContext);
            response.Parts[0].LoadFrom(result);
            Enqueue(operation, response);
        }

        // Takes the first queued message of the operation that the correlation (if any) accepts,
        // waiting up to the timeout; null when none comes in time.
        public XMessage ReceiveMessage(OperationInfo operation, Correlation follows, System.TimeSpan timeout)
        {
            System.Diagnostics.Stopwatch waited = System.Diagnostics.Stopwatch.StartNew();
            lock (queue)
            {
                while (true)
                {
                    int i = queue.FindIndex(entry => entry.Key == operation && (follows == null || follows.Matches(entry.Value)));
                    if (i >= 0)
                    {
                        XMessage message = queue[i].Value;
                        queue.RemoveAt(i);
                        return message;
                    }
                    System.TimeSpan left = timeout == System.Threading.Timeout.InfiniteTimeSpan ? timeout : timeout - waited.Elapsed;
                    if (timeout != System.Threading.Timeout.InfiniteTimeSpan && left <= System.TimeSpan.Zero)
                    {
                        return null;
                    }
                    System.Threading.Monitor.Wait(queue, left);
                }
            }
        }

        // A document from the host becomes the message type of this port's operations whose key
        // matches its root, stamped with the receive port it came through.
        internal void Submit(XmlDocument document, string receivePort, string portName)
        {
            XmlElement root = document.DocumentElement;
            string key = root.NamespaceURI.Length == 0 ? root.LocalName : root.NamespaceURI + "#" + root.LocalName;
            System.Collections.Hashtable operations = (System.Collections.Hashtable)GetType().GetProperty("OperationsInformation").GetValue(null);
            foreach (OperationInfo operation in operations.Values)
            {
                Microsoft.XLANGs.BaseTypes.MessageTypeAttribute messageType = (Microsoft.XLANGs.BaseTypes.MessageTypeAttribute)System.Attribute.GetCustomAttribute(operation.RequestType, typeof(Microsoft.XLANGs.BaseTypes.MessageTypeAttribute));
                if (messageType.Key == key)
                {
                    XMessage message = (XMessage)System.Activator.CreateInstance(operation.RequestType, portName, service.RootContext);
                    message.Parts[0].LoadFrom(document);
                    message.SetPropertyValue(typeof(BTS.ReceivePortID), receivePort);
                    Enqueue(operation, message);
                    return;
                }
            }
            throw new System.InvalidOperationException(string.Format("A message of type '{0}' is not accepted on port '{1}'.", key, portName));
        }

        private void Enqueue(OperationInfo operation, XMessage message)
        {
            lock (queue)
            {
                queue.Add(new KeyValuePair<OperationInfo, XMessage>(operation, message));
                System.Threading.Monitor.PulseAll(queue);
            }
        }
    }

    public abstract class XMessage
    {
        internal readonly List<XLANGPart> Parts = new List<XLANGPart>();
        private readonly Dictionary<System.Type, object> properties = new Dictionary<System.Type, object>();

        protected XMessage(string msgName, Context ctx)
        {
        }

        public object GetPropertyValue(System.Type property)
        {
            object value;
            properties.TryGetValue(property, out value);
            return value;
        }

        public void SetPropertyValue(System.Type property, object value)
        {
            properties[property] = value;
        }
    }

    // A part holds one XML document. Objects go in and come out through XmlSerializer, rooted by
    // the Schema attribute of the part class's static PartSchema.
    public abstract class XLANGPart
    {
        private XmlDocument document;

        public void LoadFrom(object source)
        {
            document = source as XmlDocument;
            if (document == null)
            {
                document = new XmlDocument();
                using (XmlWriter writer = document.CreateNavigator().AppendChild())
                {
                    Serializer(source.GetType()).Serialize(writer, source);
                }
            }
        }

        public object RetrieveAs(System.Type type)
        {
            if (type == typeof(XmlDocument))
            {
                return document;
            }
            return Serializer(type).Deserialize(new XmlNodeReader(document));
        }

        // A serializer made with a root of its own loads an assembly that is never unloaded, so
        // one is kept for each part class and type.
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<System.Tuple<System.Type, System.Type>, System.Xml.Serialization.XmlSerializer> serializers = new System.Collections.Concurrent.ConcurrentDictionary<System.Tuple<System.Type, System.Type>, System.Xml.Serialization.XmlSerializer>();

        private System.Xml.Serialization.XmlSerializer Serializer(System.Type type)
        {
            return serializers.GetOrAdd(System.Tuple.Create(GetType(), type), key =>
            {
                object schema = GetType().GetProperty("PartSchema").GetValue(null);
                Microsoft.XLANGs.BaseTypes.SchemaAttribute root = (Microsoft.XLANGs.BaseTypes.SchemaAttribute)System.Attribute.GetCustomAttribute(schema.GetType(), typeof(Microsoft.XLANGs.BaseTypes.SchemaAttribute));
                System.Xml.Serialization.XmlRootAttribute element = new System.Xml.Serialization.XmlRootAttribute(root.RootElement);
                element.Namespace = root.TargetNamespace;
                return new System.Xml.Serialization.XmlSerializer(type, element);
            });
        }
    }

    public abstract class XSDPart : XLANGPart
    {
        protected XSDPart(XMessage msg, string name, int index)
        {
        }
    }

    public abstract class CorrelationType
    {
        public abstract Microsoft.XLANGs.BaseTypes.PropertyBase[] Properties { get; }
    }

    // A correlation set: the values of its type's properties, taken from the message that
    // initializes it; a receive that follows it takes only messages with the same values.
    public sealed class Correlation
    {
        private readonly CorrelationType type;
        private object[] values;

        public Correlation(CorrelationType type)
        {
            this.type = type;
        }

        public void Initialize(XMessage message)
        {
            values = Values(message);
        }

        internal bool Matches(XMessage message)
        {
            return System.Linq.Enumerable.SequenceEqual(values, Values(message));
        }

        private object[] Values(XMessage message)
        {
            return System.Array.ConvertAll(type.Properties, property => message.GetPropertyValue(property.GetType()));
        }
    }
}

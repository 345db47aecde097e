// Stand-in for the BizTalk runtime (Microsoft.BizTalk.XLANGs.BTXEngine): the port and message
// bases the generated code derives from, and the orchestration base that the host drives.
namespace Microsoft.BizTalk.XLANGs.BTXEngine
{
    using System.Xml;
    using Microsoft.XLANGs.Core;

    public abstract class BTXPortBase : PortBase
    {
        protected BTXPortBase(int portInfo, IServiceProxy s) : base(portInfo, s)
        {
        }

        protected BTXPortBase(BTXPortBase p) : base(p)
        {
        }
    }

    public abstract class BTXMessage : XMessage
    {
        protected BTXMessage(string msgName, Context ctx) : base(msgName, ctx)
        {
        }

        public void AddPart(string partName, int partIndex, XLANGPart part)
        {
            Parts.Insert(partIndex, part);
        }
    }

    // An orchestration instance. The host binds its ports' addresses and submits documents to
    // its ports, by the names of its port fields, runs its body and reads what it sent.
    public abstract class BTXService : IServiceProxy
    {
        private readonly Context context = new Context();

        public Context RootContext
        {
            get { return context; }
        }

        public abstract void Body();

        public void Bind(string portName, string address)
        {
            Port(portName).Address = address;
        }

        public void Submit(string portName, XmlDocument document, string receivePort)
        {
            Port(portName).Submit(document, receivePort, portName);
        }

        // The body part of each message sent on a one-way port, in order.
        public System.Collections.Generic.List<XmlDocument> Sent(string portName)
        {
            return Port(portName).Sent.ConvertAll(message => (XmlDocument)message.Parts[0].RetrieveAs(typeof(XmlDocument)));
        }

        // A map is compiled once, as the script it compiles is an assembly that is never unloaded.
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<System.Type, System.Xml.Xsl.XslCompiledTransform> transforms = new System.Collections.Concurrent.ConcurrentDictionary<System.Type, System.Xml.Xsl.XslCompiledTransform>();

        // Runs a map from a source part into a target part; scripts are enabled, as maps use them.
        protected void ApplyTransform(System.Type map, XLANGPart source, XLANGPart target)
        {
            System.Xml.Xsl.XslCompiledTransform xslt;
            if (!transforms.TryGetValue(map, out xslt))
            {
                Microsoft.XLANGs.BaseTypes.TransformBase transform = (Microsoft.XLANGs.BaseTypes.TransformBase)System.Activator.CreateInstance(map);
                xslt = new System.Xml.Xsl.XslCompiledTransform();
                xslt.Load(XmlReader.Create(new System.IO.StringReader(transform.XmlContent)), new System.Xml.Xsl.XsltSettings(false, true), null);
                xslt = transforms.GetOrAdd(map, xslt);
            }
            XmlDocument result = new XmlDocument();
            using (XmlWriter writer = result.CreateNavigator().AppendChild())
            {
                xslt.Transform(new XmlNodeReader((XmlDocument)source.RetrieveAs(typeof(XmlDocument))), writer);
            }
            target.LoadFrom(result);
        }

        private PortBase Port(string name)
        {
            return (PortBase)GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(this);
        }
    }
}

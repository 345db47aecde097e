// Stand-in for the BizTalk runtime (Microsoft.XLANGs.BaseTypes): the attributes, enumerations
// and base classes that the generated application code is compiled against.
namespace Microsoft.XLANGs.BaseTypes
{
    public enum EXLangSAccess { easpublic, ePublic, eInternal }

    public enum EXLangSMessageInfo { eThirdKind, eRequest, eResponse }

    public enum SchemaTypeEnum { Document }

    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class PortTypeAttribute : System.Attribute
    {
        public PortTypeAttribute(EXLangSAccess access, string description)
        {
            Access = access;
            Description = description;
        }

        public EXLangSAccess Access { get; }
        public string Description { get; }
    }

    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
    public sealed class PortTypeOperationAttribute : System.Attribute
    {
        public PortTypeOperationAttribute(string name, System.Type[] messageTypes, string[] faultNames)
        {
            Name = name;
            MessageTypes = messageTypes;
            FaultNames = faultNames;
        }

        public string Name { get; }
        public System.Type[] MessageTypes { get; }
        public string[] FaultNames { get; }
    }

    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class SchemaTypeAttribute : System.Attribute
    {
        public SchemaTypeAttribute(SchemaTypeEnum type)
        {
            Type = type;
        }

        public SchemaTypeEnum Type { get; }
    }

    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class SchemaRootsAttribute : System.Attribute
    {
        public SchemaRootsAttribute(string[] roots)
        {
            Roots = roots;
        }

        public string[] Roots { get; }
    }

    // The root element a schema class stands for; message parts are rooted by it.
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class SchemaAttribute : System.Attribute
    {
        public SchemaAttribute(string targetNamespace, string rootElement)
        {
            TargetNamespace = targetNamespace;
            RootElement = rootElement;
        }

        public string TargetNamespace { get; }
        public string RootElement { get; }
    }

    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
    public sealed class SchemaReferenceAttribute : System.Attribute
    {
        public SchemaReferenceAttribute(string name, System.Type schema)
        {
            Name = name;
            Schema = schema;
        }

        public string Name { get; }
        public System.Type Schema { get; }
    }

    // The last argument is the message type key, "namespace#root" ("root" without a namespace).
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class MessageTypeAttribute : System.Attribute
    {
        public MessageTypeAttribute(EXLangSAccess access, EXLangSMessageInfo info, string name, System.Type[] schemas, string[] partNames, System.Type[] partTypes, int bodyPartIndex, string key)
        {
            Access = access;
            Info = info;
            Name = name;
            Schemas = schemas;
            PartNames = partNames;
            PartTypes = partTypes;
            BodyPartIndex = bodyPartIndex;
            Key = key;
        }

        public EXLangSAccess Access { get; }
        public EXLangSMessageInfo Info { get; }
        public string Name { get; }
        public System.Type[] Schemas { get; }
        public string[] PartNames { get; }
        public System.Type[] PartTypes { get; }
        public int BodyPartIndex { get; }
        public string Key { get; }
    }

    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class BPELExportableAttribute : System.Attribute
    {
        public BPELExportableAttribute(bool exportable)
        {
            Exportable = exportable;
        }

        public bool Exportable { get; }
    }

    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class TargetXmlNamespaceAttribute : System.Attribute
    {
        public TargetXmlNamespaceAttribute(string targetNamespace)
        {
            TargetNamespace = targetNamespace;
        }

        public string TargetNamespace { get; }
    }

    // Names the SOAP client class that a web port type calls through.
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class WSDLProxyNameAttribute : System.Attribute
    {
        public WSDLProxyNameAttribute(System.Type proxy)
        {
            Proxy = proxy;
        }

        public System.Type Proxy { get; }
    }

    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class WebServiceUrlAttribute : System.Attribute
    {
        public WebServiceUrlAttribute(string url)
        {
            Url = url;
        }

        public string Url { get; }
    }

    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class DistinguishedFieldAttribute : System.Attribute
    {
    }

    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class CorrelationTypeAttribute : System.Attribute
    {
        public CorrelationTypeAttribute(EXLangSAccess access, string[] properties)
        {
            Access = access;
            Properties = properties;
        }

        public EXLangSAccess Access { get; }
        public string[] Properties { get; }
    }

    public abstract class SchemaBase
    {
        public abstract string XmlContent { get; }
        public abstract string[] RootNodes { get; }
        protected abstract object RawSchema { get; set; }
    }

    public abstract class TransformBase
    {
        public abstract string XmlContent { get; }
        public abstract string XsltArgumentListContent { get; }
        public abstract string[] SourceSchemas { get; }
        public abstract string[] TargetSchemas { get; }
    }

    // A message context property; its type is its name.
    public abstract class PropertyBase
    {
    }
}

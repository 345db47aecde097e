/*
 * Defines a public one-way port type with a single operation, Operation_1, whose message is the
 * GetCatalog_response type from the RetailerSoapService proxy types. The class attributes and the
 * static OperationInfo field both describe that operation. OperationsInformation publishes the
 * OperationInfo under its name, and Clone uses the copy constructor to build a new port from an
 * existing one.
 */
namespace GetCatalog{
    using System;
    using System.Collections;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    


        /// <summary>
        /// The operation name and message type in these attributes match the ones given to the
        /// OperationInfo field below, so a change to one must be made in both places.
        /// </summary>
        [PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.easpublic, @"")]
        [PortTypeOperationAttribute(@"Operation_1", new System.Type[] {typeof(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.GetCatalog_response)}, new string[] {})]
        [Serializable]
        internal sealed class SaveCatalogType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase
        {
            
            public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.easpublic;
            // OneWay flow means the operation carries a single message with no reply.
            public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo (@"Operation_1", System.Web.Services.Description.OperationFlow.OneWay, typeof(GetCatalog.SaveCatalogType), typeof(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.GetCatalog_response), null, new System.Type[] {} , new string[] {} );
            
            public SaveCatalogType (int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                    base(portInfo, s)
            {
            }
            
            public SaveCatalogType (SaveCatalogType p) : 
                    base(p)
            {
            }
            
            // The copy constructor passes the source port to the base class, which builds the new
            // instance from it.
            public override Microsoft.XLANGs.Core.PortBase Clone ()
            {
                    return new SaveCatalogType(this);
            }
            
            public static System.Collections.Hashtable OperationsInformation
            {
                get
                {
                    // A new table is built on every read, so each caller gets its own table, but
                    // every table holds the same shared OperationInfo object.
                    System.Collections.Hashtable ht = new System.Collections.Hashtable();
                    ht[@"Operation_1"] = Operation_1;
                    return ht;
                }
            }
        }
    
}

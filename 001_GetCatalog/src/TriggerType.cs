/*
 * Defines a public one-way port type whose single operation, Operation_1, carries the
 * GetCatalog_Trigger message type. The operation is described twice, once in the class attributes
 * and once in the static OperationInfo field. OperationsInformation exposes that OperationInfo by
 * name, and Clone copies a port through the copy constructor.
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
        /// The message type listed in PortTypeOperationAttribute is the same type passed to the
        /// OperationInfo below, and the two must stay in step.
        /// </summary>
        [PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.easpublic, @"")]
        [PortTypeOperationAttribute(@"Operation_1", new System.Type[] {typeof(GetCatalog.__messagetype_GetCatalog_Trigger)}, new string[] {})]
        [Serializable]
        internal sealed class TriggerType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase
        {
            
            public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.easpublic;
            // A one-way operation delivers only the trigger message and expects no response.
            public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo (@"Operation_1", System.Web.Services.Description.OperationFlow.OneWay, typeof(GetCatalog.TriggerType), typeof(GetCatalog.__messagetype_GetCatalog_Trigger), null, new System.Type[] {} , new string[] {} );
            
            public TriggerType (int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                    base(portInfo, s)
            {
            }
            
            public TriggerType (TriggerType p) : 
                    base(p)
            {
            }
            
            public override Microsoft.XLANGs.Core.PortBase Clone ()
            {
                    // Cloning goes through the copy constructor, so the base class state is
                    // carried into the new port.
                    return new TriggerType(this);
            }
            
            public static System.Collections.Hashtable OperationsInformation
            {
                get
                {
                    // Each read of this property returns a fresh Hashtable with one entry, keyed
                    // by the operation name, pointing to the shared static OperationInfo.
                    System.Collections.Hashtable ht = new System.Collections.Hashtable();
                    ht[@"Operation_1"] = Operation_1;
                    return ht;
                }
            }
        }
    
}

/*
 * Defines a port type with one one-way operation, Operation_1, whose only message is the RSS
 * message type. Its static constructor builds the OperationInfo once, and OperationsInformation
 * exposes it by name. Clone relies on the copy constructor.
 */
namespace RssAggregator {
    using System;
    
    
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Operation_1", new System.Type[] {
        typeof(global::RssAggregator.__messagetype_RssAggregator_RSS)}, new string[0])]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    internal sealed class RssFeedType : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        public static Microsoft.XLANGs.Core.OperationInfo Operation_1;
        
        public RssFeedType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        // Copy constructor, used by Clone so each copy keeps the base port's state.
        public RssFeedType(RssAggregator.RssFeedType p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            return new global::RssAggregator.RssFeedType(this);
        }
        
        // Builds a fresh Hashtable on each call, keyed by the operation name string, pointing at
        // the shared static OperationInfo.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable t = new System.Collections.Hashtable();
                t["Operation_1"] = Operation_1;
                return t;
            }
        }
        
        // Declared as OneWay with the RSS type as its message; the null argument and the empty
        // arrays fit an operation with no reply or fault messages.
        static RssFeedType() {
            RssAggregator.RssFeedType.Operation_1 = new Microsoft.XLANGs.Core.OperationInfo("Operation_1", System.Web.Services.Description.OperationFlow.OneWay, typeof(RssAggregator.RssFeedType), typeof(global::RssAggregator.__messagetype_RssAggregator_RSS), null, new System.Type[0], new string[0]);
        }
    }
}

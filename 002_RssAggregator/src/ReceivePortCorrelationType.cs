/*
 * Defines a correlation type whose only property is the promoted BTS.ReceivePortID. Correlation
 * sets of this type therefore match messages by the receive port they came through.
 */
namespace RssAggregator {
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    
    
    [Microsoft.XLANGs.BaseTypes.CorrelationTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, new string[] {
        "BTS.ReceivePortID"})]
    internal sealed class ReceivePortCorrelationType : global::Microsoft.XLANGs.Core.CorrelationType {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        private static Microsoft.XLANGs.BaseTypes.PropertyBase[] _properties;
        
        // Returns the same static array as PropertiesList, not a copy, so changing an element
        // changes it for every user.
        public override Microsoft.XLANGs.BaseTypes.PropertyBase[] Properties {
            get {
                return _properties;
            }
        }
        
        public static Microsoft.XLANGs.BaseTypes.PropertyBase[] PropertiesList {
            get {
                return _properties;
            }
        }
        
        // Runs once before first use of the type, so both property getters never see a null array.
        static ReceivePortCorrelationType() {
            RssAggregator.ReceivePortCorrelationType._properties = new Microsoft.XLANGs.BaseTypes.PropertyBase[] {
                    new global::BTS.ReceivePortID()};
        }
    }
}

// Stand-in for the BizTalk runtime (BTS): the message context property that names the receive
// port a message came in through.
namespace BTS
{
    public sealed class ReceivePortID : Microsoft.XLANGs.BaseTypes.PropertyBase
    {
    }
}

namespace RssAggregator
{
    using System;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.XPath;
    using Microsoft.BizTalk.XLANGs.BTXEngine;


    /// <summary>
    /// Gathers the feeds that arrive through one receive port into one headline list and sends
    /// it on as an HTML report once no further feed comes within the delay.
    /// </summary>
    public sealed class RssAggregatorOrchestration : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        // How long the listen waits for a further feed before the report is made.
        private const int FeedDelaySeconds = 3;

        private global::RssAggregator.RssFeedType Port_RssFeed;
        private global::RssAggregator.SendResultType Port_SendResult;
        private global::Microsoft.XLANGs.Core.Correlation ReceivePortCorrelation;

        public RssAggregatorOrchestration()
        {
            Port_RssFeed = new global::RssAggregator.RssFeedType(0, this);
            Port_SendResult = new global::RssAggregator.SendResultType(1, this);
            ReceivePortCorrelation = new global::Microsoft.XLANGs.Core.Correlation(new global::RssAggregator.ReceivePortCorrelationType());
        }

        public override void Body()
        {
            global::RssAggregator.__messagetype_RssAggregator_RSS Feed = (global::RssAggregator.__messagetype_RssAggregator_RSS)Port_RssFeed.ReceiveMessage(global::RssAggregator.RssFeedType.Operation_1, null, System.Threading.Timeout.InfiniteTimeSpan);
            ReceivePortCorrelation.Initialize(Feed);
            global::RssAggregator.__messagetype_RssAggregator_Headlines Headlines = new global::RssAggregator.__messagetype_RssAggregator_Headlines("Headlines", RootContext);
            ApplyTransform(typeof(global::RssAggregator.RssToHeadlines), Feed.part, Headlines.part);

            while (true)
            {
                Feed = (global::RssAggregator.__messagetype_RssAggregator_RSS)Port_RssFeed.ReceiveMessage(global::RssAggregator.RssFeedType.Operation_1, ReceivePortCorrelation, System.TimeSpan.FromSeconds(FeedDelaySeconds));
                if (Feed == null)
                {
                    // The delay branch of the listen: no further feed came.
                    break;
                }
                global::RssAggregator.__messagetype_RssAggregator_Headlines FeedHeadlines = new global::RssAggregator.__messagetype_RssAggregator_Headlines("FeedHeadlines", RootContext);
                ApplyTransform(typeof(global::RssAggregator.RssToHeadlines), Feed.part, FeedHeadlines.part);

                // The gathered list is built anew, with the feed's items block appended under the root.
                System.Xml.XmlDocument gathered = (System.Xml.XmlDocument)((System.Xml.XmlDocument)Headlines.part.RetrieveAs(typeof(System.Xml.XmlDocument))).Clone();
                foreach (System.Xml.XmlNode items in XPathUtilities.XPath(FeedHeadlines.part, "/*[local-name()='headlines']/items"))
                {
                    gathered.DocumentElement.AppendChild(gathered.ImportNode(items, true));
                }
                Headlines = new global::RssAggregator.__messagetype_RssAggregator_Headlines("Headlines", RootContext);
                Headlines.part.LoadFrom(gathered);
            }

            global::RssAggregator.__messagetype_RssAggregator_HTML Report = new global::RssAggregator.__messagetype_RssAggregator_HTML("Report", RootContext);
            ApplyTransform(typeof(global::RssAggregator.HeadlinesToHtml), Headlines.part, Report.part);
            Port_SendResult.SendMessage(global::RssAggregator.SendResultType.Operation_1, Report);
        }
    }
}

/*
 * Drives the RSS aggregator orchestration with feeds built in memory and checks the one HTML page
 * it sends to Port_SendResult. Feeds are submitted to Port_RssFeed, each with a receive port name,
 * before Body runs, and the page is then read by XPath over its html, head and body elements. The
 * tests check which feeds' items reach the page and in what order, the page's fixed parts when
 * there are no items, that a second report loads no new assemblies, and that a document that is
 * not RSS is refused at submission.
 */
namespace Tests
{
    using System.Linq;
    using System.Xml;
    using Xunit;

    public class RssAggregatorTests
    {
        private static XmlDocument Feed(params string[] titles)
        {
            return TestRetailer.Xml("<rss version='2.0'><channel><title>t</title>"
                + string.Concat(titles.Select(title => "<item><title>" + title + "</title><link>http://feeds.test/" + title + "</link></item>"))
                + "</channel></rss>");
        }

        /// <summary>
        /// Body runs to its end first, and Single then fails the test unless exactly one message
        /// was sent on Port_SendResult.
        /// </summary>
        private static XmlDocument Report(RssAggregator.RssAggregatorOrchestration orchestration)
        {
            orchestration.Body();
            return orchestration.Sent("Port_SendResult").Single();
        }

        [Fact]
        public void FeedsThroughOneReceivePortMakeOnePageInFeedOrder()
        {
            RssAggregator.RssAggregatorOrchestration orchestration = new RssAggregator.RssAggregatorOrchestration();
            orchestration.Submit("Port_RssFeed", Feed("a1", "a2"), "ReceiveRss");
            // This feed comes through another receive port and is expected nowhere on the page.
            orchestration.Submit("Port_RssFeed", Feed("other"), "AnotherReceivePort");
            orchestration.Submit("Port_RssFeed", Feed("b1"), "ReceiveRss");
            XmlDocument page = Report(orchestration);

            Assert.Equal("Aggregated RSS Report", page.SelectSingleNode("/html/body/h1").InnerText.Trim());
            // A long date and time: a day name, a month name, a day of one or two digits, a comma,
            // a four-digit year, then hours and minutes of two digits each.
            Assert.Matches(@"^\w+day \w+ \d{1,2}, \d{4} \d\d:\d\d$", page.SelectSingleNode("/html/body/h3").InnerText.Trim());
            string[] links = page.SelectNodes("/html/body/p/a").Cast<XmlElement>().Select(a => a.GetAttribute("href") + " " + a.InnerText.Trim()).ToArray();
            // Links keep submission order, a1 and a2 from the first feed and then b1, each href
            // paired with its title text.
            Assert.Equal(new[] { "http://feeds.test/a1 a1", "http://feeds.test/a2 a2", "http://feeds.test/b1 b1" }, links);
        }

        [Fact]
        public void FeedWithoutItemsGivesThePageWithoutLinks()
        {
            RssAggregator.RssAggregatorOrchestration orchestration = new RssAggregator.RssAggregatorOrchestration();
            orchestration.Submit("Port_RssFeed", Feed(), "ReceiveRss");
            XmlDocument page = Report(orchestration);

            Assert.Equal("Aggregated RSS Report", page.SelectSingleNode("/html/head/title").InnerText.Trim());
            Assert.NotEmpty(page.SelectSingleNode("/html/body/h3").InnerText.Trim());
            Assert.NotNull(page.SelectSingleNode("/html/body/hr"));
            // No items means no anchor anywhere on the page, while the title, the date heading and
            // the rule are still written.
            Assert.Null(page.SelectSingleNode("//a"));
        }

        [Fact]
        public void RepeatedReportsLoadNoFurtherAssemblies()
        {
            // The first report loads what every report needs, the compiled script of its map included.
            RssAggregator.RssAggregatorOrchestration first = new RssAggregator.RssAggregatorOrchestration();
            first.Submit("Port_RssFeed", Feed("a1"), "ReceiveRss");
            Report(first);
            // Counted after the first report, so one-time loads are left out.
            int loaded = System.AppDomain.CurrentDomain.GetAssemblies().Length;
            RssAggregator.RssAggregatorOrchestration second = new RssAggregator.RssAggregatorOrchestration();
            second.Submit("Port_RssFeed", Feed("b1"), "ReceiveRss");
            Report(second);
            Assert.Equal(loaded, System.AppDomain.CurrentDomain.GetAssemblies().Length);
        }

        [Fact]
        public void DocumentThatIsNotRssIsRefused()
        {
            RssAggregator.RssAggregatorOrchestration orchestration = new RssAggregator.RssAggregatorOrchestration();
            System.InvalidOperationException refused = Assert.Throws<System.InvalidOperationException>(
                () => orchestration.Submit("Port_RssFeed", TestRetailer.Xml("<feed xmlns='http://www.w3.org/2005/Atom' />"), "ReceiveRss"));
            // RSS has no namespace, so its key is the bare root rss; the Atom root's key joins its
            // namespace and root with '#', and the refusal names that key.
            Assert.Contains("http://www.w3.org/2005/Atom#feed", refused.Message);
        }
    }
}

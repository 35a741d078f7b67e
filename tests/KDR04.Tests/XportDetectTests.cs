/*
 * Checks that XportDetect's broadcast discovery reports a KDR04StandIn on loopback, and reports
 * nothing when no device answers.
 */
using System.Net;
using ControllerStandIn;
using Xport;
using Xunit;

namespace KDR04.Tests
{
    public class XportDetectTests
    {
        public XportDetectTests()
        {
            // xUnit builds a new instance for each test, so every test broadcasts on the loopback
            // network and not on the real one.
            XportDetect.BroadcastAddress = IPAddress.Parse("127.255.255.255");
        }

        [Fact]
        public void DiscoveryFindsTheStandInOnLoopback()
        {
            KDR04StandIn standIn = new KDR04StandIn(IPAddress.Loopback, 0, 30718);
            standIn.Start();
            try
            {
                Assert.Contains("127.0.0.1", XportDetect.GetAddress(500));
            }
            finally
            {
                standIn.Stop();
            }
        }

        [Fact]
        public void DiscoveryListsNothingWhenNobodyAnswers()
        {
            Assert.Empty(XportDetect.GetAddress(300));
        }
    }
}

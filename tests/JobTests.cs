/*
 * Runs OutboundCallFlowManager and OutboundCallFlowService against a service that the StandIn
 * fixture starts at the endpoint the config's OutboundCallFlow entry gives. Each test starts its
 * own call flow, so no test relies on a call id made by another. The async test chains two
 * operations through their completed events and waits on a ManualResetEvent.
 */
using System;
using System.Threading;
using System.Xml;
using SYRIVO.Sdk.Core;
using SYRIVO.Sdk.OutboundCallFlowCapability;
using Xunit;

namespace Tests
{
    // Starts the stand-in in stubs/ at the endpoint that the tests' App.config gives.
    public sealed class StandIn
    {
        public StandIn()
        {
            // xUnit creates this fixture once, before the first test in JobTests, so the listener
            // is started once for the class.
            Stubs.OutboundCallFlowStandIn.Start(Configuration.resolveServiceEndpoint("OutboundCallFlow"));
        }
    }

    public class JobTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// xUnit creates a new JobTests instance for each test, so each test gets its own manager,
        /// while all of them use the one service.
        /// </summary>
        private readonly OutboundCallFlowManager manager = new OutboundCallFlowManager();

        [Fact]
        public void StartCallFlowIssuesANewCallId()
        {
            string first = manager.StartCallFlow("say hello");
            Assert.False(string.IsNullOrEmpty(first));
            // A second start of the same call flow must get a different id.
            Assert.NotEqual(first, manager.StartCallFlow("say hello"));
        }

        [Fact]
        public void GetCallFlowInformationTellsTheCall()
        {
            string callId = manager.StartCallFlow("say hello");
            string information = manager.GetCallFlowInformation(callId);
            Assert.Contains(callId, information);
            Assert.Contains("started", information);
            Assert.Contains("say hello", information);
        }

        [Fact]
        public void StopCallFlowStopsTheCall()
        {
            string callId = manager.StartCallFlow("say hello");
            Assert.Equal("stopped", manager.StopCallFlow(callId));
            // The stop must last: information read afterwards reports the stopped state.
            Assert.Contains("stopped", manager.GetCallFlowInformation(callId));
        }

        [Fact]
        public void AsyncOperationsRaiseTheirCompletedEvents()
        {
            OutboundCallFlowService service = new OutboundCallFlowService();
            string callId = null, information = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // The start handler issues the information request itself, so the two operations run
            // in order without blocking the test thread.
            service.startCallFlowCompleted += (sender, e) =>
            {
                callId = e.Result;
                service.getCallFlowInformationAsync(callId);
            };
            service.getCallFlowInformationCompleted += (sender, e) =>
            {
                // The result is cast to XmlNode[], and the first node's text must contain the call
                // id checked below.
                information = ((XmlNode[])e.Result)[0].InnerText;
                done.Set();
            };
            service.startCallFlowAsync("say hello");
            // The ten-second bound means that if either handler fails and done is never set, the
            // test fails here instead of hanging.
            Assert.True(done.WaitOne(TimeSpan.FromSeconds(10)));
            Assert.Contains(callId, information);
        }

        [Fact]
        public void AnUnknownCallIdIsABadArgument()
        {
            // An unknown id must reach the caller as ArgumentException, the type ExceptionResolver
            // gives a Client fault, with the id in its message.
            ArgumentException ex = Assert.Throws<ArgumentException>(() => manager.StopCallFlow("no-such-call"));
            Assert.Contains("no-such-call", ex.Message);
        }
    }
}

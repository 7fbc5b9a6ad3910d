/*
 * xUnit checks of OutboundCallFlowManager's argument checks and of how ExceptionResolver maps SOAP
 * fault codes to exceptions. Unlike JobTests, this class uses no fixture, so no service is started
 * for it.
 */
using System;
using System.Web.Services.Protocols;
using SYRIVO.Sdk.Core;
using SYRIVO.Sdk.OutboundCallFlowCapability;
using Xunit;

namespace Tests
{
    public class CoreTests
    {
        [Fact]
        public void BadArgumentsFailBeforeAnyRequest()
        {
            OutboundCallFlowManager manager = new OutboundCallFlowManager();
            Func<string, string>[] calls = { manager.StartCallFlow, manager.StopCallFlow, manager.GetCallFlowInformation };
            // Parallel to calls: names[i] is the parameter name that calls[i] must report.
            string[] names = { "callFlow", "callId", "callId" };
            for (int i = 0; i < calls.Length; i++)
            {
                // Null must give ArgumentNullException. Assert.Throws matches the exact type, so
                // the single-space case passes only with ArgumentException itself, not a subclass.
                // Each case must report ParamName as names[i].
                Assert.Equal(names[i], Assert.Throws<ArgumentNullException>(() => calls[i](null)).ParamName);
                Assert.Equal(names[i], Assert.Throws<ArgumentException>(() => calls[i](" ")).ParamName);
            }
        }

        [Fact]
        public void FaultsBecomeArgumentOrInvalidOperationExceptions()
        {
            SoapException clientFault = new SoapException("bad call id", SoapException.ClientFaultCode);
            Exception derived = ExceptionResolver.Instance.DeriveException(clientFault);
            Assert.IsType<ArgumentException>(derived);
            Assert.Equal("bad call id", derived.Message);
            Assert.Same(clientFault, derived.InnerException);

            // Server is one example of a code other than Client, and any such code must become
            // InvalidOperationException.
            SoapException serverFault = new SoapException("service down", SoapException.ServerFaultCode);
            derived = ExceptionResolver.Instance.DeriveException(serverFault);
            Assert.IsType<InvalidOperationException>(derived);
            Assert.Equal("service down", derived.Message);
            Assert.Same(serverFault, derived.InnerException);
        }
    }
}

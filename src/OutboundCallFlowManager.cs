using System;
using System.Xml;
using SYRIVO.Sdk.Core;

namespace SYRIVO.Sdk.OutboundCallFlowCapability
{
    public class OutboundCallFlowManager
    {
        private OutboundCallFlowService outboundCallFlowService;

        public OutboundCallFlowManager()
        {
            // Each manager owns one proxy, whose endpoint is resolved once at construction.
            outboundCallFlowService = new OutboundCallFlowService();
        }

        public string StartCallFlow(string callFlow)
        {
            // Checked locally so a bad argument fails before any SOAP request is sent.
            ParameterValidation.Validate("callFlow", callFlow);               
            return outboundCallFlowService.startCallFlow(callFlow);
        }

        public string StopCallFlow(string callId)
        {
            ParameterValidation.Validate("callId", callId);               
            return outboundCallFlowService.stopCallFlow(callId);
        }

        public string GetCallFlowInformation(string callId)
        {
            ParameterValidation.Validate("callId", callId);               
            // The service returns an untyped object: a string, or the XML nodes of structured
            // information, whose text form is their XML. A null result would throw here.
            object callFlowInfo = outboundCallFlowService.getCallFlowInformation(callId);
            XmlNode[] nodes = callFlowInfo as XmlNode[];
            return nodes == null ? callFlowInfo.ToString() : string.Concat(Array.ConvertAll(nodes, node => node.OuterXml));
        }
    }
}

// A stand-in for the OutboundCallFlow SOAP service, so that the library can be tried and tested here.
// It places no telephone calls: it keeps each call flow it is given in memory, for as long as it runs,
// under a new call id, and answers SOAP 1.1 requests from what it keeps.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace Stubs
{
    public class OutboundCallFlowStandIn
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        // Call id to { state, call flow }.
        private readonly Dictionary<string, string[]> calls = new Dictionary<string, string[]>();

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8731/";
            Start(prefix);
            Console.WriteLine("OutboundCallFlow stand-in listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        public static void Start(string prefix)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            OutboundCallFlowStandIn standIn = new OutboundCallFlowStandIn();
            Thread thread = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    standIn.Serve(listener.GetContext());
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private void Serve(HttpListenerContext context)
        {
            string body;
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlNamespaceManager names = new XmlNamespaceManager(request.NameTable);
                names.AddNamespace("soap", SoapNamespace);
                XmlElement operation = request.SelectSingleNode("/soap:Envelope/soap:Body/*", names) as XmlElement;
                if (operation == null)
                {
                    throw new ArgumentException("The request has no operation in its SOAP body.");
                }
                body = "<" + operation.LocalName + "Response xmlns=\"" + SecurityElement.Escape(operation.NamespaceURI) + "\">"
                    + Answer(operation) + "</" + operation.LocalName + "Response>";
                context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                body = "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + SecurityElement.Escape(ex.Message) + "</faultstring></soap:Fault>";
                context.Response.StatusCode = 500;
            }
            byte[] answer = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNamespace
                + "\"><soap:Body>"
                + body + "</soap:Body></soap:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        }

        private string Answer(XmlElement operation)
        {
            switch (operation.LocalName)
            {
                case "startCallFlow":
                    string callFlow = Parameter(operation, "callFlow");
                    if (callFlow.Trim().Length == 0)
                    {
                        throw new ArgumentException("The call flow is empty.");
                    }
                    string callId = Guid.NewGuid().ToString();
                    this.calls[callId] = new string[] { "started", callFlow };
                    return Element("callId", callId);
                case "stopCallFlow":
                    string[] stopped = this.Call(Parameter(operation, "callId"));
                    stopped[0] = "stopped";
                    return Element("status", stopped[0]);
                case "getCallFlowInformation":
                    string askedId = Parameter(operation, "callId");
                    string[] call = this.Call(askedId);
                    return "<callFlowInfo>" + Element("callId", askedId) + Element("status", call[0])
                        + Element("callFlow", call[1]) + "</callFlowInfo>";
                default:
                    throw new ArgumentException("Unknown operation: " + operation.LocalName);
            }
        }

        private string[] Call(string callId)
        {
            if (!this.calls.ContainsKey(callId))
            {
                throw new ArgumentException("Unknown call id: '" + callId + "'.");
            }
            return this.calls[callId];
        }

        private static string Parameter(XmlElement operation, string name)
        {
            XmlElement parameter = operation.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == name);
            return parameter == null ? "" : parameter.InnerText;
        }

        private static string Element(string name, string value)
        {
            return "<" + name + ">" + SecurityElement.Escape(value) + "</" + name + ">";
        }
    }
}

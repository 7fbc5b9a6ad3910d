/*
 * Reads a call flow from the file named by its one argument, starts it through
 * OutboundCallFlowManager, and prints the call id, the call's information, the stop status and the
 * information again.
 */
using System;
using System.IO;
using SYRIVO.Sdk.OutboundCallFlowCapability;

namespace CallFlowExample
{
    public static class Program
    {
        // Starts the call flow in the file named by the argument, then stops it, printing what the service answers.
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: CallFlowExample.exe CALL_FLOW_FILE");
                // Exit code 2 marks a wrong argument count, kept apart from 1, which any exception
                // in the try block gives.
                return 2;
            }
            try
            {
                OutboundCallFlowManager manager = new OutboundCallFlowManager();
                string callId = manager.StartCallFlow(File.ReadAllText(args[0]));
                Console.WriteLine("Call id: " + callId);
                Console.WriteLine("Information: " + manager.GetCallFlowInformation(callId));
                Console.WriteLine("Status: " + manager.StopCallFlow(callId));
                Console.WriteLine("Information: " + manager.GetCallFlowInformation(callId));
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}

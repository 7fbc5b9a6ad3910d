using System;
using System.Web.Services.Protocols;

namespace SYRIVO.Sdk.Core
{
    public class ExceptionResolver
    {
        public static readonly ExceptionResolver Instance = new ExceptionResolver();

        // A fault in the caller's request is a bad argument; any other fault is the service's.
        public Exception DeriveException(SoapException ex)
        {
            if (ex.Code == SoapException.ClientFaultCode)
            {
                return new ArgumentException(ex.Message, ex);
            }
            return new InvalidOperationException(ex.Message, ex);
        }
    }
}

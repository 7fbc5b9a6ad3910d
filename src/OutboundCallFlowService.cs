namespace SYRIVO.Sdk.OutboundCallFlowCapability
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using SYRIVO.Sdk.Core;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "OutboundCallFlowSoapBinding", Namespace = "http://sdk.bt.com/2007/04/OutboundCallFlow")]
    public class OutboundCallFlowService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        private System.Threading.SendOrPostCallback startCallFlowOperationCompleted;

        private System.Threading.SendOrPostCallback stopCallFlowOperationCompleted;

        private System.Threading.SendOrPostCallback getCallFlowInformationOperationCompleted;

        public OutboundCallFlowService()
        {
            this.Url = Configuration.resolveServiceEndpoint("OutboundCallFlow");
        }

        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
            }
        }

        /// <remarks />
        public event startCallFlowCompletedEventHandler startCallFlowCompleted;

        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.bt.com/2007/04/OutboundCallFlow#startCallFlow", RequestNamespace = "http://sdk.bt.com/2007/04/OutboundCallFlow", ResponseNamespace = "http://sdk.bt.com/2007/04/OutboundCallFlow", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("callId")]
        public string startCallFlow(object callFlow)
        {
            object[] results = null;

            try
            {
                results = this.Invoke("startCallFlow", new object[] {
                        callFlow});
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        private void OnstartCallFlowOperationCompleted(object arg)
        {
            if ((this.startCallFlowCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.startCallFlowCompleted(this, new startCallFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void startCallFlowAsync(object callFlow)
        {
            this.startCallFlowAsync(callFlow, null);
        }
        
        /// <remarks/>
        public void startCallFlowAsync(object callFlow, object userState)
        {
            if ((this.startCallFlowOperationCompleted == null))
            {
                this.startCallFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstartCallFlowOperationCompleted);
            }
            this.InvokeAsync("startCallFlow", new object[] {
                        callFlow}, this.startCallFlowOperationCompleted, userState);
        }

        /// <remarks />
        public event stopCallFlowCompletedEventHandler stopCallFlowCompleted;

        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.bt.com/2007/04/OutboundCallFlow#stopCallFlow", RequestNamespace = "http://sdk.bt.com/2007/04/OutboundCallFlow", ResponseNamespace = "http://sdk.bt.com/2007/04/OutboundCallFlow", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("status")]
        public string stopCallFlow(string callId)
        {
            object[] results = null;

            try
            {
                results = this.Invoke("stopCallFlow", new object[] {
                        callId});
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        private void OnstopCallFlowOperationCompleted(object arg)
        {
            if ((this.stopCallFlowCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.stopCallFlowCompleted(this, new stopCallFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void stopCallFlowAsync(string callId)
        {
            this.stopCallFlowAsync(callId, null);
        }
        
        /// <remarks/>
        public void stopCallFlowAsync(string callId, object userState)
        {
            if ((this.stopCallFlowOperationCompleted == null))
            {
                this.stopCallFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstopCallFlowOperationCompleted);
            }
            this.InvokeAsync("stopCallFlow", new object[] {
                        callId}, this.stopCallFlowOperationCompleted, userState);
        }
        
        /// <remarks />
        public event getCallFlowInformationCompletedEventHandler getCallFlowInformationCompleted;

        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.bt.com/2007/04/OutboundCallFlow#getCallFlowInformation", RequestNamespace = "http://sdk.bt.com/2007/04/OutboundCallFlow", ResponseNamespace = "http://sdk.bt.com/2007/04/OutboundCallFlow", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("callFlowInfo")]
        public object getCallFlowInformation(string callId)
        {
            object[] results = null;

            try
            {
                results = this.Invoke("getCallFlowInformation", new object[] {
                        callId});
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }
            return results[0];
        }
        
        /// <remarks/>
        private void OngetCallFlowInformationOperationCompleted(object arg)
        {
            if ((this.getCallFlowInformationCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCallFlowInformationCompleted(this, new getCallFlowInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void getCallFlowInformationAsync(string callId)
        {
            this.getCallFlowInformationAsync(callId, null);
        }
        
        /// <remarks/>
        public void getCallFlowInformationAsync(string callId, object userState)
        {
            if ((this.getCallFlowInformationOperationCompleted == null))
            {
                this.getCallFlowInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCallFlowInformationOperationCompleted);
            }
            this.InvokeAsync("getCallFlowInformation", new object[] {
                        callId}, this.getCallFlowInformationOperationCompleted, userState);
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        /// <remarks/>
        public class startCallFlowCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
        {
            
            private object[] results;
            
            internal startCallFlowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState)
            {
                this.results = results;
            }
            
            /// <remarks/>
            public string Result
            {
                get
                {
                    this.RaiseExceptionIfNecessary();
                    return ((string)(this.results[0]));
                }
            }
        }
        
        /// <remarks/>
        public class stopCallFlowCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
        {
            
            private object[] results;
            
            internal stopCallFlowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState)
            {
                this.results = results;
            }
            
            /// <remarks/>
            public string Result
            {
                get
                {
                    this.RaiseExceptionIfNecessary();
                    return ((string)(this.results[0]));
                }
            }
        }

        /// <remarks/>
        public class getCallFlowInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
        {
            
            private object[] results;
            
            internal getCallFlowInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState)
            {
                this.results = results;
            }
            
            /// <remarks/>
            public object Result
            {
                get
                {
                    this.RaiseExceptionIfNecessary();
                    return this.results[0];
                }
            }
        }

        /// <remarks/>
        public delegate void getCallFlowInformationCompletedEventHandler(object sender, getCallFlowInformationCompletedEventArgs e);

        /// <remarks/>
        public delegate void startCallFlowCompletedEventHandler(object sender, startCallFlowCompletedEventArgs e);

        /// <remarks/>
        public delegate void stopCallFlowCompletedEventHandler(object sender, stopCallFlowCompletedEventArgs e);
    }
}

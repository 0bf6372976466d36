//------------------------------------------------------------------------------
// Web-reference proxy for the Reporting Services execution endpoint (ReportExecution2005.asmx),
// in the form wsdl.exe gives a web reference. It holds only the members RenderTest calls
// (SchoolDalc.cs, PayrollDalc.cs): LoadReport, Render, ExecutionHeaderValue, and the types
// ExecutionInfo, ExecutionHeader and Warning. Url and Credentials come from SoapHttpClientProtocol.
//------------------------------------------------------------------------------

namespace School.API.RSWebReference {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ReportExecutionServiceSoap", Namespace="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices")]
    public partial class ReportExecutionService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Holds the execution header that the two calls share. LoadReport fills it from the SOAP
        /// response header, and Render sends it back with its request, so the server renders the
        /// report that LoadReport opened. LoadReport must therefore run first on the same instance.
        /// </summary>
        private ExecutionHeader executionHeaderValueField;
        
        /// <remarks/>
        public ReportExecutionService() {
        }
        
        /// <remarks/>
        public ExecutionHeader ExecutionHeaderValue {
            get {
                return this.executionHeaderValueField;
            }
            // Whatever is assigned here is the header Render sends next. The next LoadReport
            // overwrites it with the server's header.
            set {
                this.executionHeaderValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ExecutionHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/LoadReport", RequestNamespace="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices", ResponseNamespace="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("executionInfo")]
        public ExecutionInfo LoadReport(string Report, string HistoryID) {
            // Invoke serializes the two arguments as the wrapped LoadReport request. Because of
            // the Out header attribute above, it also copies the ExecutionHeader of the response
            // into ExecutionHeaderValue before returning.
            object[] results = this.Invoke("LoadReport", new object[] {
                        Report,
                        HistoryID});
            // Invoke puts the return value first in the results array; it is read from the
            // executionInfo element named by the return attribute.
            return ((ExecutionInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ExecutionHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Render", RequestNamespace="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices", ResponseNamespace="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Result", DataType="base64Binary")]
        public byte[] Render(string Format, string DeviceInfo, out string Extension, out string MimeType, out string Encoding, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] out Warning[] Warnings, [System.Xml.Serialization.XmlArrayItemAttribute("StreamId")] out string[] StreamIds) {
            // Only Format and DeviceInfo go in the request body. The ExecutionHeaderValue header,
            // In by default, goes with them, so an earlier LoadReport decides which report is
            // rendered.
            object[] results = this.Invoke("Render", new object[] {
                        Format,
                        DeviceInfo});
            // The results array holds the return value at index 0 and then the out parameters in
            // declaration order, so index 1 is Extension and index 5 is StreamIds. Reordering the
            // out parameters would mismatch these casts.
            Extension = ((string)(results[1]));
            MimeType = ((string)(results[2]));
            Encoding = ((string)(results[3]));
            Warnings = ((Warning[])(results[4]));
            StreamIds = ((string[])(results[5]));
            // The rendered report comes back as the base64Binary Result element, which the
            // serializer decodes to bytes.
            return ((byte[])(results[0]));
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices", IsNullable=false)]
    public partial class ExecutionHeader : System.Web.Services.Protocols.SoapHeader {
        
        /// <summary>
        /// The execution ID the server assigns in LoadReport's response header. Because
        /// ExecutionHeader derives from SoapHeader, it is sent and received as a SOAP header, not
        /// in the body.
        /// </summary>
        private string executionIDField;
        
        /// <remarks/>
        public string ExecutionID {
            get {
                return this.executionIDField;
            }
            set {
                this.executionIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices")]
    public partial class ExecutionInfo {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices")]
    public partial class Warning {
    }
}

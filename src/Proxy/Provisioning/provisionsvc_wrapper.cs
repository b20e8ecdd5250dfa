/*
 * Client-side SOAP proxies and the XML-serializable message classes they exchange. ProvisionSvc
 * exposes a ping plus eight document-literal operations: lookup, add, modify, delete, list
 * targets, batch, reset and lookup applications. Each operation has a blocking form and a
 * Begin/End asynchronous pair, and all of them hand one request object to the inherited Invoke,
 * BeginInvoke or EndInvoke and cast the first result back to the response class. The message
 * classes are shaped only by serialization attributes: every one derives from ExtensibleType,
 * requests from RequestType and responses from ResponseType, and XmlInclude lists tell
 * XmlSerializer which subclasses may stand where a base type is declared. ProvisionSvc holds no
 * fields of its own, and a Begin call must be finished by the End method of the same operation
 * with the IAsyncResult it returned.
 */
namespace Obrotro.PasswordManager.Service.Proxy.Provisioning
{
    using System.Xml.Serialization;
    using System.Xml;
    using System.ComponentModel;
    using System.Diagnostics;
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;


    /// <summary>
    ///<para>
    ///The Provision service provides a web service client side
    ///proxy class for accessing the Provision web service.
    ///</para>
    ///</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProvisionSvcSoap", Namespace="http://obrotro.com/PasswordManager/ProvisionSvc/V1.0")]
    public class ProvisionSvc : PasswordManagerServiceClient
    {
        /// <summary>
        ///<para> 
        ///The ProvisionSvc constructor.
        ///</para>
        /// </summary>
        /// <param name="url">The service URL.</param>
        public ProvisionSvc(string url)
            : base(url)
        {
        }

        /// <summary>
        /// Wrapped style makes the serializer build a request element named after the operation in
        /// the request namespace and read the string from a matching response wrapper; the SPML
        /// operations below use Bare style instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obrotro.com/PasswordManager/ProvisionSvc/V1.0/Ping", RequestNamespace="http://obrotro.com/PasswordManager/ProvisionSvc/V1.0", ResponseNamespace="http://obrotro.com/PasswordManager/ProvisionSvc/V1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Ping()
        {
            // Ping takes no arguments, so an empty array is passed; the name string has to match
            // this method's name, since the SOAP client finds the attributes above through it.
            object[] results = this.Invoke("Ping", new object[0]);
            // Slot zero of the results holds the operation's return value, which the response
            // binding declares as a string.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Starts the same Ping call without blocking; callback runs when the call completes, and
        /// asyncState comes back on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("Ping", new object[0], callback, asyncState);
        }
    
        /// <summary>
        /// asyncResult must be the one BeginPing returned; this waits for the response, and any
        /// failure of the call surfaces here rather than in BeginPing.
        /// </summary>
        public string EndPing(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

		/// <param name="lookUpRequest">
		///   The parameter request wrapper.
		/// </param>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oasis-open.org/committees/pstc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("LookupResponseType", Namespace="urn:oasis:names:tc:SPML:2:0")]
		public LookupResponseType LookUpRequest([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")] LookupRequestType lookUpRequest)
		{
			// With Bare style, the request object itself becomes the SOAP body's root element,
			// named after the parameter in the SPML namespace, so renaming the parameter changes
			// the wire format. Every SPML operation here shares one SOAPAction value, which leaves
			// the body element as what tells them apart.
			object[] results = this.Invoke("LookUpRequest", new object[] {
						lookUpRequest});
			// The body of the reply is read as LookupResponseType, as the return attribute says,
			// and its pso array carries the objects found.
			return ((LookupResponseType)(results[0]));
		}
		
    
        /// <summary>
        /// Sends the lookup without blocking and finishes it through EndLookUpRequest.
        /// </summary>
        public System.IAsyncResult BeginLookUpRequest(LookupRequestType lookUpRequest, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("LookUpRequest", new object[] {
                        lookUpRequest}, callback, asyncState);
        }
    
        /// <summary>
        /// Pass only the IAsyncResult from BeginLookUpRequest; the cast below assumes a lookup
        /// response.
        /// </summary>
        public LookupResponseType EndLookUpRequest(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((LookupResponseType)(results[0]));
        }

		/// <param name="addRequest">
		///   The parameter request wrapper.
		/// </param>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oasis-open.org/committees/pstc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("AddResponseType", Namespace="urn:oasis:names:tc:SPML:2:0")]
		public AddResponseType AddRequest([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")] AddRequestType addRequest)
		{
			// Same Bare pattern as LookUpRequest: the addRequest object is the body element. Its
			// data field may hold any ExtensibleType subclass registered on ExtensibleType.
			object[] results = this.Invoke("AddRequest", new object[] {
						addRequest});
			// AddResponseType holds a single pso, not an array as lookup does.
			return ((AddResponseType)(results[0]));
		}
		
    
        /// <summary>
        /// Starts the add call without blocking; EndAddRequest collects its result.
        /// </summary>
        public System.IAsyncResult BeginAddRequest(AddRequestType addRequest, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("AddRequest", new object[] {
                        addRequest}, callback, asyncState);
        }
    
        /// <summary>
        /// Expects the IAsyncResult from BeginAddRequest.
        /// </summary>
        public AddResponseType EndAddRequest(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((AddResponseType)(results[0]));
        }

		/// <param name="modifyRequest">
		///   The parameter request wrapper.
		/// </param>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oasis-open.org/committees/pstc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("ModifyResponseType", Namespace="urn:oasis:names:tc:SPML:2:0")]
		public ModifyResponseType ModifyRequest([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")] ModifyRequestType modifyRequest)
		{
			// The modifyRequest body carries psoID and a list of modifications, each applied with
			// its own modificationMode.
			object[] results = this.Invoke("ModifyRequest", new object[] {
						modifyRequest});
			// ModifyResponseType returns the changed object in pso, and returnData in the request
			// limits how much of it comes back.
			return ((ModifyResponseType)(results[0]));
		}
		
    
        /// <summary>
        /// Starts the modify call without blocking; EndModifyRequest collects its result.
        /// </summary>
        public System.IAsyncResult BeginModifyRequest(ModifyRequestType modifyRequest, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("ModifyRequest", new object[] {
                        modifyRequest}, callback, asyncState);
        }
    
        /// <summary>
        /// Expects the IAsyncResult from BeginModifyRequest.
        /// </summary>
        public ModifyResponseType EndModifyRequest(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((ModifyResponseType)(results[0]));
        }

		/// <param name="deleteRequest">
		///   The parameter request wrapper.
		/// </param>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oasis-open.org/committees/pstc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("deleteResponse", Namespace="urn:oasis:names:tc:SPML:2:0")]
		public ResponseType DeleteRequest([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")] DeleteRequestType deleteRequest)
		{
			// Delete returns the plain ResponseType because its reply carries only status, error
			// and messages. Its return element is named deleteResponse, unlike the ...ResponseType
			// element names of the other operations.
			object[] results = this.Invoke("DeleteRequest", new object[] {
						deleteRequest});
			return ((ResponseType)(results[0]));
		}
		
    
        /// <summary>
        /// Starts the delete call without blocking; EndDeleteRequest collects its result.
        /// </summary>
        public System.IAsyncResult BeginDeleteRequest(DeleteRequestType deleteRequest, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("DeleteRequest", new object[] {
                        deleteRequest}, callback, asyncState);
        }
    
        /// <summary>
        /// Expects the IAsyncResult from BeginDeleteRequest.
        /// </summary>
        public ResponseType EndDeleteRequest(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseType)(results[0]));
        }

		/// <param name="listTargetsRequest">
		///   The parameter request wrapper.
		/// </param>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oasis-open.org/committees/pstc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("ListTargetsResponseType", Namespace="urn:oasis:names:tc:SPML:2:0")]
		public ListTargetsResponseType ListTargetsRequest([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")] ListTargetsRequestType listTargetsRequest)
		{
			// ListTargetsRequestType adds no fields, so only the inherited request attributes and
			// capability data are sent.
			object[] results = this.Invoke("ListTargetsRequest", new object[] {
						listTargetsRequest});
			// Each returned target lists its schemas and capabilities.
			return ((ListTargetsResponseType)(results[0]));
		}
		
    
        /// <summary>
        /// Starts the list-targets call without blocking; EndListTargetsRequest collects its
        /// result.
        /// </summary>
        public System.IAsyncResult BeginListTargetsRequest(ListTargetsRequestType listTargetsRequest, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("ListTargetsRequest", new object[] {
                        listTargetsRequest}, callback, asyncState);
        }
    
        /// <summary>
        /// Expects the IAsyncResult from BeginListTargetsRequest.
        /// </summary>
        public ListTargetsResponseType EndListTargetsRequest(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((ListTargetsResponseType)(results[0]));
        }

		/// <param name="batchRequest">
		///   The parameter request wrapper.
		/// </param>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oasis-open.org/committees/pstc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("BatchResponseType", Namespace="urn:oasis:names:tc:SPML:2:0:batch")]
		public BatchResponseType BatchRequest([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:tc:SPML:2:0:batch")] BatchRequestType batchRequest)
		{
			// Both the parameter element and the return element use the batch namespace, unlike
			// the other SPML operations.
			object[] results = this.Invoke("BatchRequest", new object[] {
						batchRequest});
			return ((BatchResponseType)(results[0]));
		}
		
    
        /// <summary>
        /// Starts the batch call without blocking; EndBatchRequest collects its result.
        /// </summary>
        public System.IAsyncResult BeginBatchRequest(BatchRequestType batchRequest, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("BatchRequest", new object[] {
                        batchRequest}, callback, asyncState);
        }
    
        /// <summary>
        /// Expects the IAsyncResult from BeginBatchRequest.
        /// </summary>
        public BatchResponseType EndBatchRequest(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((BatchResponseType)(results[0]));
        }

		/// <param name="resetRequest">
		///   The parameter request wrapper.
		/// </param>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obrotro.com/Provision", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("ResetResponseType", Namespace="http://obrotro.com/Provision/reset")]
		public ResetResponseType ResetRequest([System.Xml.Serialization.XmlElementAttribute(Namespace="http://obrotro.com/Provision/reset")] ResetRequestType resetRequest)
		{
			// Reset and LookupApplications use their own SOAPAction and XML namespaces, separate
			// from the SPML ones, but they follow the same Bare pattern.
			object[] results = this.Invoke("ResetRequest", new object[] {
						resetRequest});
			return ((ResetResponseType)(results[0]));
		}
		
    
        /// <summary>
        /// Starts the reset call without blocking; EndResetRequest collects its result.
        /// </summary>
        public System.IAsyncResult BeginResetRequest(ResetRequestType resetRequest, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("ResetRequest", new object[] {
                        resetRequest}, callback, asyncState);
        }
    
        /// <summary>
        /// Expects the IAsyncResult from BeginResetRequest.
        /// </summary>
        public ResetResponseType EndResetRequest(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResetResponseType)(results[0]));
        }



		/// <param name="lookupApplicationsRequest">
		///   The parameter request wrapper.
		/// </param>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obrotro.com/Provision", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("LookupApplicationsResponseType", Namespace="http://obrotro.com/Provision/lookupApplications")]
		public LookupApplicationsResponseType LookupApplications([System.Xml.Serialization.XmlElementAttribute(Namespace="http://obrotro.com/Provision/lookupApplications")] LookupApplicationsRequestType lookupApplicationsRequest)
		{
			// The parameter element is in the lookupApplications namespace, so the request type's
			// XmlType namespace and this attribute must stay in step.
			object[] results = this.Invoke("LookupApplications", new object[] {
						lookupApplicationsRequest});
			return ((LookupApplicationsResponseType)(results[0]));
		}
		
    
        /// <summary>
        /// Starts the call without blocking; EndLookupApplications collects its result.
        /// </summary>
        public System.IAsyncResult BeginLookupApplications(LookupApplicationsRequestType lookupApplicationsRequest, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("LookupApplications", new object[] {
                        lookupApplicationsRequest}, callback, asyncState);
        }
    
        /// <summary>
        /// Expects the IAsyncResult from BeginLookupApplications.
        /// </summary>
        public LookupApplicationsResponseType EndLookupApplications(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((LookupApplicationsResponseType)(results[0]));
        }

    }

    // Root of every message class. The XmlInclude list registers subclasses, so that where a field
    // is declared as ExtensibleType, such as PSOType.data, XmlSerializer can write and read a
    // derived instance marked with xsi:type. A subclass left off this list cannot pass through
    // such a field.
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeleteRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilityDataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResetRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LookupApplicationsRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BatchRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LookupRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListTargetsRequestType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    [System.Xml.Serialization.XmlInclude(typeof(ModifyRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(AddRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilityType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesListType))]
    [System.Xml.Serialization.XmlInclude(typeof(PSOIdentifierType))]
    [System.Xml.Serialization.XmlInclude(typeof(SchemaType))]
    [System.Xml.Serialization.XmlInclude(typeof(TargetType))]
    [System.Xml.Serialization.XmlInclude(typeof(PSOType))]
    [System.Xml.Serialization.XmlInclude(typeof(ResponseType))]
    [System.Xml.Serialization.XmlInclude(typeof(RequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(ResetResponseType))]
    [System.Xml.Serialization.XmlInclude(typeof(LookupApplicationsResponseType))]
    [System.Xml.Serialization.XmlInclude(typeof(BatchResponseType))]
    [System.Xml.Serialization.XmlInclude(typeof(ListTargetsResponseType))]
    [System.Xml.Serialization.XmlInclude(typeof(SchemaEntityRefType))]
    [System.Xml.Serialization.XmlInclude(typeof(AddResponseType))]
    [System.Xml.Serialization.XmlInclude(typeof(ModifyResponseType))]
    [System.Xml.Serialization.XmlInclude(typeof(LookupResponseType))]
    [System.Xml.Serialization.XmlInclude(typeof(NamespacePrefixMappingType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryClauseType))]
    [System.Xml.Serialization.XmlInclude(typeof(SelectionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModificationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentifierType))]
    public class ExtensibleType
    {
        // Collects child elements that no declared field matches, so unrecognised content that is
        // received is kept and written out again on the next serialization; null writes nothing.
        [XmlAnyElement()]
        public System.Xml.XmlElement[] Any;

        // The same catch-all for attributes that no declared field maps.
        [XmlAnyAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    /// <summary>
    /// Base of every request message; these XmlInclude entries let a RequestType-typed reference
    /// carry any of the listed request subclasses.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResetRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeleteRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModifyRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LookupApplicationsRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BatchRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LookupRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListTargetsRequestType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class RequestType : ExtensibleType
    {
        /// <summary>
        /// Written as zero or more flat capabilityData elements with no wrapping element; null or
        /// empty writes none.
        /// </summary>
        [XmlElement("capabilityData")]
        public CapabilityDataType[] capabilityData;

        /// <summary>
        /// Written as an attribute typed as XML Schema ID.
        /// </summary>
        [XmlAttribute(DataType="ID")]
        public string requestID;

        [XmlAttribute()]
        public ExecutionModeType executionMode;

        /// <summary>
        /// executionMode is written only when this flag is true, and on reading the serializer sets
        /// the flag when the attribute was present. Setting the mode without setting the flag sends
        /// no mode.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool executionModeSpecified;
    }

    /// <summary>
    /// psoID names the object to read, and returnData selects how much of it comes back.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class LookupRequestType : RequestType
    {
        public PSOIdentifierType psoID;


        /// <summary>
        /// DefaultValue makes the serializer omit the attribute when it equals everything, and the
        /// initializer makes a missing attribute read back as everything, so the two must name the
        /// same value.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(ReturnDataType.everything)]
        [XmlAttribute()]
        public ReturnDataType returnData = ReturnDataType.everything;
    }

    /// <summary>
    /// The XmlInclude entry lets an IdentifierType-typed reference carry a PSOIdentifierType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PSOIdentifierType))]
    public class IdentifierType : ExtensibleType 
    {

        /// <summary>
        /// The identifier text, sent as an attribute named ID.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
    }

    /// <summary>
    /// Identifies a provisioned object by the inherited ID, the target it lives on and, optionally,
    /// its container.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class PSOIdentifierType : IdentifierType
    {

        /// <summary>
        /// The same type nested as a child element, so container chains can be any depth; null
        /// writes no element.
        /// </summary>
        public PSOIdentifierType containerID;

        /// <summary>
        /// Written as an attribute; when null it is left out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string targetID;
    }

    /// <summary>
    /// A provisioned object as returned in responses: its identifier, its data and any capability
    /// data.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class PSOType : ExtensibleType
    {
        public PSOIdentifierType psoID;
   
        /// <summary>
        /// Declared as the base type, so the actual element content is one of the subclasses
        /// registered on ExtensibleType, or arbitrary XML caught by its Any array.
        /// </summary>
        public ExtensibleType data;
   
        /// <summary>
        /// Repeated flat capabilityData elements, as on requests.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("capabilityData")]
        public CapabilityDataType[] capabilityData;
    }

    /// <summary>
    /// Extra data attached to a request, response or object; its content lives in the inherited Any
    /// and AnyAttr.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class CapabilityDataType : ExtensibleType
    {
        [XmlAttribute()]
        public bool mustUnderstand;
        
        /// <summary>
        /// mustUnderstand is written only when this flag is true, and set on reading when the
        /// attribute was present.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool mustUnderstandSpecified;
    }

    /// <summary>
    /// Base of every response; callers read status, error and errorMessage here for any operation
    /// and downcast only to reach payload fields.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListTargetsResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LookupResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResetResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LookupApplicationsResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BatchResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModifyResponseType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class ResponseType : ExtensibleType
    {
        [XmlElement("capabilityData")]
        public CapabilityDataType[] capabilityData;

        /// <summary>
        /// Each message is its own errorMessage element, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("errorMessage")]
        public string[] errorMessage;

        /// <summary>
        /// Has no Specified flag, so the status attribute is always written.
        /// </summary>
        [XmlAttribute()]
        public StatusCodeType status;

        /// <summary>
        /// Typed as XML Schema ID, like the request's requestID.
        /// </summary>
        [XmlAttribute(DataType="ID")]
        public string requestID;

        [XmlAttribute()]
        public ErrorCode error;

        /// <summary>
        /// error is written only when this flag is true, and on reading the flag shows whether the
        /// reply carried an error code.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool errorSpecified;
    }

    /// <summary>
    /// Adds no fields; it exists to carry the reset response in its own XML type namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://obrotro.com/Provision/reset")]
    public class ResetResponseType : ResponseType
    {
    }

    /// <summary>
    /// Adds a pso array to the base response, in the lookupApplications namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://obrotro.com/Provision/lookupApplications")]
    public class LookupApplicationsResponseType : ResponseType
    {
        /// <summary>
        /// Repeated flat pso elements, one per object returned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("pso")]
        public PSOType[] pso;
    }

    /// <summary>
    /// Adds no fields, so nested response elements in a batch reply are reachable only through the
    /// inherited Any array.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0:batch")]
    public class BatchResponseType : ResponseType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class ListTargetsResponseType : ResponseType
    {
        /// <summary>
        /// Repeated flat target elements, one per target listed.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("target")]
        public TargetType[] target;
    }

    /// <summary>
    /// One target: the schemas it supports, its capabilities and its identifier attribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class TargetType : ExtensibleType
    {
        /// <summary>
        /// Repeated flat schema elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("schema")]
        public SchemaType[] schema;
    
        /// <summary>
        /// A single capabilities child element holding the capability list.
        /// </summary>
        public CapabilitiesListType capabilities;
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string targetID;
    }

    /// <summary>
    /// A schema a target supports: the entities it covers and a reference to the schema.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class SchemaType : ExtensibleType
    {
        [System.Xml.Serialization.XmlElementAttribute("supportedSchemaEntity")]
        public SchemaEntityRefType[] supportedSchemaEntity;
    
        /// <summary>
        /// The @ prefix escapes the C# keyword; the attribute is written as ref, typed anyURI.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string @ref;
    }

    /// <summary>
    /// Points at one schema entity on a target by targetID and entityName.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class SchemaEntityRefType : ExtensibleType
    {
    
        [XmlAttribute()]
        public string targetID;
    
        [XmlAttribute()]
        public string entityName;
    
        [XmlAttribute()]
        public bool isContainer;
    
        /// <summary>
        /// isContainer is written only when this flag is true.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool isContainerSpecified;
    }

    /// <summary>
    /// Wraps the capability elements so they appear under a single capabilities element of the
    /// target.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class CapabilitiesListType : ExtensibleType
    {
        [System.Xml.Serialization.XmlElementAttribute("capability")]
        public CapabilityType[] capability;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class CapabilityType : ExtensibleType
    {
        /// <summary>
        /// Repeated flat appliesTo elements naming the schema entities this capability covers.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("appliesTo")]
        public SchemaEntityRefType[] appliesTo;
    
        /// <summary>
        /// The capability's namespace URI as an anyURI attribute.
        /// </summary>
        [XmlAttribute(DataType="anyURI")]
        public string namespaceURI;
    
        /// <summary>
        /// The capability's location as an anyURI attribute.
        /// </summary>
        [XmlAttribute(DataType="anyURI")]
        public string location;
    }

    /// <summary>
    /// Returns the created object as a single pso element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class AddResponseType : ResponseType
    {
        public PSOType pso;
    }

    /// <summary>
    /// Returns the modified object as a single pso element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class ModifyResponseType : ResponseType
    {
    
        public PSOType pso;
    }

    /// <summary>
    /// A lookup can return several objects, hence an array here where add and modify carry one.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class LookupResponseType : ResponseType
    {
        [System.Xml.Serialization.XmlElementAttribute("pso")]
        public PSOType[] pso;
    }

    /// <summary>
    /// Maps a prefix used in a selection path to its namespace URI.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class NamespacePrefixMappingType : ExtensibleType
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string prefix;
    
        /// <summary>
        /// The @ prefix escapes the C# keyword; the attribute is written as namespace.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @namespace;
    }

    /// <summary>
    /// Empty base, kept so that a QueryClauseType reference can carry a SelectionType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SelectionType))]
    public class QueryClauseType : ExtensibleType
    {
    }

    /// <summary>
    /// Selects part of an object by path, with prefix mappings for the names used in that path.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class SelectionType : QueryClauseType
    {
        /// <summary>
        /// Repeated flat namespacePrefixMap elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("namespacePrefixMap")]
        public NamespacePrefixMappingType[] namespacePrefixMap;

        /// <summary>
        /// The selection path, sent as an attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string path;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string namespaceURI;
    }

    /// <summary>
    /// One change in a modify request: which component to change, the new data and how to apply it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class ModificationType : ExtensibleType
    {
        /// <summary>
        /// When null, no component element is written.
        /// </summary>
        public SelectionType component;

        /// <summary>
        /// Declared as the base type, so any registered subclass or arbitrary XML can be sent as
        /// the new data.
        /// </summary>
        public ExtensibleType data;

        [System.Xml.Serialization.XmlElementAttribute("capabilityData")]
        public CapabilityDataType[] capabilityData;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ModificationModeType modificationMode;

        /// <summary>
        /// modificationMode is written only when this flag is true; leaving it false sends the
        /// modification without a mode.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modificationModeSpecified;
    }

    /// <summary>
    /// Carries only the identifier of the object to reset, in the reset namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://obrotro.com/Provision/reset")]
    public class ResetRequestType : RequestType
    {
        public PSOIdentifierType psoID;
    }

    /// <summary>
    /// Like LookupRequestType but in the lookupApplications namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://obrotro.com/Provision/lookupApplications")]
    public class LookupApplicationsRequestType : RequestType
    {
        public PSOIdentifierType psoID;

		/// <summary>
		/// Same default pairing as LookupRequestType.returnData: omitted on write when everything,
		/// and everything when absent on read.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute(ReturnDataType.everything)]
        [XmlAttribute()]
        public ReturnDataType returnData = ReturnDataType.everything;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0:batch")]
    public class BatchRequestType : RequestType
    {
        /// <summary>
        /// Has no initializer, so the field starts at the enum's zero member, and the attribute is
        /// written only when its value differs from sequential.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ProcessingType.sequential)]
        public ProcessingType processing;

        /// <summary>
        /// The initializer matches DefaultValue, so exit is both the value of a fresh request and
        /// the value an absent attribute reads back as.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(OnErrorType.exit)]
        public OnErrorType onError = OnErrorType.exit;
    }

    /// <summary>
    /// Adds no fields; a list-targets request sends only what RequestType holds.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class ListTargetsRequestType : RequestType
    {
    }

    /// <summary>
    /// Names the object to delete and whether its contents go with it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class DeleteRequestType : RequestType
    {
        public PSOIdentifierType psoID;

        /// <summary>
        /// With DefaultValue false, the recursive attribute is written only when true.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool recursive;
    }

    /// <summary>
    /// Names the object to change and lists the modifications to apply to it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class ModifyRequestType : RequestType
    {
        public PSOIdentifierType psoID;
   
        /// <summary>
        /// Repeated flat modification elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("modification")]
        public ModificationType[] modification;
    
	
        /// <summary>
        /// Same default pairing as on LookupRequestType.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(ReturnDataType.everything)]
        [XmlAttribute()]
		public ReturnDataType returnData = ReturnDataType.everything;
    }

    /// <summary>
    /// Describes a new object: its optional identifier and container, its data and the target to
    /// create it on.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:SPML:2:0")]
    public class AddRequestType : RequestType
    {
        public PSOIdentifierType psoID;
    
        public PSOIdentifierType containerID;
    
        /// <summary>
        /// Declared as the base type, so any registered subclass or arbitrary XML can be sent as
        /// the object's content.
        /// </summary>
        public ExtensibleType data;
        
        /// <summary>
        /// Target to create on, sent as an attribute; when null it is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string targetID;

        /// <summary>
        /// Same default pairing as on LookupRequestType.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(ReturnDataType.everything)]
        [XmlAttribute()]
		public ReturnDataType returnData = ReturnDataType.everything;
    }
}
namespace Obrotro.PasswordManager.Service.Proxy 
{
    /// <summary>
    ///<para>
    ///The PublicWSSoap service provides a web service client side
    ///proxy class for accessing the Public Web Methods.
    ///</para>
    ///</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PublicWSSoap", Namespace="http://obrotro.com/PasswordManager/DataIntegrityService/V1.0")]
    public class PublicWS : PasswordManagerServiceClient
    {
        /// <summary>
        ///<para> 
        ///The PublicWS constructor.
        ///</para>
        /// </summary>
        /// <param name="url">The service URL.</param>
        public PublicWS(string url)
            : base(url)
        {
        }

        /// <summary>
        /// Same wrapped Ping pattern as ProvisionSvc, bound to this service's own namespace and
        /// SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obrotro.com/PasswordManager/DataIntegrityService/V1.0/Ping", RequestNamespace="http://obrotro.com/PasswordManager/DataIntegrityService/V1.0", ResponseNamespace="http://obrotro.com/PasswordManager/DataIntegrityService/V1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Ping()
        {
            // The name string has to match this method's name, as with ProvisionSvc.Ping.
            object[] results = this.Invoke("Ping", new object[0]);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Starts Ping without blocking; EndPing collects the string.
        /// </summary>
        public System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("Ping", new object[0], callback, asyncState);
        }
    
        /// <summary>
        /// Expects the IAsyncResult from this class's BeginPing.
        /// </summary>
        public string EndPing(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// base64Binary makes the serializer decode the returned element text from Base64 into the
        /// byte array this method returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obrotro.com/PasswordManager/DataIntegrityService/V1.0/GetPublicKeyCertificate", RequestNamespace="http://obrotro.com/PasswordManager/DataIntegrityService/V1.0", ResponseNamespace="http://obrotro.com/PasswordManager/DataIntegrityService/V1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPublicKeyCertificate()
        {
            // No arguments are sent; the certificate is the only result.
            object[] results = this.Invoke("GetPublicKeyCertificate", new object[0]);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Starts the certificate download without blocking; EndGetPublicKeyCertificate collects
        /// the bytes.
        /// </summary>
        public System.IAsyncResult BeginGetPublicKeyCertificate(System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("GetPublicKeyCertificate", new object[0], callback, asyncState);
        }
    
        /// <summary>
        /// Expects the IAsyncResult from BeginGetPublicKeyCertificate; the result is already
        /// decoded from Base64.
        /// </summary>
        public byte[] EndGetPublicKeyCertificate(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
    }
}

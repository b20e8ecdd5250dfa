/*
 * SOAP client for the enrollment endpoint, with five operations: Ping, Enroll, GetVersion,
 * GetQuestionnaire and AnswerEnrollmentQuestionnaire. Each has a blocking form that calls Invoke
 * and casts element 0 of the result array to string. Each also has a BeginX/EndX pair for
 * asynchronous use, where EndX must get the IAsyncResult returned by its own BeginX. Arguments go
 * in an object array whose order must match the method's parameter list, because Invoke maps them
 * by position to the request elements. The XmlElement return attributes set the reply element
 * names: challengeData, serviceVersion, getQuestionResponseData and enrollmentSummary.
 */
using System;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using Obrotro.PasswordManager.Service.Proxy;

namespace Obrotro.PasswordManager.Service.Proxy
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="EnrollmentSvcSoap", Namespace="http://obrotro.com/PasswordManager/EnrollmentSvc/V1.0")]
	public class EnrollmentSvc : PasswordManagerServiceClient
	{
		public EnrollmentSvc(string url) : base(url)
		{
			// Assigns the same url the base constructor stored.
			this.Url = url;
		}

		#region operation: Ping
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obrotro.com/PasswordManager/EnrollmentSvc/V1.0/Ping", RequestNamespace="http://obrotro.com/PasswordManager/EnrollmentSvc/V1.0", ResponseNamespace="http://obrotro.com/PasswordManager/EnrollmentSvc/V1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string Ping() {
			// An empty array sends a request with no parameters; the reply string is element 0.
			object[] results = this.Invoke("Ping", new object[0]);
			return ((string)(results[0]));
		}

		public System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState) {
			// Starts the call without blocking; callback and asyncState pass through to the
			// standard asynchronous pattern.
			return this.BeginInvoke("Ping", new object[0], callback, asyncState);
		}

		public string EndPing(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		#endregion operation: Ping

		#region operation: Enroll
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obrotro.com/PasswordManager/EnrollmentSvc/V1.0/Enroll", RequestNamespace="http://obrotro.com/PasswordManager/EnrollmentSvc/V1.0", ResponseNamespace="http://obrotro.com/PasswordManager/EnrollmentSvc/V1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("challengeData")]
		public string Enroll(string authToken, string requestedService, string responseData) {
			// authToken, requestedService and responseData go in this order because Invoke maps
			// array positions to the method's parameters; the reply is read from the challengeData
			// element.
			object[] results = this.Invoke("Enroll", new object[] {
						authToken,
						requestedService,
						responseData});
			return ((string)(results[0]));
		}

		public System.IAsyncResult BeginEnroll(string authToken, string requestedService, string responseData, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("Enroll", new object[] {
						authToken,
						requestedService,
						responseData}, callback, asyncState);
		}

		/// <summary>
		/// Any SOAP or transport fault from the call is thrown here, when the call is ended, not
		/// when it is begun.
		/// </summary>
		public string EndEnroll(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		#endregion operation: Enroll

		#region operation: GetVersion
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obrotro.com/PasswordManager/EnrollmentSvc/V1.0/GetVersion", RequestNamespace="http://obrotro.com/PasswordManager/EnrollmentSvc/V1.0", ResponseNamespace="http://obrotro.com/PasswordManager/EnrollmentSvc/V1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("serviceVersion")]
		public string GetVersion(string clientVersion) {
			// clientVersion is sent to the server, and the server's version text comes back in the
			// serviceVersion element.
			object[] results = this.Invoke("GetVersion", new object[] {
						clientVersion});
			return ((string)(results[0]));
		}

		public System.IAsyncResult BeginGetVersion(string clientVersion, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetVersion", new object[] {
						clientVersion}, callback, asyncState);
		}

		public string EndGetVersion(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		#endregion operation: GetVersion

		#region operation: GetQuestionnaire
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obrotro.com/PasswordManager/EnrollmentSvc/V1.0/GetQuestionnaire", RequestNamespace="http://obrotro.com/PasswordManager/EnrollmentSvc/V1.0", ResponseNamespace="http://obrotro.com/PasswordManager/EnrollmentSvc/V1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("getQuestionResponseData")]
		public string GetQuestionnaire(string authToken, string clientVersion, string getQuestionData) {
			// The cast to string accepts null, so a missing value raises no exception here and
			// reaches the caller as null.
			object[] results = this.Invoke("GetQuestionnaire", new object[] {
						authToken,
						clientVersion,
						getQuestionData});
			return ((string)(results[0]));
		}

		public System.IAsyncResult BeginGetQuestionnaire(string authToken, string clientVersion, string getQuestionData, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetQuestionnaire", new object[] {
						authToken,
						clientVersion,
						getQuestionData}, callback, asyncState);
		}

		public string EndGetQuestionnaire(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		#endregion operation: GetQuestionnaire

		#region operation: AnswerEnrollmentQuestionnaire
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obrotro.com/PasswordManager/EnrollmentSvc/V1.0/AnswerEnrollmentQuestionnaire", RequestNamespace="http://obrotro.com/PasswordManager/EnrollmentSvc/V1.0", ResponseNamespace="http://obrotro.com/PasswordManager/EnrollmentSvc/V1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("enrollmentSummary")]
		public string AnswerEnrollmentQuestionnaire(string authToken, string clientVersion, string enrollmentAnswersXml) {
			// enrollmentAnswersXml is sent as a plain string, so any XML it holds is escaped as
			// text rather than embedded as elements.
			object[] results = this.Invoke("AnswerEnrollmentQuestionnaire", new object[] {
						authToken,
						clientVersion,
						enrollmentAnswersXml});
			return ((string)(results[0]));
		}

		public System.IAsyncResult BeginAnswerEnrollmentQuestionnaire(string authToken, string clientVersion, string enrollmentAnswersXml, System.AsyncCallback callback, object asyncState) {
			// Same argument order as the blocking form; the summary arrives through
			// EndAnswerEnrollmentQuestionnaire.
			return this.BeginInvoke("AnswerEnrollmentQuestionnaire", new object[] {
						authToken,
						clientVersion,
						enrollmentAnswersXml}, callback, asyncState);
		}

		public string EndAnswerEnrollmentQuestionnaire(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		#endregion operation: AnswerEnrollmentQuestionnaire

	}
}

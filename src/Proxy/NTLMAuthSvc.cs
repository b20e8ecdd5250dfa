/*
 * SOAP client for the authentication endpoint, covering AuthenticateNTLM, a challenge-response
 * Authenticate, the question-based StartAuthenticateQBA2 and AuthenticateQBA2, Ping and
 * GetVersion. Several operations carry authToken both ways. The blocking forms take the token by
 * ref and overwrite it with the server's value, and the EndX forms hand it back through an out
 * parameter. Where an operation also returns a value, that value is element 0 of the Invoke result
 * and the updated token is element 1; AuthenticateNTLM returns nothing, so its token is element 0.
 * The BeginX forms take the token by value, because it can only come back when the call ends.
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
	[System.Web.Services.WebServiceBindingAttribute(Name="NTLMAuthSvcSoap", Namespace="http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0")]
	public class NTLMAuthSvc : PasswordManagerServiceClient
	{
		public NTLMAuthSvc(string url) : base(url)
		{

		}

		#region operation: AuthenticateNTLM
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0/AuthenticateNTLM", RequestNamespace="http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0", ResponseNamespace="http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void AuthenticateNTLM(string identityData, string requestedServices, ref string authToken) {
			// The caller's current token is sent as input and replaced below by the server's
			// reply.
			object[] results = this.Invoke("AuthenticateNTLM", new object[] {
						identityData,
						requestedServices,
						authToken});
			// With no return value, the token is the only value returned, so it sits at index 0.
			// If Invoke throws, this line is skipped and the caller's token keeps its old value.
			authToken = ((string)(results[0]));
		}

		/// <summary>
		/// The token goes by value; the updated one comes back through EndAuthenticateNTLM.
		/// </summary>
		public System.IAsyncResult BeginAuthenticateNTLM(string identityData, string requestedServices, string authToken, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AuthenticateNTLM", new object[] {
						identityData,
						requestedServices,
						authToken}, callback, asyncState);
		}

		public void EndAuthenticateNTLM(System.IAsyncResult asyncResult, out string authToken) {
			object[] results = this.EndInvoke(asyncResult);
			authToken = ((string)(results[0]));
		}
		#endregion operation: AuthenticateNTLM

		#region operation: Authenticate
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0/Authenticate", RequestNamespace="http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0", ResponseNamespace="http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("challengeData")]
		public string Authenticate(string identityData, string authCapabilities, string requestedService, string responseData, ref string authToken) {
			// Five values in parameter order; the reply holds challengeData at index 0 and the new
			// token at index 1.
			object[] results = this.Invoke("Authenticate", new object[] {
						identityData,
						authCapabilities,
						requestedService,
						responseData,
						authToken});
			// The token is written before the return, so the caller's ref variable changes
			// whenever Invoke succeeds, even if the caller only reads the challenge.
			authToken = ((string)(results[1]));
			return ((string)(results[0]));
		}

		public System.IAsyncResult BeginAuthenticate(string identityData, string authCapabilities, string requestedService, string responseData, string authToken, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("Authenticate", new object[] {
						identityData,
						authCapabilities,
						requestedService,
						responseData,
						authToken}, callback, asyncState);
		}

		public string EndAuthenticate(System.IAsyncResult asyncResult, out string authToken) {
			object[] results = this.EndInvoke(asyncResult);
			// Mirrors Authenticate: index 1 goes to the out token and index 0 is returned.
			authToken = ((string)(results[1]));
			return ((string)(results[0]));
		}
		#endregion operation: Authenticate

		#region operation: Ping
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0/Ping", RequestNamespace="http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0", ResponseNamespace="http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string Ping() {
			// No parameters; the reply string is element 0.
			object[] results = this.Invoke("Ping", new object[0]);
			return ((string)(results[0]));
		}

		public System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("Ping", new object[0], callback, asyncState);
		}

		public string EndPing(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		#endregion operation: Ping

		#region operation: GetVersion
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0/GetVersion", RequestNamespace="http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0", ResponseNamespace="http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("serviceVersionXml")]
		public string GetVersion(string clientVersion) {
			// The reply element is serviceVersionXml, and it is returned as an unparsed string.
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

		#region operation: StartAuthenticateQBA2
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0/StartAuthenticateQBA2", RequestNamespace="http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0", ResponseNamespace="http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("startAuthOutput")]
		public string StartAuthenticateQBA2(ref string authToken, string clientVersion, string identityData, string requestedServicesXml) {
			// authToken is the first argument here, unlike in Authenticate where it comes last;
			// the array order must follow this method's own parameter list.
			object[] results = this.Invoke("StartAuthenticateQBA2", new object[] {
						authToken,
						clientVersion,
						identityData,
						requestedServicesXml});
			// The token is at index 1 even though authToken is the first parameter, because the
			// return value takes index 0 in the result array.
			authToken = ((string)(results[1]));
			return ((string)(results[0]));
		}

		/// <summary>
		/// Takes authToken by value; EndStartAuthenticateQBA2 returns both the output and the new
		/// token.
		/// </summary>
		public System.IAsyncResult BeginStartAuthenticateQBA2(string authToken, string clientVersion, string identityData, string requestedServicesXml, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("StartAuthenticateQBA2", new object[] {
						authToken,
						clientVersion,
						identityData,
						requestedServicesXml}, callback, asyncState);
		}

		public string EndStartAuthenticateQBA2(System.IAsyncResult asyncResult, out string authToken) {
			object[] results = this.EndInvoke(asyncResult);
			authToken = ((string)(results[1]));
			return ((string)(results[0]));
		}
		#endregion operation: StartAuthenticateQBA2

		#region operation: AuthenticateQBA2
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0/AuthenticateQBA2", RequestNamespace="http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0", ResponseNamespace="http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("nextQuestionState")]
		public string AuthenticateQBA2(ref string authToken, string clientVersion, string answerToAuthQuestion) {
			// The current token goes first and the answer last, matching the parameter list.
			object[] results = this.Invoke("AuthenticateQBA2", new object[] {
						authToken,
						clientVersion,
						answerToAuthQuestion});
			// If Invoke throws, this line is not reached and the caller's token keeps its old
			// value.
			authToken = ((string)(results[1]));
			return ((string)(results[0]));
		}

		public System.IAsyncResult BeginAuthenticateQBA2(string authToken, string clientVersion, string answerToAuthQuestion, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AuthenticateQBA2", new object[] {
						authToken,
						clientVersion,
						answerToAuthQuestion}, callback, asyncState);
		}

		public string EndAuthenticateQBA2(System.IAsyncResult asyncResult, out string authToken) {
			// Returns nextQuestionState and sets the token from index 1, as the blocking form
			// does.
			object[] results = this.EndInvoke(asyncResult);
			authToken = ((string)(results[1]));
			return ((string)(results[0]));
		}
		#endregion operation: AuthenticateQBA2

	}
}

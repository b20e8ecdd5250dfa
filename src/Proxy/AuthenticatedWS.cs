/*
 * SOAP client for the authenticated data-integrity endpoint, offering Ping and SignData, each as a
 * blocking call plus a Begin/End asynchronous pair. Every call goes through the Invoke machinery
 * of SoapHttpClientProtocol, inherited via PasswordManagerServiceClient, whose constructor sets
 * the URL, default credentials and the process-wide TLS settings. The attributes give the SOAP
 * action and namespaces the server must match.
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
	[System.Web.Services.WebServiceBindingAttribute(Name="AuthenticatedWSSoap", Namespace="http://obrotro.com/PasswordManager/DataIntegrityService/V1.0")]
	public class AuthenticatedWS : PasswordManagerServiceClient
	{
		/// <summary>
		/// The base constructor stores url and applies the shared connection settings, so nothing
		/// else is done here.
		/// </summary>
		public AuthenticatedWS(string url) : base(url)
		{

		}

		#region operation: Ping
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obrotro.com/PasswordManager/DataIntegrityService/V1.0/Ping", RequestNamespace="http://obrotro.com/PasswordManager/DataIntegrityService/V1.0", ResponseNamespace="http://obrotro.com/PasswordManager/DataIntegrityService/V1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string Ping()
		{
			// Invoke returns the response values in an array; for Ping the single string reply is
			// element 0.
			object[] results = this.Invoke("Ping", new object[] {});
			return ((string)(results[0]));
		}

		public System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("Ping", new object[] {
						}
			, callback, asyncState);
		}

		public string EndPing(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		#endregion operation: Ping

		#region operation: SignData
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obrotro.com/PasswordManager/DataIntegrityService/V1.0/SignData", RequestNamespace="http://obrotro.com/PasswordManager/DataIntegrityService/V1.0", ResponseNamespace="http://obrotro.com/PasswordManager/DataIntegrityService/V1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
		public byte[] SignData([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data)
		{
			// The argument and the reply both travel as base64Binary XML elements; a null reply
			// reaches DataIntegrityClient, which treats it as failed signing.
			object[] results = this.Invoke("SignData", new object[] {
						data});
			return ((byte[])(results[0]));
		}

		public System.IAsyncResult BeginSignData(byte[] data, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("SignData", new object[] {
						data}, callback, asyncState);
		}

		public byte[] EndSignData(System.IAsyncResult asyncResult)
		{
			// Must get the IAsyncResult from BeginSignData on this proxy; element 0 is cast to a
			// byte array, as in the blocking form.
			object[] results = this.EndInvoke(asyncResult);
			return ((byte[])(results[0]));
		}
		#endregion operation: SignData

	}
}

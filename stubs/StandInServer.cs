// A stand-in for the password manager's SOAP services, for the tests and the example: the real
// server is another product and can't be had here. It answers SOAP 1.1 document/literal requests
// as the proxies in src/Proxy send them, dispatching on the body's first element.
//  - Data integrity (PublicWS, AuthenticatedWS) does the real work: it serves the certificate in
//    signing.pfx as the validation certificate and signs with its private key.
//  - Enrollment, authentication and provisioning are plain stand-ins: each answer is built from
//    what the request carried, and nothing is enrolled, authenticated or provisioned.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml;

namespace Obrotro.PasswordManager.StandIn
{
	public static class StandInServer
	{
		private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
		private const string DataIntegrityNamespace = "http://obrotro.com/PasswordManager/DataIntegrityService/V1.0";
		private const string NTLMAuthNamespace = "http://obrotro.com/PasswordManager/NTLMAuthSvc/V1.0";
		private const string SpmlNamespace = "urn:oasis:names:tc:SPML:2:0";

		private static readonly X509Certificate2 signingCertificate = new X509Certificate2(
			Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "signing.pfx"), "stand-in");

		//
		// Wrapped operations of enrollment and authentication: the element that holds the return
		// value, or null where the operation returns nothing.
		//
		private static readonly Dictionary<string, string> returnElements = new Dictionary<string, string>
		{
			{ "EnrollmentSvc/V1.0/GetVersion", "serviceVersion" },
			{ "EnrollmentSvc/V1.0/GetQuestionnaire", "getQuestionResponseData" },
			{ "EnrollmentSvc/V1.0/AnswerEnrollmentQuestionnaire", "enrollmentSummary" },
			{ "EnrollmentSvc/V1.0/Enroll", "challengeData" },
			{ "NTLMAuthSvc/V1.0/AuthenticateNTLM", null },
			{ "NTLMAuthSvc/V1.0/Authenticate", "challengeData" },
			{ "NTLMAuthSvc/V1.0/GetVersion", "serviceVersionXml" },
			{ "NTLMAuthSvc/V1.0/StartAuthenticateQBA2", "startAuthOutput" },
			{ "NTLMAuthSvc/V1.0/AuthenticateQBA2", "nextQuestionState" },
		};

		//
		// Bare SPML requests by element name: the response element, its namespace, and the
		// namespace of the pso it carries, or null where it carries none.
		//
		private static readonly Dictionary<string, string[]> spmlResponses = new Dictionary<string, string[]>
		{
			{ "lookUpRequest", new string[] { "LookupResponseType", SpmlNamespace, SpmlNamespace } },
			{ "addRequest", new string[] { "AddResponseType", SpmlNamespace, SpmlNamespace } },
			{ "modifyRequest", new string[] { "ModifyResponseType", SpmlNamespace, SpmlNamespace } },
			{ "deleteRequest", new string[] { "deleteResponse", SpmlNamespace, null } },
			{ "listTargetsRequest", new string[] { "ListTargetsResponseType", SpmlNamespace, null } },
			{ "batchRequest", new string[] { "BatchResponseType", "urn:oasis:names:tc:SPML:2:0:batch", null } },
			{ "resetRequest", new string[] { "ResetResponseType", "http://obrotro.com/Provision/reset", null } },
			{ "lookupApplicationsRequest", new string[] { "LookupApplicationsResponseType", "http://obrotro.com/Provision/lookupApplications", "http://obrotro.com/Provision/lookupApplications" } },
		};

		public static void Main(string[] args)
		{
			Start(args[0]);
			Console.WriteLine("Stand-in server listening on " + args[0]);
			Thread.Sleep(Timeout.Infinite);
		}

		//
		// Start -- listen on the prefix, such as http://127.0.0.1:8080/, and answer in the background
		//
		public static HttpListener Start(string prefix)
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(prefix);
			listener.Start();

			Thread thread = new Thread(delegate ()
			{
				while (listener.IsListening)
				{
					HttpListenerContext context = listener.GetContext();
					ThreadPool.QueueUserWorkItem(delegate { Answer(context); });
				}
			});
			thread.IsBackground = true;
			thread.Start();

			return listener;
		}

		private static void Answer(HttpListenerContext context)
		{
			XmlDocument response = new XmlDocument();
			XmlElement envelope = response.CreateElement("soap", "Envelope", SoapNamespace);
			XmlElement body = response.CreateElement("soap", "Body", SoapNamespace);
			response.AppendChild(envelope);
			envelope.AppendChild(body);

			try
			{
				XmlDocument request = new XmlDocument();
				request.Load(context.Request.InputStream);
				XmlElement operation = FirstElement(FirstElement(request.DocumentElement, "Body"), null);

				body.AppendChild(Dispatch(response, operation, context.Request.Url.AbsolutePath));
				context.Response.StatusCode = 200;
			}
			catch (Exception e)
			{
				XmlElement fault = response.CreateElement("soap", "Fault", SoapNamespace);
				AddChild(fault, "", "faultcode", "soap:Server");
				AddChild(fault, "", "faultstring", e.Message);
				body.AppendChild(fault);
				context.Response.StatusCode = 500;
			}

			byte[] bytes = new UTF8Encoding(false).GetBytes(response.OuterXml);
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.ContentLength64 = bytes.Length;
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}

		private static XmlElement Dispatch(XmlDocument response, XmlElement operation, string path)
		{
			string name = operation.LocalName;
			string ns = operation.NamespaceURI;

			string[] spml;
			if (spmlResponses.TryGetValue(name, out spml))
			{
				XmlElement spmlResponse = response.CreateElement(spml[0], spml[1]);
				spmlResponse.SetAttribute("status", "success");
				spmlResponse.SetAttribute("requestID", operation.GetAttribute("requestID"));

				XmlElement psoID = FirstElement(operation, "psoID");
				if (spml[2] != null && psoID != null)
				{
					XmlElement pso = AddChild(spmlResponse, spml[2], "pso", null);
					XmlElement returnedID = AddChild(pso, SpmlNamespace, "psoID", null);
					returnedID.SetAttribute("ID", psoID.GetAttribute("ID"));
					returnedID.SetAttribute("targetID", psoID.GetAttribute("targetID"));
				}
				return spmlResponse;
			}

			XmlElement wrapped = response.CreateElement(name + "Response", ns);
			string service = ns.Substring(ns.LastIndexOf("/PasswordManager/") + "/PasswordManager/".Length);
			string returnElement;

			if (name == "Ping")
			{
				AddChild(wrapped, ns, "PingResult", "Stand-in " + service + " at " + path);
			}
			else if (ns == DataIntegrityNamespace && name == "GetPublicKeyCertificate")
			{
				AddChild(wrapped, ns, "GetPublicKeyCertificateResult", Convert.ToBase64String(signingCertificate.RawData));
			}
			else if (ns == DataIntegrityNamespace && name == "SignData")
			{
				byte[] data = Convert.FromBase64String(FirstElement(operation, "data").InnerText);
				AddChild(wrapped, ns, "SignDataResult", Convert.ToBase64String(Sign(data)));
			}
			else if (returnElements.TryGetValue(service + "/" + name, out returnElement))
			{
				List<string> values = new List<string>();
				foreach (XmlNode child in operation.ChildNodes)
				{
					if (child is XmlElement)
					{
						values.Add(child.LocalName + "=" + child.InnerText);
					}
				}
				if (returnElement != null)
				{
					AddChild(wrapped, ns, returnElement, name + "(" + String.Join(", ", values) + ")");
				}

				// The authentication service hands back a new token, made from the one it was sent.
				XmlElement authToken = FirstElement(operation, "authToken");
				if (ns == NTLMAuthNamespace && authToken != null)
				{
					AddChild(wrapped, ns, "authToken", authToken.InnerText + "+" + name);
				}
			}
			else
			{
				throw new InvalidOperationException("The stand-in does not answer {" + ns + "}" + name + ".");
			}

			return wrapped;
		}

		//
		// Sign -- a detached CMS signature of the data, the signer named by issuer and serial
		// number and its certificate left out
		//
		private static byte[] Sign(byte[] data)
		{
			SignedCms signedCms = new SignedCms(new ContentInfo(data), true);
			CmsSigner signer = new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, signingCertificate);
			signer.IncludeOption = X509IncludeOption.None;
			signedCms.ComputeSignature(signer);
			return signedCms.Encode();
		}

		private static XmlElement FirstElement(XmlElement parent, string localName)
		{
			foreach (XmlNode child in parent.ChildNodes)
			{
				if (child is XmlElement && (localName == null || child.LocalName == localName))
				{
					return (XmlElement)child;
				}
			}
			return null;
		}

		private static XmlElement AddChild(XmlElement parent, string ns, string name, string text)
		{
			XmlElement child = parent.OwnerDocument.CreateElement(name, ns);
			if (text != null)
			{
				child.InnerText = text;
			}
			parent.AppendChild(child);
			return child;
		}
	}
}

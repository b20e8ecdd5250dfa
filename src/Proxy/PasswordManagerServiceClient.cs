/*
 * Base SOAP proxy for the service clients. Its constructor sets the endpoint URL and enables the
 * process identity's default credentials. Each time any subclass is constructed, it also changes
 * process-wide ServicePointManager settings: the allowed TLS versions, revocation checking and the
 * server certificate callback. The callback accepts a server certificate that has no policy
 * errors, or one whose only errors are chain errors consisting solely of offline or unknown
 * revocation status.
 */
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Obrotro.PasswordManager.Service.Proxy
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public abstract class PasswordManagerServiceClient : SoapHttpClientProtocol
	{
		protected PasswordManagerServiceClient(string url)
		{
			this.Url = url;
			this.UseDefaultCredentials = true;

			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
			System.Net.ServicePointManager.CheckCertificateRevocationList = true;

			// Every new proxy replaces the global callback with one bound to itself, and every
			// connection in the process then uses it.
			System.Net.ServicePointManager.ServerCertificateValidationCallback =
				new System.Net.Security.RemoteCertificateValidationCallback(RemoteCertificateValidationCallback);
		}

		protected bool RemoteCertificateValidationCallback(
			object sender,
			System.Security.Cryptography.X509Certificates.X509Certificate certificate,
			System.Security.Cryptography.X509Certificates.X509Chain chain,
			System.Net.Security.SslPolicyErrors sslPolicyErrors)
		{
			bool returnValue = false;

			// Equality, not a flag test: if chain errors come together with another error such as
			// a name mismatch, the final else branch rejects the certificate.
			if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.RemoteCertificateChainErrors)
			{
				returnValue = true;
				foreach (System.Security.Cryptography.X509Certificates.X509ChainElement chainElement in chain.ChainElements)
				{
					for (int i = 0; i < chainElement.ChainElementStatus.Length; i++)
					{
						System.Security.Cryptography.X509Certificates.X509ChainStatusFlags status = chainElement.ChainElementStatus[i].Status;

						// Example: a chain whose only status is RevocationStatusUnknown stays
						// accepted; any other status, such as NotTimeValid, sets false and stops
						// both loops.
						if (status != System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.OfflineRevocation &&
							status != System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.RevocationStatusUnknown)
						{
							returnValue = false;
							break;
						}
					}

					if (returnValue == false)
						break;
				}
			}
			else if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
			{
				returnValue = true;
			}
			else
			{
				returnValue = false;
			}

			return returnValue;
		}

	}
}

/*
 * Checks the server-certificate rule that constructing a PublicWS leaves in ServicePointManager,
 * by calling the installed callback directly with a chain built from signing.pfx.
 */
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Obrotro.PasswordManager.Service.Proxy;
using Xunit;

namespace Obrotro.PasswordManager.Service.Tests
{
	public class ServerCertificateTests
	{
		[Fact]
		public void ProxyInstallsTheRuleThatRefusesAllButRevocationChainErrors()
		{
			new PublicWS("http://127.0.0.1/");
			RemoteCertificateValidationCallback callback = ServicePointManager.ServerCertificateValidationCallback;

			X509Certificate2 certificate = new X509Certificate2("signing.pfx", "stand-in");
			X509Chain chain = new X509Chain();
			// NoCheck keeps revocation lookups out of the build, so the chain status reflects only
			// the chain itself.
			chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
			chain.Build(certificate);

			Assert.True(callback(null, certificate, chain, SslPolicyErrors.None));
			Assert.False(callback(null, certificate, chain, SslPolicyErrors.RemoteCertificateNameMismatch));
			// A self-signed certificate's chain has an untrusted root, which is no revocation status.
			Assert.False(callback(null, certificate, chain, SslPolicyErrors.RemoteCertificateChainErrors));
		}
	}
}

/*
 * Drives DataIntegrityClient against the server that StandInFixture starts, which serves the one
 * certificate in signing.pfx and signs with its key. The server answers at any path, so each test
 * gives its URIs a path prefix of its own and no two tests share a cached DataIntegrityCommon.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Xunit;

namespace Obrotro.PasswordManager.Service.Tests
{
	/// <summary>
	/// Each test names its own public URI, since DataIntegrityClient caches certificates per URI.
	/// </summary>
	[Collection("stand-in")]
	public class DataIntegrityClientTests
	{
		private readonly string baseUri;

		public DataIntegrityClientTests(StandInFixture standIn)
		{
			baseUri = standIn.BaseUri;
		}

		[Fact]
		public void TestDataIntegrityPasses()
		{
			// Takes the public and authenticated endpoints as separate URIs and passes when no
			// exception escapes.
			DataIntegrityClient.TestDataIntegrity(baseUri + "selftest/public", baseUri + "selftest/auth");
		}

		[Fact]
		public void PingsReturnTheServicesAnswer()
		{
			// The server's Ping text joins the namespace part after /PasswordManager/, here
			// DataIntegrityService/V1.0, with the request path.
			Assert.Equal("Stand-in DataIntegrityService/V1.0 at /ping/public", DataIntegrityClient.PingPublic(baseUri + "ping/public"));
			Assert.Equal("Stand-in DataIntegrityService/V1.0 at /ping/auth", DataIntegrityClient.PingAuthenticated(baseUri + "ping/auth"));
		}

		[Fact]
		public void SignatureVerifiesOnlyForTheSignedData()
		{
			string publicUri = baseUri + "verify/public";
			byte[] data = Encoding.UTF8.GetBytes("signed text");
			byte[] signature = DataIntegrityClient.SignData(baseUri + "verify/auth", data);

			DataIntegrityClient.VerifySignature(publicUri, data, signature);

			// framed holds the data from index 2, with two leading zero bytes and one trailing
			// zero byte; offset 2 picks out exactly the signed bytes, while offset 1 below takes a
			// zero and drops the last byte, so that check must fail.
			byte[] framed = new byte[data.Length + 3];
			Array.Copy(data, 0, framed, 2, data.Length);
			DataIntegrityClient.VerifySignature(publicUri, framed, 2, data.Length, signature, 0, signature.Length);

			Assert.ThrowsAny<CryptographicException>(() => DataIntegrityClient.VerifySignature(publicUri, Encoding.UTF8.GetBytes("other text"), signature));
			Assert.ThrowsAny<CryptographicException>(() => DataIntegrityClient.VerifySignature(publicUri, framed, 1, data.Length, signature, 0, signature.Length));
		}

		[Fact]
		public void VerifyFetchesTheCertificatesAgainWhenTheSignerIsNotCached()
		{
			string publicUri = baseUri + "refetch/public";
			byte[] data = Encoding.UTF8.GetBytes("signed after the cache was filled");
			byte[] signature = DataIntegrityClient.SignData(baseUri + "refetch/auth", data);
			// An empty DataIntegrityCommon holds no certificate, so the signer is not found at
			// first; the test expects verification to succeed anyway and the cached entry to stay
			// the same object.
			DataIntegrityCommon stale = new DataIntegrityCommon();
			DataIntegrityClient.validationCertDictionary[publicUri] = stale;

			DataIntegrityClient.VerifySignature(publicUri, data, signature);

			Assert.Same(stale, DataIntegrityClient.validationCertDictionary[publicUri]);
		}

		[Fact]
		public void ExpirationDateIsTheSigningCertificatesNotAfter()
		{
			X509Certificate2 shipped = new X509Certificate2("signing.pfx", "stand-in");

			// The server serves one certificate, so the newest by NotBefore is that one and its
			// NotAfter must match the file's.
			Assert.Equal(shipped.NotAfter, DataIntegrityClient.GetSigningCertExpirationDate(baseUri + "expiry/public"));
		}
	}
}

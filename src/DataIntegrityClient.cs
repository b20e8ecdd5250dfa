/*
 * Checks and uses a signing round trip between two service endpoints: an authenticated endpoint
 * signs bytes, and certificates fetched from a public endpoint verify the signature. Validation
 * state is kept per public URI in the static validationCertDictionary as DataIntegrityCommon
 * instances. GetDataIntegrityCommon reads or refreshes that state according to SynchCertOptions.
 * VerifySignature and GetSigningCertExpirationDate read the cache first and go to the network only
 * on a miss, and VerifySignature refreshes once more when no cached certificate matches.
 * TestDataIntegrity runs the steps in order: ping, certificate fetch, cache refresh, authenticated
 * ping, sign and verify.
 */
using System;
using System.IO;
using System.Net;
using System.Xml.XPath;
using System.Collections.Specialized;
using Obrotro.PasswordManager.Service.Exceptions;
using Obrotro.PasswordManager.Service.Proxy;

namespace Obrotro.PasswordManager.Service
{
	public abstract class DataIntegrityClient
	{
		/// <summary>
		/// Bit flags: CheckCacheThenRemote is 3, that is CheckCache (1) | CheckRemote (2), so
		/// GetDataIntegrityCommon tests each bit on its own.
		/// </summary>
		private enum SynchCertOptions
		{
			CheckCache = 1,
			CheckRemote = 2,
			CheckCacheThenRemote = 3
		};

		//
		// Validation certificates cached per public service URI.
		//
		public static ListDictionary validationCertDictionary = new ListDictionary();

		//
		// Ping the specified URI and TestDataIntegrity with the remote server.
		//
		public static void TestDataIntegrity(string publicUri, string authUri)
		{
			// Fails early, before any signing, if the public endpoint is down or sends no
			// certificate; the fetch throws ValidationCertListEmptyException on a null reply.
			PingPublic(publicUri);
			GetValidationCertStore(publicUri);
			// CheckRemote skips the cache, so the entry for publicUri is rebuilt from the server's
			// current certificates before the verification below.
			GetDataIntegrityCommon(publicUri, SynchCertOptions.CheckRemote);

			PingAuthenticated(authUri);

			using (MemoryStream stream = new MemoryStream())
			{
				using (StreamWriter writer = new StreamWriter(stream))
				{
					// The local time as text is the sample payload, so each test signs different
					// bytes.
					writer.WriteLine(DateTime.Now.ToString());
					writer.Flush();

					// GetBuffer returns the stream's underlying array, which can be longer than
					// the bytes written; that same array goes to both SignData and
					// VerifySignature, so both see identical input.
					byte[] data = stream.GetBuffer();

					byte[] signature = SignData(authUri, data);

					if (signature == null)
					{
						throw new SigningFailedException("Signing the data failed.  Check the MPM service event log for details.");
					}

					// Throws, for example CertificateNotFoundException, when verification fails;
					// returning normally means the round trip passed.
					VerifySignature(publicUri, data, signature);
				}
			}
		}

		public static string PingPublic(string publicUri)
		{
			return PingPublicRemote(publicUri);
		}

		public static string PingAuthenticated(string authUri)
		{
			return PingAuthenticatedRemote(authUri);
		}

		public static byte[] SignData(string authUri, byte[] data)
		{
			return SignDataRemote(authUri, data);
		}

		public static void VerifySignature(string publicUri, byte[] data, byte[] signature)
		{
			VerifySignature(publicUri, data, 0, data.Length, signature, 0, signature.Length);
		}

		public static void VerifySignature(string publicUri, byte[] data, int dataOffset, int dataCount, byte[] signature, int signatureOffset, int signatureCount)
		{
			try
			{
				// Check to see if there is a local cache of Validation Certs.
				// i.e. don't hit the network since we've seen this one before.
				DataIntegrityCommon dataIntegrityCommon = GetDataIntegrityCommon(publicUri, SynchCertOptions.CheckCacheThenRemote);
				// On a cache miss the call above has already fetched from the network, so a
				// CertificateNotFoundException here leads to a second fetch in the catch block.
				dataIntegrityCommon.VerifySignature(data, dataOffset, dataCount, signature, signatureOffset, signatureCount);
			}
			catch (CertificateNotFoundException)
			{
				// It may be that the server enrolled after we cached the validation certs.  Retry using the network
				//
				DataIntegrityCommon dataIntegrityCommon = GetDataIntegrityCommon(publicUri, SynchCertOptions.CheckRemote);
				// A failure on this second attempt goes to the caller; there is no further retry.
				dataIntegrityCommon.VerifySignature(data, dataOffset, dataCount, signature, signatureOffset, signatureCount);
			}
		}

        public static DateTime GetSigningCertExpirationDate(string publicUri)
        {
            // Cache first: the network is used only when publicUri has no entry yet.
            DataIntegrityCommon dataIntegrityCommon = GetDataIntegrityCommon(publicUri, SynchCertOptions.CheckCacheThenRemote);

            return dataIntegrityCommon.GetSigningCertExpirationDate();
        }

		//
		// SignDataRemote -- Sign the data with the authenticated service
		//
		protected static byte[] SignDataRemote(string authUri, byte[] data)
		{
			AuthenticatedWS webService = new AuthenticatedWS(authUri);

			// Calls run as the current process identity; PreAuthenticate lets the credentials be
			// sent with requests without waiting for a challenge.
			webService.Credentials = CredentialCache.DefaultCredentials;
			webService.PreAuthenticate = true;

			return webService.SignData(data);
		}

		//
		// PingAuthenticatedRemote -- Ping the authenticated service
		//
		protected static string PingAuthenticatedRemote(string authUri)
		{
			AuthenticatedWS webService = new AuthenticatedWS(authUri);

			webService.Credentials = CredentialCache.DefaultCredentials;
			webService.PreAuthenticate = true;

			return webService.Ping();
		}

		//
		// PingPublicRemote -- Ping the public service
		//
		protected static string PingPublicRemote(string publicUri)
		{
			PublicWS webService = new PublicWS(publicUri);

			webService.Credentials = CredentialCache.DefaultCredentials;

			return webService.Ping();
		}

		//
		// GetValidationCertStore -- Access a remote server and get the validation certificates
        protected static byte[] GetValidationCertStore(string publicUri)
		{
			// Credentials are not set here; the base proxy constructor already enables default
			// credentials.
			PublicWS webService = new PublicWS(publicUri);

			byte[] validationCert = webService.GetPublicKeyCertificate();

			// Only a null reply is rejected; a zero-length array passes and reaches
			// UpdateSignatureVerificationCertificates.
			if (validationCert == null)
			{
				throw new ValidationCertListEmptyException("The validation certificate list returned from the server is empty.");
			}

			return validationCert;
		}

		private static DataIntegrityCommon GetDataIntegrityCommon(string publicUri, SynchCertOptions synchCertOptions)
		{
			DataIntegrityCommon di = null;

			// Example: with CheckCacheThenRemote (3), 3 & 1 == 1, so a cached entry is used; with
			// CheckRemote (2), 2 & 1 == 0 and the cache is skipped. Keys compare with string
			// equality, so URIs that differ only in case get separate entries.
			if ((synchCertOptions & SynchCertOptions.CheckCache) == SynchCertOptions.CheckCache && DataIntegrityClient.validationCertDictionary.Contains(publicUri))
			{
				di = (DataIntegrityCommon)DataIntegrityClient.validationCertDictionary[publicUri];
			}

			// Runs only when the cache gave nothing; with CheckCache alone and no entry, the
			// method returns null.
			if (di == null && (synchCertOptions & SynchCertOptions.CheckRemote) == SynchCertOptions.CheckRemote)
			{						
				byte[] validationCerts = DataIntegrityClient.GetValidationCertStore(publicUri);

				// Reuse the cached DataIntegrityCommon or create a new one, and let it parse our certs
				if (DataIntegrityClient.validationCertDictionary.Contains(publicUri))
				{
					// An existing entry is reused and updated in place rather than replaced by a
					// new instance.
					di = (DataIntegrityCommon)DataIntegrityClient.validationCertDictionary[publicUri];
				}
				else
				{
					di = new DataIntegrityCommon();
				}

				di.UpdateSignatureVerificationCertificates(validationCerts, 0, validationCerts.Length);

				// Adds the entry when it is new; for a reused instance this stores the same object
				// again.
				DataIntegrityClient.validationCertDictionary[publicUri] = di;
			}

			return di;
		}
	}
}

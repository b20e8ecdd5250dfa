using System;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using Obrotro.PasswordManager.Service.Exceptions;

namespace Obrotro.PasswordManager.Service
{
	/// <summary>
	/// Holds the validation certificates of one public service and checks the server's detached
	/// CMS signatures against them. DataIntegrityClient keeps one instance per public URI and
	/// refreshes it in place.
	/// </summary>
	public class DataIntegrityCommon
	{
		private X509Certificate2Collection validationCertificates = new X509Certificate2Collection();

		//
		// Replace the held certificates with those in the given range: one DER certificate, or a
		// PKCS#7 list where the runtime reads one.
		//
		public void UpdateSignatureVerificationCertificates(byte[] certificates, int offset, int count)
		{
			X509Certificate2Collection collection = new X509Certificate2Collection();
			collection.Import(Slice(certificates, offset, count));

			validationCertificates = collection;
		}

		/// <summary>
		/// Throws CertificateNotFoundException when the signer is none of the held certificates,
		/// and CryptographicException when the signature does not match the data.
		/// </summary>
		public void VerifySignature(byte[] data, int dataOffset, int dataCount, byte[] signature, int signatureOffset, int signatureCount)
		{
			SignedCms signedCms = new SignedCms(new ContentInfo(Slice(data, dataOffset, dataCount)), true);
			signedCms.Decode(Slice(signature, signatureOffset, signatureCount));

			X509Certificate2Collection signers = new X509Certificate2Collection();
			foreach (SignerInfo signerInfo in signedCms.SignerInfos)
			{
				X509Certificate2 certificate = FindCertificate(signerInfo.SignerIdentifier);
				if (certificate == null)
				{
					throw new CertificateNotFoundException("The certificate that signed the data is not among the validation certificates.");
				}
				signers.Add(certificate);
			}

			// Signature only: the certificates came from the service itself, so no chain is built.
			signedCms.CheckSignature(signers, true);
		}

		//
		// The signing certificate is the newest of the held ones.
		//
		public DateTime GetSigningCertExpirationDate()
		{
			X509Certificate2 newest = null;
			foreach (X509Certificate2 certificate in validationCertificates)
			{
				if (newest == null || certificate.NotBefore > newest.NotBefore)
				{
					newest = certificate;
				}
			}

			if (newest == null)
			{
				throw new CertificateNotFoundException("No validation certificate is held.");
			}

			return newest.NotAfter;
		}

		private X509Certificate2 FindCertificate(SubjectIdentifier signerIdentifier)
		{
			if (signerIdentifier.Type != SubjectIdentifierType.IssuerAndSerialNumber)
			{
				return null;
			}

			X509IssuerSerial issuerSerial = (X509IssuerSerial)signerIdentifier.Value;
			foreach (X509Certificate2 certificate in validationCertificates)
			{
				if (String.Equals(certificate.SerialNumber, issuerSerial.SerialNumber, StringComparison.OrdinalIgnoreCase) &&
					certificate.IssuerName.Name == issuerSerial.IssuerName)
				{
					return certificate;
				}
			}

			return null;
		}

		private static byte[] Slice(byte[] bytes, int offset, int count)
		{
			byte[] slice = new byte[count];
			Array.Copy(bytes, offset, slice, 0, count);
			return slice;
		}
	}
}

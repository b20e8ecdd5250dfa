using System;

namespace Obrotro.PasswordManager.Service.Exceptions
{
	/// <summary>
	/// Common base for the data-integrity failures, so catching DataIntegrityException handles each of
	/// the subclasses below.
	/// </summary>
	public class DataIntegrityException : ApplicationException
	{
		public DataIntegrityException()
		{
		}
		public DataIntegrityException(string message) : base(message)
		{
		}
		public DataIntegrityException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	/// <summary>
	/// Thrown when the server returns a null validation certificate list.
	/// </summary>
	public class ValidationCertListEmptyException : DataIntegrityException
	{
		public ValidationCertListEmptyException()
		{
		}
		public ValidationCertListEmptyException(string message) : base(message)
		{
		}
		public ValidationCertListEmptyException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	/// <summary>
	/// Thrown when the signing service returns a null signature.
	/// </summary>
	public class SigningFailedException : DataIntegrityException
	{
		public SigningFailedException()
		{
		}
		public SigningFailedException(string message) : base(message)
		{
		}
		public SigningFailedException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	/// <summary>
	/// Thrown when none of the held validation certificates is the one that made a signature.
	/// </summary>
	public class CertificateNotFoundException : DataIntegrityException
	{
		public CertificateNotFoundException()
		{
		}
		public CertificateNotFoundException(string message) : base(message)
		{
		}
		public CertificateNotFoundException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
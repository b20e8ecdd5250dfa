/*
 * Turns the two command-line URIs into an exit code: 2 for a wrong argument count, 1 when the
 * integrity test or the expiry lookup throws, 0 otherwise.
 */
using System;
using Obrotro.PasswordManager.Service;

namespace Obrotro.PasswordManager.Example
{
	/// <summary>
	/// Runs the data-integrity self-test against a public and an authenticated service URI.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length != 2)
			{
				Console.WriteLine("Usage: Example.exe publicUri authUri");
				return 2;
			}

			try
			{
				DataIntegrityClient.TestDataIntegrity(args[0], args[1]);
				Console.WriteLine("Data integrity test passed.");
				// Reads the expiry from the public URI alone, and only after the test passed.
				Console.WriteLine("Signing certificate expires " + DataIntegrityClient.GetSigningCertExpirationDate(args[0]));
				return 0;
			}
			catch (Exception e)
			{
				Console.WriteLine("Data integrity test failed: " + e.Message);
				return 1;
			}
		}
	}
}

using System;
using System.Net;
using System.Net.Sockets;
using Obrotro.PasswordManager.StandIn;
using Xunit;

namespace Obrotro.PasswordManager.Service.Tests
{
	/// <summary>
	/// Starts the stand-in server on a free loopback port for the tests of one collection.
	/// </summary>
	public class StandInFixture : IDisposable
	{
		public readonly string BaseUri;
		private readonly HttpListener listener;

		public StandInFixture()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();

			BaseUri = "http://127.0.0.1:" + port + "/";
			listener = StandInServer.Start(BaseUri);
		}

		public void Dispose()
		{
			listener.Close();
		}
	}

	[CollectionDefinition("stand-in")]
	public class StandInCollection : ICollectionFixture<StandInFixture>
	{
	}
}

using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Xml.Linq;
using VELLANO;
using VELLANO.Modules;
using Xunit;

namespace Security.Tests
{
	// License reads the fingerprint once per process and its mock cannot be undone, so its steps stand in one test.
	[Collection("WMI repository")]
	public class LicenseTests
	{
		[Fact]
		public async Task GetAsyncAsksTheLicenseServer()
		{
			WmiRepository.Use("<Win32_Processor Name='Licence Test CPU' ProcessorId='PID-42' />");
			string url = "http://127.0.0.1:" + LicenseTests.FreePort() + "/";
			ProcessStartInfo startInfo = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
			startInfo.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "LicenseServer.dll"));
			startInfo.ArgumentList.Add(url);
			using (Process server = Process.Start(startInfo))
			{
				try
				{
					Assert.StartsWith("Listening on", server.StandardOutput.ReadLine());

					LicenseResult result = await License.GetAsync(url, "KEY-123", "product-7");
					Assert.False(result.HasError);
					Assert.Equal(LicenseStatus.None, result.Status);
					Assert.Contains("<status>INVALID</status>", result.Raw);
					ILookup<string, string> query = LicenseTests.ParseQuery(server.StandardOutput.ReadLine());
					Assert.Equal("KEY-123", query["lkey"].Single());
					Assert.Equal("product-7", query["ProductId"].Single());
					XElement processor = XDocument.Parse(LicenseTests.Inflate(query["SysInfoData"].Single())).Root.Elements().Single((XElement x) => x.Name.LocalName == "Processor");
					Assert.Equal("Licence Test CPU", processor.Elements().Single((XElement x) => x.Name.LocalName == "Name").Value);

					result = await License.GetAsync("http://127.0.0.1:" + LicenseTests.FreePort() + "/", "KEY-123", "product-7");
					Assert.True(result.HasError);
					Assert.NotEmpty(result.Error);
					Assert.Equal(LicenseStatus.None, result.Status);

					License.SetMockSysInfoData();
					Assert.False((await License.GetAsync(url, "KEY-123", "product-7")).HasError);
					Assert.Empty(LicenseTests.ParseQuery(server.StandardOutput.ReadLine())["SysInfoData"]);
				}
				finally
				{
					server.Kill();
				}
			}
		}

		private static int FreePort()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		private static ILookup<string, string> ParseQuery(string query)
		{
			return query.TrimStart('?').Split('&').Select((string x) => x.Split('=')).ToLookup((string[] x) => x[0], (string[] x) => Uri.UnescapeDataString(x[1]));
		}

		private static string Inflate(string hex)
		{
			using (StreamReader reader = new StreamReader(new DeflateStream(new MemoryStream(Convert.FromHexString(hex)), CompressionMode.Decompress)))
			{
				return reader.ReadToEnd();
			}
		}
	}
}

using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml;
using VELLANO.Modules;
using ByteExtensions;
using SystemProbe;

namespace VELLANO
{
	public class License
	{
		private static bool useMockSysInfoData;

		private static HttpClient httpClient;

		private static string licenseKey;

		private static string sysInfoData;

		private static void Initialize()
		{
			if (License.httpClient == null)
			{
				License.httpClient = new HttpClient();
			}
			if (License.useMockSysInfoData)
			{
				License.sysInfoData = null;
			}
			else if (License.sysInfoData == null)
			{
				string text = RemoteSessionDetector.GetSessionInfo();
				License.sysInfoData = VELLANO.Misc.Compression.StringDeflate(text).ToBase64Text();
			}
		}

		public static void SetMockSysInfoData()
		{
			License.useMockSysInfoData = true;
		}

		public static async Task<LicenseResult> GetAsync(string url, string license, string productId = null)
		{
			try
			{
				License.Initialize();
				if (!string.IsNullOrWhiteSpace(license))
				{
					License.licenseKey = license;
				}
				string text2 = url + "?lkey=" + Uri.EscapeDataString(License.licenseKey ?? string.Empty);
				if (productId != null)
				{
					text2 = text2 + "&ProductId=" + Uri.EscapeDataString(productId);
				}
				if (!string.IsNullOrWhiteSpace(License.sysInfoData))
				{
					text2 = text2 + "&SysInfoData=" + License.sysInfoData;
				}
				string text = await License.httpClient.GetStringAsync(text2);
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.XmlResolver = null;
				xmlDocument.LoadXml(text);
				string innerText = xmlDocument.GetElementsByTagName("status").Item(0).InnerText;
				if (innerText == "ACTIVE")
				{
					bool flag3 = xmlDocument.GetElementsByTagName("store").Item(0) != null;
					bool flag4 = xmlDocument.GetElementsByTagName("manage").Item(0) != null;
					bool flag2;
					if (flag4 && flag3)
					{
						flag2 = xmlDocument.GetElementsByTagName("store").Item(0).InnerText == "cred";
					}
					else
					{
						flag2 = !flag4;
					}
					LicenseResult licenseResult;
					if (!flag2)
					{
						licenseResult = new LicenseResult
						{
							Error = "Wrong license",
							Status = LicenseStatus.None,
						};
					}
					else
					{
						licenseResult = new LicenseResult
						{
							Raw = text,
							Status = LicenseStatus.Valid
						};
					}
					return licenseResult;
				}
				if (innerText == "EXPIRED")
				{
					return new LicenseResult
					{
						Status = LicenseStatus.Expired,
						Raw = text
					};
				}
				return new LicenseResult
				{
					Status = LicenseStatus.None,
					Raw = text
				};
			}
			catch (Exception ex)
			{
				return new LicenseResult
				{
					Error = ex.Message,
					Status = LicenseStatus.None
				};
			}
		}
	}
}

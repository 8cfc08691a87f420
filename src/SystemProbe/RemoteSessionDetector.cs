using System;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using VELLANO;

namespace SystemProbe
{
	internal class RemoteSessionDetector
	{
		public static bool IsRemoteDesktopSession
		{
			get
			{
				string sessionName = Environment.GetEnvironmentVariable("SESSIONNAME");
				return sessionName != null && sessionName.StartsWith("RDP-", StringComparison.OrdinalIgnoreCase);
			}
		}

		internal static string GetSessionInfo()
		{
			XmlDocument xmlDocument = new XmlDocument();
			XmlNode xmlNode = xmlDocument.CreateElement("System");
			RemoteSessionDetector.AppendDevices(xmlDocument, xmlNode, SoundDevice.FindAll());
			RemoteSessionDetector.AppendDevices(xmlDocument, xmlNode, VideoController.FindAll());
			RemoteSessionDetector.AppendDevices(xmlDocument, xmlNode, Processor.FindAll());
			return xmlNode.OuterXml;
		}

		private static void AppendDevices(XmlDocument document, XmlNode parent, IDeviceInfo[] devices)
		{
			if (devices == null)
			{
				return;
			}
			foreach (IDeviceInfo deviceInfo in devices)
			{
				DataContractSerializer serializer = new DataContractSerializer(deviceInfo.GetType());
				StringBuilder builder = new StringBuilder();
				using (XmlWriter writer = XmlWriter.Create(builder, new XmlWriterSettings { OmitXmlDeclaration = true }))
				{
					serializer.WriteObject(writer, deviceInfo);
				}
				XmlDocumentFragment fragment = document.CreateDocumentFragment();
				fragment.InnerXml = builder.ToString();
				parent.AppendChild(fragment);
			}
		}
	}
}

// Stand-in for WMI (System.Management), compiled in its place off Windows.
// It answers a WQL "SELECT p1,p2,... FROM Class" from the XML repository file named by the environment
// variable WMI_REPOSITORY: one element per instance, named after its class, its properties as attributes.
// Class and property names match whatever their case; with WMI_REPOSITORY unset there are no instances.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace System.Management
{
	public class ManagementObjectSearcher : IDisposable
	{
		private readonly string query;

		public ManagementObjectSearcher(string query)
		{
			this.query = query;
		}

		public ManagementObjectCollection Get()
		{
			Match match = Regex.Match(this.query, @"^\s*SELECT\s+(.+?)\s+FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase);
			if (!match.Success)
			{
				throw new FormatException("Invalid query");
			}
			string path = Environment.GetEnvironmentVariable("WMI_REPOSITORY");
			if (string.IsNullOrEmpty(path))
			{
				return new ManagementObjectCollection(new ManagementObject[0]);
			}
			string[] names = match.Groups[1].Value.Split(',').Select((string name) => name.Trim()).ToArray();
			string className = match.Groups[2].Value;
			List<ManagementObject> list = new List<ManagementObject>();
			foreach (XElement instance in XDocument.Load(path).Root.Elements())
			{
				if (string.Equals(instance.Name.LocalName, className, StringComparison.OrdinalIgnoreCase))
				{
					Dictionary<string, string> properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
					foreach (string name in names)
					{
						XAttribute attribute = instance.Attributes().FirstOrDefault((XAttribute x) => string.Equals(x.Name.LocalName, name, StringComparison.OrdinalIgnoreCase));
						properties[name] = attribute?.Value;
					}
					list.Add(new ManagementObject(properties));
				}
			}
			return new ManagementObjectCollection(list.ToArray());
		}

		// The stand-in holds no handle: there is nothing to release.
		public void Dispose()
		{
		}
	}
}

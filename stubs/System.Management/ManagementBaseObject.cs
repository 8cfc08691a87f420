// Stand-in for WMI (System.Management), compiled in its place off Windows: one instance read from the repository.
using System.Collections.Generic;

namespace System.Management
{
	public class ManagementBaseObject : IDisposable
	{
		private readonly Dictionary<string, string> properties;

		internal ManagementBaseObject(Dictionary<string, string> properties)
		{
			this.properties = properties;
		}

		public object this[string propertyName]
		{
			get
			{
				string value;
				if (!this.properties.TryGetValue(propertyName, out value))
				{
					throw new KeyNotFoundException("Not found");
				}
				return value;
			}
		}

		// The stand-in holds no handle: there is nothing to release.
		public void Dispose()
		{
		}
	}
}

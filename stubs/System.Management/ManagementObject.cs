// Stand-in for WMI (System.Management), compiled in its place off Windows: one instance read from the repository.
using System.Collections.Generic;

namespace System.Management
{
	public class ManagementObject : ManagementBaseObject
	{
		internal ManagementObject(Dictionary<string, string> properties) : base(properties)
		{
		}
	}
}

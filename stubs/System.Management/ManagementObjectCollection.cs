// Stand-in for WMI (System.Management), compiled in its place off Windows: the instances a query found.
using System.Collections;

namespace System.Management
{
	public class ManagementObjectCollection : IEnumerable, IDisposable
	{
		private readonly ManagementObject[] instances;

		internal ManagementObjectCollection(ManagementObject[] instances)
		{
			this.instances = instances;
		}

		public IEnumerator GetEnumerator()
		{
			return this.instances.GetEnumerator();
		}

		// The stand-in holds no handle: there is nothing to release.
		public void Dispose()
		{
		}
	}
}

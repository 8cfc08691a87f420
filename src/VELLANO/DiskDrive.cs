using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace VELLANO
{
	[DataContract(Name = "DiskDrive")]
	public class DiskDrive : IDeviceInfo
	{
		[DataMember(Name = "Caption")]
		public string Caption { get; set; }

		[DataMember(Name = "Model")]
		public string Model { get; set; }

		[DataMember(Name = "SerialNumber")]
		public string SerialNumber { get; set; }

		[DataMember(Name = "Size")]
		public string Size { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DiskDrive[] FindAll()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static DiskDrive FromManagementObject(ManagementObject o)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DiskDrive()
		{
		}
	}
}

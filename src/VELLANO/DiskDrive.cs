using System;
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
			return DeviceInfoUtil<DiskDrive>.FindAllDevice("SELECT Caption,Model,SerialNumber,Size From Win32_DiskDrive", DiskDrive.FromManagementObject);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static DiskDrive FromManagementObject(ManagementObject o)
		{
			return new DiskDrive
			{
				Caption = Convert.ToString(o["Caption"]),
				Model = Convert.ToString(o["Model"]),
				SerialNumber = Convert.ToString(o["SerialNumber"]),
				Size = Convert.ToString(o["Size"])
			};
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DiskDrive()
		{
		}
	}
}

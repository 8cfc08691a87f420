using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace VELLANO
{
	[DataContract(Name = "BIOS")]
	public class BIOS : IDeviceInfo
	{
		[DataMember(Name = "ReleaseDate")]
		public string ReleaseDate { get; set; }

		[DataMember(Name = "Manufacturer")]
		public string Manufacturer { get; set; }

		[DataMember(Name = "SerialNumber")]
		public string SerialNumber { get; set; }

		[DataMember(Name = "Version")]
		public string Version { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static BIOS[] FindAll()
		{
			return DeviceInfoUtil<BIOS>.FindAllDevice("SELECT ReleaseDate,Manufacturer,SerialNumber,Version From Win32_BIOS");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BIOS()
		{
		}
	}
}

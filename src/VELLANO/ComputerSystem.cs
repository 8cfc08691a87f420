using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace VELLANO
{
	[DataContract(Name = "ComputerSystem")]
	public class ComputerSystem : IDeviceInfo
	{
		[DataMember(Name = "Model")]
		public string Model { get; set; }

		[DataMember(Name = "PCSystemType")]
		public string PCSystemType { get; set; }

		[DataMember(Name = "SystemFamily")]
		public string SystemFamily { get; set; }

		[DataMember(Name = "Manufacturer")]
		public string Manufacturer { get; set; }

		[DataMember(Name = "HypervisorPresent")]
		public string HypervisorPresent { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ComputerSystem[] FindAll()
		{
			return DeviceInfoUtil<ComputerSystem>.FindAllDevice("SELECT Model,PCSystemType,SystemFamily,Manufacturer,HypervisorPresent From Win32_ComputerSystem");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ComputerSystem()
		{
		}
	}
}

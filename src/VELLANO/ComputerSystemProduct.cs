using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace VELLANO
{
	[DataContract(Name = "ComputerSystemProduct")]
	public class ComputerSystemProduct : IDeviceInfo
	{
		[DataMember(Name = "Name")]
		public string Name { get; set; }

		[DataMember(Name = "Vendor")]
		public string Vendor { get; set; }

		[DataMember(Name = "IdentifyingNumber")]
		public string IdentifyingNumber { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ComputerSystemProduct[] FindAll()
		{
			return DeviceInfoUtil<ComputerSystemProduct>.FindAllDevice("SELECT Name,Vendor,IdentifyingNumber From Win32_ComputerSystemProduct");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ComputerSystemProduct()
		{
		}
	}
}

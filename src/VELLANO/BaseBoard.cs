using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace VELLANO
{
	[DataContract(Name = "BaseBoard")]
	public class BaseBoard : IDeviceInfo
	{
		[DataMember(Name = "Product")]
		public string Product { get; set; }

		[DataMember(Name = "Manufacturer")]
		public string Manufacturer { get; set; }

		[DataMember(Name = "SerialNumber")]
		public string SerialNumber { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static BaseBoard[] FindAll()
		{
			return DeviceInfoUtil<BaseBoard>.FindAllDevice("SELECT Product,Manufacturer,SerialNumber From Win32_BaseBoard");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BaseBoard()
		{
		}
	}
}

using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace VELLANO
{
	[DataContract(Name = "Keyboard")]
	public class Keyboard : IDeviceInfo
	{
		[DataMember(Name = "Caption")]
		public string Caption { get; set; }

		[DataMember(Name = "Description")]
		public string Description { get; set; }

		[DataMember(Name = "DeviceID")]
		public string DeviceID { get; set; }

		[DataMember(Name = "Layout")]
		public string Layout { get; set; }

		[DataMember(Name = "Name")]
		public string Name { get; set; }

		[DataMember(Name = "NumberOfFunctionKeys")]
		public string NumberOfFunctionKeys { get; set; }

		[DataMember(Name = "PNPDeviceID")]
		public string PNPDeviceID { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Keyboard[] FindAll()
		{
			return DeviceInfoUtil<Keyboard>.FindAllDevice("SELECT Caption,Description,DeviceID,Layout,Name,NumberOfFunctionKeys,PNPDeviceID From Win32_Keyboard");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Keyboard()
		{
		}
	}
}

using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace VELLANO
{
	[DataContract(Name = "PointingDevice")]
	public class PointingDevice : IDeviceInfo
	{
		[DataMember(Name = "Name")]
		public string Name { get; set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static PointingDevice[] FindAll()
		{
			return DeviceInfoUtil<PointingDevice>.FindAllDevice("SELECT Name From Win32_PointingDevice");
		}
	}
}

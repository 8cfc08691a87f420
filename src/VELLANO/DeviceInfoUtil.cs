using System;
using System.Management;
using System.Runtime.CompilerServices;

namespace VELLANO
{
	public static class DeviceInfoUtil<T> where T : IDeviceInfo, new()
	{
		private static readonly int DefaultValue;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T[] FindAllDevice(string query, Func<ManagementObject, T> findDeviceFunc)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T[] FindAllDevice(string query)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T FillDeviceInfo(ManagementObject managementObject)
		{
			T result = new T();
			IDeviceInfo deviceInfo = result as IDeviceInfo;
			if (deviceInfo == null)
			{
				throw new InvalidCastException("아이템을 IDeviceInfo로 형변환할 수 없습니다");
			}
			deviceInfo.FillDeviceInfo(managementObject);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static DeviceInfoUtil()
		{
			DefaultValue = 100;
		}
	}
}

using System;
using System.Collections.Generic;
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
			using ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(query);
			using ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
			List<T> list = new List<T>();
			foreach (ManagementObject managementObject in managementObjectCollection)
			{
				list.Add(findDeviceFunc(managementObject));
				managementObject.Dispose();
			}
			return list.ToArray();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T[] FindAllDevice(string query)
		{
			return DeviceInfoUtil<T>.FindAllDevice(query, DeviceInfoUtil<T>.FillDeviceInfo);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T FillDeviceInfo(ManagementObject managementObject)
		{
			T result = new T();
			IDeviceInfo deviceInfo = result;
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

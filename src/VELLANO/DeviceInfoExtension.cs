using System;
using System.Management;
using System.Reflection;
using System.Runtime.Serialization;

namespace VELLANO
{
	public static class DeviceInfoExtension
	{
		internal static void FillDeviceInfo(this IDeviceInfo deviceInfo, ManagementObject managementObject)
		{
			foreach (PropertyInfo property in deviceInfo.GetType().GetProperties())
			{
				DataMemberAttribute dataMember = property.GetCustomAttribute<DataMemberAttribute>();
				if (dataMember != null)
				{
					property.SetValue(deviceInfo, Convert.ToString(managementObject[dataMember.Name]));
				}
			}
		}
	}
}

using System;
using System.Collections.Generic;
using System.Management;
using System.Runtime.Serialization;

namespace VELLANO
{
	[DataContract(Name = "SoundDevice")]
	public class SoundDevice : IDeviceInfo
	{
		[DataMember(Name = "Name")]
		public string Name { get; set; }

		[DataMember(Name = "Manufacturer")]
		public string Manufacturer { get; set; }

		[DataMember(Name = "Caption")]
		public string Caption { get; set; }

		[DataMember(Name = "Description")]
		public string Description { get; set; }

		[DataMember(Name = "ProductName")]
		public string ProductName { get; set; }

		public static SoundDevice[] FindAll()
		{
			using ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("SELECT Name,Manufacturer,Caption,Description,ProductName From Win32_SoundDevice");
			using ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
			List<SoundDevice> list = new List<SoundDevice>();
			foreach (ManagementBaseObject managementObject in managementObjectCollection)
			{
				list.Add(new SoundDevice
				{
					Name = Convert.ToString(managementObject["Name"]),
					Manufacturer = Convert.ToString(managementObject["Manufacturer"]),
					Caption = Convert.ToString(managementObject["Caption"]),
					Description = Convert.ToString(managementObject["Description"]),
					ProductName = Convert.ToString(managementObject["ProductName"])
				});
				managementObject.Dispose();
			}
			return list.ToArray();
		}
	}
}

using System;
using System.Collections.Generic;
using System.Management;
using System.Runtime.Serialization;

namespace VELLANO
{
	[DataContract(Name = "Processor")]
	public class Processor : IDeviceInfo
	{
		[DataMember(Name = "Name")]
		public string Name { get; set; }

		[DataMember(Name = "PartNumber")]
		public string PartNumber { get; set; }

		[DataMember(Name = "ProcessorId")]
		public string ProcessorId { get; set; }

		[DataMember(Name = "SerialNumber")]
		public string SerialNumber { get; set; }

		[DataMember(Name = "UniqueId")]
		public string UniqueId { get; set; }

		[DataMember(Name = "Caption")]
		public string Caption { get; set; }

		[DataMember(Name = "Description")]
		public string Description { get; set; }

		[DataMember(Name = "NumberOfCores")]
		public string NumberOfCores { get; set; }

		public static Processor[] FindAll()
		{
			using ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("SELECT Name,PartNumber,ProcessorId,SerialNumber,UniqueID,Caption,Description,NumberOfCores From Win32_Processor");
			using ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
			List<Processor> list = new List<Processor>();
			foreach (ManagementBaseObject managementObject in managementObjectCollection)
			{
				list.Add(new Processor
				{
					Name = Convert.ToString(managementObject["Name"]),
					PartNumber = Convert.ToString(managementObject["PartNumber"]),
					ProcessorId = Convert.ToString(managementObject["ProcessorId"]),
					SerialNumber = Convert.ToString(managementObject["SerialNumber"]),
					UniqueId = Convert.ToString(managementObject["UniqueID"]),
					Caption = Convert.ToString(managementObject["Caption"]),
					Description = Convert.ToString(managementObject["Description"]),
					NumberOfCores = Convert.ToString(managementObject["NumberOfCores"])
				});
				managementObject.Dispose();
			}
			return list.ToArray();
		}
	}
}

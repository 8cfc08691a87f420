using System;
using System.Collections.Generic;
using System.Management;
using System.Runtime.Serialization;

namespace VELLANO
{
	[DataContract(Name = "VideoController")]
	public class VideoController : IDeviceInfo
	{
		[DataMember(Name = "Name")]
		public string Name { get; set; }

		[DataMember(Name = "AdapterCompatibility")]
		public string AdapterCompatibility { get; set; }

		[DataMember(Name = "Caption")]
		public string Caption { get; set; }

		[DataMember(Name = "Description")]
		public string Description { get; set; }

		[DataMember(Name = "VideoProcessor")]
		public string VideoProcessor { get; set; }

		[DataMember(Name = "AdapterDACType")]
		public string AdapterDACType { get; set; }

		public static VideoController[] FindAll()
		{
			using ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("SELECT Name,AdapterCompatibility,Caption,Description,VideoProcessor,AdapterDACType From Win32_VideoController");
			using ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
			List<VideoController> list = new List<VideoController>();
			foreach (ManagementBaseObject managementObject in managementObjectCollection)
			{
				list.Add(new VideoController
				{
					Name = Convert.ToString(managementObject["Name"]),
					AdapterCompatibility = Convert.ToString(managementObject["AdapterCompatibility"]),
					Caption = Convert.ToString(managementObject["Caption"]),
					Description = Convert.ToString(managementObject["Description"]),
					VideoProcessor = Convert.ToString(managementObject["VideoProcessor"]),
					AdapterDACType = Convert.ToString(managementObject["AdapterDACType"])
				});
				managementObject.Dispose();
			}
			return list.ToArray();
		}
	}
}

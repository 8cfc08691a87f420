using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Runtime.Serialization;

namespace VELLANO
{
	[DataContract(Name = "VirtualMachine")]
	public class VirtualMachine : IDeviceInfo
	{
		[DataMember(Name = "Manufacturer")]
		public string Manufacturer { get; set; }

		[DataMember(Name = "Model")]
		public string Model { get; set; }

		public static bool IsVM
		{
			get
			{
				return VirtualMachine.IsQEMU || VirtualMachine.IsVMWare || VirtualMachine.IsHyperV || VirtualMachine.IsVirtualBox;
			}
		}

		public static bool IsQEMU
		{
			get
			{
				DiskDrive[] diskDrives = DiskDrive.FindAll();
				if (diskDrives.Length != 0 && diskDrives.Any((DiskDrive x) => x.Model.ContainsText("QEMU", StringComparison.InvariantCultureIgnoreCase)))
				{
					return true;
				}
				BIOS[] bioses = BIOS.FindAll();
				return bioses.Length != 0 && bioses.Any((BIOS x) => x.Version.ContainsText("QEMU", StringComparison.InvariantCultureIgnoreCase));
			}
		}

		public static bool IsVMWare
		{
			get
			{
				PointingDevice[] pointingDevices = PointingDevice.FindAll();
				if (pointingDevices != null && pointingDevices.Any((PointingDevice x) => x.Name.ContainsText("VMware", StringComparison.InvariantCultureIgnoreCase)))
				{
					return true;
				}
				DiskDrive[] diskDrives = DiskDrive.FindAll();
				return diskDrives.Length != 0 && diskDrives.Any((DiskDrive x) => x.Model.ContainsText("VMware", StringComparison.InvariantCultureIgnoreCase));
			}
		}

		public static bool IsHyperV
		{
			get
			{
				using ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("SELECT Manufacturer,Model From Win32_ComputerSystem");
				using ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
				List<VirtualMachine> list = new List<VirtualMachine>();
				foreach (ManagementBaseObject managementObject in managementObjectCollection)
				{
					list.Add(new VirtualMachine
					{
						Manufacturer = Convert.ToString(managementObject["Manufacturer"]),
						Model = Convert.ToString(managementObject["Model"])
					});
					managementObject.Dispose();
				}
				return list.Any((VirtualMachine x) => x.Manufacturer.ContainsText("Microsoft", StringComparison.InvariantCultureIgnoreCase) && x.Model.ContainsText("Virtual Machine", StringComparison.InvariantCultureIgnoreCase));
			}
		}

		public static bool IsVirtualBox
		{
			get
			{
				BIOS[] bioses = BIOS.FindAll();
				if (bioses.Length != 0 && bioses.Any((BIOS x) => x.Version.ContainsText("VBOX", StringComparison.InvariantCultureIgnoreCase)))
				{
					return true;
				}
				DiskDrive[] diskDrives = DiskDrive.FindAll();
				return diskDrives.Length != 0 && diskDrives.Any((DiskDrive x) => x.Model.ContainsText("VBOX", StringComparison.InvariantCultureIgnoreCase));
			}
		}
	}
}

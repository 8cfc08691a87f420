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
				DiskDrive[] array = DiskDrive.FindAll();
				if (array.Length != 0 && array.Any((DiskDrive x) => x.Model.ContainsText("QEMU", StringComparison.InvariantCultureIgnoreCase)))
				{
					return true;
				}
				BIOS[] array2 = BIOS.FindAll();
				return array2.Length != 0 && array2.Any((BIOS x) => x.Version.ContainsText("QEMU", StringComparison.InvariantCultureIgnoreCase));
			}
		}

		public static bool IsVMWare
		{
			get
			{
				PointingDevice[] array = PointingDevice.FindAll();
				if (array != null && array.Any((PointingDevice x) => x.Name.ContainsText("VMware", StringComparison.InvariantCultureIgnoreCase)))
				{
					return true;
				}
				DiskDrive[] array2 = DiskDrive.FindAll();
				return array2.Length != 0 && array2.Any((DiskDrive x) => x.Model.ContainsText("VMware", StringComparison.InvariantCultureIgnoreCase));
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
				BIOS[] array = BIOS.FindAll();
				if (array.Length != 0 && array.Any((BIOS x) => x.Version.ContainsText("VBOX", StringComparison.InvariantCultureIgnoreCase)))
				{
					return true;
				}
				DiskDrive[] array2 = DiskDrive.FindAll();
				return array2.Length != 0 && array2.Any((DiskDrive x) => x.Model.ContainsText("VBOX", StringComparison.InvariantCultureIgnoreCase));
			}
		}
	}
}

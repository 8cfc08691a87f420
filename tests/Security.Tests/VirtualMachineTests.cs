using VELLANO;
using Xunit;

namespace Security.Tests
{
	[Collection("WMI repository")]
	public class VirtualMachineTests
	{
		[Theory]
		[InlineData("<Win32_DiskDrive Model='QEMU HARDDISK' />", nameof(VirtualMachine.IsQEMU))]
		[InlineData("<Win32_BIOS Version='BOCHS  - 1 QEMU' />", nameof(VirtualMachine.IsQEMU))]
		[InlineData("<Win32_PointingDevice Name='VMware Pointing Device' />", nameof(VirtualMachine.IsVMWare))]
		[InlineData("<Win32_DiskDrive Model='VMware Virtual disk SCSI Disk Device' />", nameof(VirtualMachine.IsVMWare))]
		[InlineData("<Win32_ComputerSystem Manufacturer='Microsoft Corporation' Model='Virtual Machine' />", nameof(VirtualMachine.IsHyperV))]
		[InlineData("<Win32_BIOS Version='VBOX   - 1' />", nameof(VirtualMachine.IsVirtualBox))]
		[InlineData("<Win32_DiskDrive Model='VBOX HARDDISK' />", nameof(VirtualMachine.IsVirtualBox))]
		public void EachVirtualMachineIsDetected(string instances, string detector)
		{
			WmiRepository.Use(instances);

			Assert.True((bool)typeof(VirtualMachine).GetProperty(detector).GetValue(null));
			Assert.True(VirtualMachine.IsVM);
		}

		[Fact]
		public void APhysicalMachineIsNoVirtualMachine()
		{
			WmiRepository.Use(
				"<Win32_DiskDrive Model='Samsung SSD 980 PRO' />" +
				"<Win32_PointingDevice Name='HID-compliant mouse' />" +
				"<Win32_ComputerSystem Manufacturer='Microsoft Corporation' Model='Surface Laptop 5' />" +
				"<Win32_BIOS Version='MSFT   - 1' />");

			Assert.False(VirtualMachine.IsQEMU);
			Assert.False(VirtualMachine.IsVMWare);
			Assert.False(VirtualMachine.IsHyperV);
			Assert.False(VirtualMachine.IsVirtualBox);
			Assert.False(VirtualMachine.IsVM);
		}
	}
}

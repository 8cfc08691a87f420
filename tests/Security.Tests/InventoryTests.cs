using System.Linq;
using VELLANO;
using Xunit;

namespace Security.Tests
{
	[Collection("WMI repository")]
	public class InventoryTests
	{
		[Fact]
		public void FindAllReadsEachInstanceOfTheRepository()
		{
			WmiRepository.Use(
				"<Win32_Processor Name='Test CPU A' UniqueId='cpu-a' NumberOfCores='6' />" +
				"<Win32_Processor Name='Test CPU B' NumberOfCores='2' />" +
				"<Win32_DiskDrive Caption='Disk Caption' Model='Test Disk 9' SerialNumber='D-77' Size='2048' />" +
				"<Win32_BIOS Manufacturer='Test Firmware Co' Version='TF 3.1' ReleaseDate='20240102' />");

			Processor[] processors = Processor.FindAll();
			Assert.Equal(new[] { "Test CPU A", "Test CPU B" }, processors.Select((Processor x) => x.Name));
			Assert.Equal("cpu-a", processors[0].UniqueId);
			Assert.Equal("2", processors[1].NumberOfCores);

			BIOS bios = Assert.Single(BIOS.FindAll());
			Assert.Equal("Test Firmware Co", bios.Manufacturer);
			Assert.Equal("TF 3.1", bios.Version);
			Assert.Equal("20240102", bios.ReleaseDate);
			Assert.Equal(string.Empty, bios.SerialNumber);

			DiskDrive disk = Assert.Single(DiskDrive.FindAll());
			Assert.Equal("Disk Caption", disk.Caption);
			Assert.Equal("Test Disk 9", disk.Model);
			Assert.Equal("D-77", disk.SerialNumber);
			Assert.Equal("2048", disk.Size);
		}

		[Fact]
		public void FindAllOfAnEmptyRepositoryGivesEmptyArrays()
		{
			WmiRepository.Use(string.Empty);

			Assert.Empty(Processor.FindAll());
			Assert.Empty(BIOS.FindAll());
			Assert.Empty(DiskDrive.FindAll());
		}
	}
}

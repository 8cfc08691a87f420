using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using VELLANO;
using VELLANO.Modules;

namespace Example
{
	// Prints the hardware inventory and the virtual-machine verdict, then asks the licence server at
	// the url given as the first argument about the key and product id given as the next two.
	public class Program
	{
		public static async Task Main(string[] args)
		{
			Program.Print(BIOS.FindAll());
			Program.Print(BaseBoard.FindAll());
			Program.Print(ComputerSystem.FindAll());
			Program.Print(ComputerSystemProduct.FindAll());
			Program.Print(DiskDrive.FindAll());
			Program.Print(Keyboard.FindAll());
			Program.Print(PointingDevice.FindAll());
			Program.Print(Processor.FindAll());
			Program.Print(SoundDevice.FindAll());
			Program.Print(VideoController.FindAll());
			Console.WriteLine("IsVM: " + VirtualMachine.IsVM);
			LicenseResult result = await License.GetAsync(args[0], args[1], args[2]);
			Console.WriteLine("License: " + result.Status);
			if (result.HasError)
			{
				Console.WriteLine("Error: " + result.Error);
			}
		}

		private static void Print(IDeviceInfo[] devices)
		{
			foreach (IDeviceInfo device in devices)
			{
				List<string> values = new List<string>();
				foreach (PropertyInfo property in device.GetType().GetProperties())
				{
					values.Add(property.Name + "=" + property.GetValue(device));
				}
				Console.WriteLine(device.GetType().Name + ": " + string.Join(", ", values));
			}
		}
	}
}

using System;
using System.IO;

namespace Security.Tests
{
	// Points the WMI stand-in at a repository holding the given instances.
	internal static class WmiRepository
	{
		internal static void Use(string instances)
		{
			string path = Path.Combine(AppContext.BaseDirectory, "repository.xml");
			File.WriteAllText(path, "<Repository>" + instances + "</Repository>");
			Environment.SetEnvironmentVariable("WMI_REPOSITORY", path);
		}
	}
}

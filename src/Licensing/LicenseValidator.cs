using System.Runtime.CompilerServices;
using VELLANO.Modules;

namespace Licensing
{
	internal static class LicenseValidator
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool Validate(string key)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TryValidate(string key, out LicenseStatus status)
		{
			status = default(LicenseStatus);
			return true;
		}
	}
}

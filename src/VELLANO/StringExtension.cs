using System;

namespace VELLANO
{
	public static class StringExtension
	{
		internal static bool ContainsText(this string source, string value, StringComparison comparison)
		{
			return source != null && source.IndexOf(value, comparison) >= 0;
		}
	}
}

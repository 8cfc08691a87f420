using System;

namespace DateExtensions
{
	internal static class DateTimeExtensions
	{
		public static string ToFormattedString(this DateTime date)
		{
			return date.ToString("MMM/d/yyyy");
		}
	}
}

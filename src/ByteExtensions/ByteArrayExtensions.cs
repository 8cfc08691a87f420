using System.Text;

namespace ByteExtensions
{
	internal static class ByteArrayExtensions
	{
		internal static string ToBase64Text(this byte[] bytes)
		{
			StringBuilder stringBuilder = new StringBuilder();
			byte[] array = bytes;
			foreach (byte b in array)
			{
				stringBuilder.Append(b.ToString("X2"));
			}
			return stringBuilder.ToString();
		}
	}
}

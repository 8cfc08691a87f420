using System.IO;
using System.IO.Compression;
using System.Text;

namespace VELLANO.Misc
{
	public class Compression
	{
		public static byte[] StringDeflate(string text)
		{
			byte[] array;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				using (DeflateStream deflateStream = new DeflateStream(memoryStream, CompressionLevel.NoCompression, false))
				{
					byte[] bytes = Encoding.UTF8.GetBytes(text);
					deflateStream.Write(bytes, 0, bytes.Length);
				}
				array = memoryStream.ToArray();
			}
			return array;
		}
	}
}

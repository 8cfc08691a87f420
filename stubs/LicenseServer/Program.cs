// Stand-in for the licence server: it holds no keys and refuses every request, answering XML whose status is INVALID,
// and prints each request's query to standard output. Its one argument is the loopback prefix to listen on.
using System;
using System.Net;
using System.Text;

namespace LicenseServer
{
	public class Program
	{
		public static void Main(string[] args)
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(args[0]);
			listener.Start();
			Console.WriteLine("Listening on " + args[0]);
			byte[] answer = Encoding.UTF8.GetBytes("<license><status>INVALID</status></license>");
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				Console.WriteLine(context.Request.Url.Query);
				context.Response.ContentType = "text/xml";
				context.Response.OutputStream.Write(answer, 0, answer.Length);
				context.Response.Close();
			}
		}
	}
}

using System.Diagnostics;

namespace VELLANO.Modules
{
	public class LicenseResult
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string raw;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string error;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private LicenseStatus status;

		public string Raw
		{
			get
			{
				return this.raw;
			}
			set
			{
				this.raw = value;
			}
		}

		public string Error
		{
			get
			{
				return this.error;
			}
			set
			{
				this.error = value;
			}
		}

		public bool HasError
		{
			get
			{
				return this.error != null;
			}
		}

		public LicenseStatus Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}
	}
}

namespace VELLANO
{
	public interface IDeviceInfo
	{
	}
}

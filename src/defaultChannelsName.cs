/*
 * A channel name paired with a flag marking whether it is used.
 */
namespace GarbeTia
{
	public class defaultChannelsName
	{
		public bool used { get; set; }

		public string name { get; set; }
	}

}

using System.Drawing;

namespace Syvidor.Daltavia.Stubble.Platform
{
	public class DisplayInfo
	{
		/// <summary>
		/// The device name, such as "\\.\DISPLAY1".
		/// </summary>
		public string Name { get; set; }
		public bool IsPrimary { get; set; }
		/// <summary>
		/// The display's current desktop size.
		/// </summary>
		public Size ScreenSize { get; set; }
	}

	public enum VSyncOption
	{
		Off,
		On
	}
}

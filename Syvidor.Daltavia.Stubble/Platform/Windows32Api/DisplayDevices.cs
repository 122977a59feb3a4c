/*
 * Lists the desktop's displays through user32. It walks display devices by index until
 * EnumDisplayDevices returns false, and keeps only those attached to the desktop. For each one it
 * reads the current mode for the screen size, then walks the mode list by index for resolutions,
 * dropping duplicate sizes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;

namespace Syvidor.Daltavia.Stubble.Platform.Windows32Api
{
	/// <summary>
	/// The displays that the launcher offers, from user32's enumeration of display devices and of
	/// each one's display modes. Windows only.
	/// </summary>
	public static class DisplayDevices
	{
		/// <summary>
		/// StateFlags bit of a device that is part of the desktop; devices without it are skipped.
		/// </summary>
		private const int DISPLAY_DEVICE_ATTACHED_TO_DESKTOP = 0x1;
		/// <summary>
		/// StateFlags bit marking the primary display, copied into IsPrimary.
		/// </summary>
		private const int DISPLAY_DEVICE_PRIMARY_DEVICE = 0x4;
		/// <summary>
		/// Mode number that asks EnumDisplaySettings for the mode in use instead of an entry of the
		/// mode list.
		/// </summary>
		private const int ENUM_CURRENT_SETTINGS = -1;

		/// <summary>
		/// Fields in the Win32 order and sizes, so the call can fill it in place.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct DISPLAY_DEVICE
		{
			/// <summary>
			/// Byte size of the struct; it must hold that size before each call.
			/// </summary>
			public int cb;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)] public string DeviceName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string DeviceString;
			/// <summary>
			/// Bit set tested against the attached and primary flags.
			/// </summary>
			public int StateFlags;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string DeviceID;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string DeviceKey;
		}

		/// <summary>
		/// Fields follow the Win32 DEVMODE in order; only dmSize is set before a call, and
		/// dmPelsWidth and dmPelsHeight carry a mode's size in pixels.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct DEVMODE
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)] public string dmDeviceName;
			public short dmSpecVersion;
			public short dmDriverVersion;
			public short dmSize;
			public short dmDriverExtra;
			public int dmFields;
			public int dmPositionX;
			public int dmPositionY;
			public int dmDisplayOrientation;
			public int dmDisplayFixedOutput;
			public short dmColor;
			public short dmDuplex;
			public short dmYResolution;
			public short dmTTOption;
			public short dmCollate;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)] public string dmFormName;
			public short dmLogPixels;
			public int dmBitsPerPel;
			public int dmPelsWidth;
			public int dmPelsHeight;
			public int dmDisplayFlags;
			public int dmDisplayFrequency;
			public int dmICMMethod;
			public int dmICMIntent;
			public int dmMediaType;
			public int dmDitherType;
			public int dmReserved1;
			public int dmReserved2;
			public int dmPanningWidth;
			public int dmPanningHeight;
		}

		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		private static extern bool EnumDisplayDevices(string lpDevice, int iDevNum, ref DISPLAY_DEVICE lpDisplayDevice, int dwFlags);

		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		private static extern bool EnumDisplaySettings(string deviceName, int modeNum, ref DEVMODE devMode);

		/// <summary>
		/// Each display attached to the desktop, with its distinct resolutions.
		/// </summary>
		public static List<DisplayInformation> GetDisplays()
		{
			var displays = new List<DisplayInformation>();
			var device = new DISPLAY_DEVICE { cb = Marshal.SizeOf<DISPLAY_DEVICE>() };
			// Device indices count up from 0; the loop ends at the first index for which the call
			// returns false.
			for (int i = 0; EnumDisplayDevices(null, i, ref device, 0); i++)
			{
				if ((device.StateFlags & DISPLAY_DEVICE_ATTACHED_TO_DESKTOP) != 0)
				{
					var mode = new DEVMODE { dmSize = (short)Marshal.SizeOf<DEVMODE>() };
					EnumDisplaySettings(device.DeviceName, ENUM_CURRENT_SETTINGS, ref mode);
					var info = new DisplayInfo
					{
						Name = device.DeviceName,
						IsPrimary = (device.StateFlags & DISPLAY_DEVICE_PRIMARY_DEVICE) != 0,
						ScreenSize = new Size(mode.dmPelsWidth, mode.dmPelsHeight)
					};
					var resolutions = new List<Size>();
					// Modes differing only in refresh rate or color depth repeat a size: 1920x1080
					// at 60 Hz and at 144 Hz give two equal Size values.
					for (int m = 0; EnumDisplaySettings(device.DeviceName, m, ref mode); m++)
					{
						resolutions.Add(new Size(mode.dmPelsWidth, mode.dmPelsHeight));
					}
					// Size compares by value, so Distinct folds such repeats into one and keeps
					// the first of each, in the driver's mode order.
					displays.Add(new DisplayInformation { DisplayInfo = info, Resolutions = resolutions.Distinct().ToList() });
				}
				// Puts the struct size back in cb before the next index, so every call reads it.
				device.cb = Marshal.SizeOf<DISPLAY_DEVICE>();
			}
			return displays;
		}
	}
}

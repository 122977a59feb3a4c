using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Syvidor.Daltavia.Stubble.Platform;

namespace Syvidor.Daltavia.Stubble
{
	/// <summary>
	/// The launch dialog's choices. What it shows (displays, splash, icon, Pouet info, subtitle and
	/// audio choices) it is given by the caller.
	/// </summary>
	public class LaunchDialogViewModel : ObservableObject
	{
		private DisplayInformation _selectedDisplay;
		private Size _selectedResolution;
		private bool _fullscreen;
		private VSyncOption _selectedVSyncOption;

		public LaunchDialogViewModel(IEnumerable<DisplayInformation> displays, Stream splashStream, Icon applicationIcon, PouetInfo pouetInfo, SubtitleChoices subtitles, AudioStreamChoices audioStreams)
		{
			// The primary display comes first, and is the one selected.
			Displays = displays.OrderByDescending(d => d.IsPrimary).ToList();
			SplashStream = splashStream;
			ApplicationIcon = applicationIcon;
			PouetInfo = pouetInfo;
			Subtitles = subtitles;
			AudioStreams = audioStreams;
			SelectedDisplay = Displays.FirstOrDefault();
		}

		public Stream SplashStream { get; }
		public Icon ApplicationIcon { get; }
		public PouetInfo PouetInfo { get; }
		public bool HasPouetInfo => PouetInfo != null;
		public SubtitleChoices Subtitles { get; }
		public AudioStreamChoices AudioStreams { get; }

		public List<DisplayInformation> Displays { get; }
		public DisplayInformation SelectedDisplay
		{
			get => _selectedDisplay;
			set
			{
				// The resolution follows the display: its own screen size where it lists that,
				// else its first resolution.
				if (SetProperty(ref _selectedDisplay, value) && value != null)
				{
					Size screenSize = value.DisplayInfo.ScreenSize;
					SelectedResolution = value.Resolutions.Contains(screenSize) ? screenSize : value.Resolutions.FirstOrDefault();
				}
			}
		}
		public Size SelectedResolution
		{
			get => _selectedResolution;
			set => SetProperty(ref _selectedResolution, value);
		}
		public bool Fullscreen
		{
			get => _fullscreen;
			set => SetProperty(ref _fullscreen, value);
		}

		public VSyncOption[] VSyncOptions { get; } = { VSyncOption.Off, VSyncOption.On };
		public VSyncOption SelectedVSyncOption
		{
			get => _selectedVSyncOption;
			set => SetProperty(ref _selectedVSyncOption, value);
		}
	}
}

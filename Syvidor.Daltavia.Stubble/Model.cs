/*
 * Plain data types behind the dialogs: value/description pairs for combo boxes, display, subtitle
 * and audio-stream choices with derived selection properties, and a record of Pouet details.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Syvidor.Daltavia.Stubble.Platform;
using Syvidor.Daltavia.Stubble.Platform.Windows32Api;
namespace Syvidor.Daltavia.Stubble
{
	/// <summary>
	/// The non-generic base lets Create infer TData. Create(H264Level.Lvl42, "Level 4.2") yields a
	/// ComboBoxItem&lt;H264Level&gt;.
	/// </summary>
	public class ComboBoxItem
	{
		public static ComboBoxItem<TData> Create<TData>(TData value, string description)
		{
			return new ComboBoxItem<TData>
			{
				value = value,
				description = description
			};
		}
	}

	public class ComboBoxItem<TData> : ComboBoxItem
	{
		public TData value { get; set; }
		public string description { get; set; }
	}


	public class DisplayInformation
	{
		public DisplayInfo DisplayInfo { get; set; }
		/// <summary>
		/// Strips leading backslashes and dots, so "\\.\DISPLAY1" becomes "DISPLAY1". It is null
		/// when DisplayInfo is null.
		/// </summary>
		public string DisplayName => DisplayInfo?.Name.TrimStart('\\', '.');
		public List<Size> Resolutions { get; set; }
        public bool IsPrimary => DisplayInfo?.IsPrimary ?? false;
    }

    [System.Diagnostics.DebuggerDisplay("{DisplayName} ({Path})")]
    public class SubtitleInformation
	{
		public string DisplayName { get; set; }
		public string Path { get; set; }
	}

	[System.Diagnostics.DebuggerDisplay("{AllSubtitles.Length} subtitles")]
	public class SubtitleChoices
	{
		public SubtitleInformation[] AllSubtitles { get; set; }
		public SubtitleInformation SelectedSubtitle { get; set; }

		/// <summary>
		/// False for a null or empty array.
		/// </summary>
		public bool AreAvailable => AllSubtitles?.Any() == true;
		/// <summary>
		/// The getter clamps IndexOf's -1 (selection missing or null) to 0. The setter yields a
		/// null selection for an out-of-range index, so 5 with three subtitles gives null.
		/// </summary>
		public int SelectionIndex { get => Math.Max(0, Array.IndexOf(AllSubtitles, SelectedSubtitle)); set => SelectedSubtitle = AllSubtitles.ElementAtOrDefault(value); }

		public SubtitleInformation GetSubtitleNamedOrDefault(string name)
		{
			// Returns null when no subtitle has that exact name.
			return AllSubtitles.FirstOrDefault(sub => sub.DisplayName == name);
		}
	}

	[System.Diagnostics.DebuggerDisplay("{Names.Length} audi streams")]
	public class AudioStreamChoices : ObservableObject
	{
		private string _selectedName;

		public string[] Names { get; set; }
		public string SelectedName { get => _selectedName; set => SetProperty(ref _selectedName, value); }

		/// <summary>
		/// A single stream counts as not available, since there is nothing to choose between.
		/// </summary>
		public bool AreAvailable => Names?.Length > 1;
		/// <summary>
		/// A missing selection is clamped to index 0, as for subtitles.
		/// </summary>
		public int SelectionIndex => Math.Max(0, Array.IndexOf(Names, SelectedName));
	}

	public class PouetInfo
	{
		public string Party { get; set; }
		public string Placement { get; set; }
		public int UpVotes { get; set; }
		public int Piggies { get; set; }
		public int DownVotes { get; set; }
		public string PouetUrl { get; set; }
		public bool IsMeteorikNominee { get; set; }
		public bool IsMeteorikWinner { get; set; }
	}
}

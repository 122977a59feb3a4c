/*
 * Holds the encoder settings the dialog binds to. Width and height come from the caller, frame
 * rate and bitrate start at fixed defaults, and profile and level are picked from fixed lists of
 * value/description pairs. The enum-typed SelectedProfile and SelectedLevel are views over the
 * item properties: setting one looks up the matching list entry and stores that entry. Because
 * those setters search the lists, the constructor fills both collections before choosing the
 * initial profile and level.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using Syvidor.Daltavia.Stubble.Platform;
using Syvidor.Daltavia.Stubble.Platform.Windows32Api;
using Syvidor.Daltavia.Stubble.Services;
using Syvidor.Daltavia.Stubble.Video;

namespace Syvidor.Daltavia.Stubble
{
	public class EncoderDialogViewModel : ObservableObject
	{
		private int _width;
		private int _height;
		private int _fps;
		private int _videoBitRate;
		/// <summary>
		/// Stores the chosen list entry rather than the enum, and the enum getters read through it.
		/// It must be assigned before SelectedProfile or SelectedLevel is read, which the
		/// constructor does last.
		/// </summary>
		private ComboBoxItem<H264Profile> _selectedProfileItem;
		private ComboBoxItem<H264Level> _selectedLevelItem;

		public int Width
		{
			get => _width;
			set => SetProperty(ref _width, value);
		}
		public int Height
		{
			get => _height;
			set => SetProperty(ref _height, value);
		}
		public int Fps
		{
			get => _fps;
			set => SetProperty(ref _fps, value);
		}
		public int VideoBitrate
		{
			get => _videoBitRate;
			set => SetProperty(ref _videoBitRate, value);
		}
		public ComboBoxItem<H264Profile> SelectedProfileItem
		{
			get => _selectedProfileItem;
			set => SetProperty(ref _selectedProfileItem, value);
		}
		/// <summary>
		/// The getter returns the value of the current item. The setter finds the first entry in
		/// ProfileChoices with that value and assigns it through SelectedProfileItem, so
		/// SetProperty is only called for the item property. First throws InvalidOperationException
		/// if no entry has the value.
		/// </summary>
		public H264Profile SelectedProfile
		{
			get => _selectedProfileItem.value;
			set => SelectedProfileItem = ProfileChoices.First(p => p.value == value);
		}
		public ComboBoxItem<H264Level> SelectedLevelItem
		{
			get => _selectedLevelItem;
			set => SetProperty(ref _selectedLevelItem, value);
		}
		/// <summary>
		/// Works like SelectedProfile, but searches LevelChoices and stores into SelectedLevelItem.
		/// </summary>
		public H264Level SelectedLevel
		{
			get => _selectedLevelItem.value;
			set => SelectedLevelItem = LevelChoices.First(l => l.value == value);
		}

		/// <summary>
		/// Both collections are get-only and filled once in the constructor. Their order is the
		/// order in which the entries appear.
		/// </summary>
		public ObservableCollection<ComboBoxItem<H264Profile>> ProfileChoices { get; }
		public ObservableCollection<ComboBoxItem<H264Level>> LevelChoices { get; }
		

		/// <summary>
		/// Width and height are taken as given, with no range check.
		/// </summary>
		public EncoderDialogViewModel(int width, int height)
		{
			Width = width;
			Height = height;
			Fps = 60;
			VideoBitrate = 50000;
			// Each entry pairs an H264Profile value with the text that describes it.
			ProfileChoices = new ObservableCollection<ComboBoxItem<H264Profile>>()
			{
				ComboBoxItem.Create(H264Profile.Baseline, "Baseline Profile (BP, 66)"),
				ComboBoxItem.Create(H264Profile.Main, "Main Profile (MP, 77)"),
				ComboBoxItem.Create(H264Profile.Extended, "Extended Profile (XP, 88)"),
				ComboBoxItem.Create(H264Profile.High, "High Profile (HiP, 100)"),
				ComboBoxItem.Create(H264Profile.High10, "High 10 Profile (Hi10P, 110)"),
				ComboBoxItem.Create(H264Profile.High422, "High 4:2:2 Profile (Hi422P, 122)"),
				ComboBoxItem.Create(H264Profile.High444, "High 4:4:4 Predictive Profile (Hi444PP, 244)"),
				ComboBoxItem.Create(H264Profile.ScalableBL, "Scalable Baseline Profile (83)"),
				ComboBoxItem.Create(H264Profile.ScalableHigh, "Scalable High Profile (86)"),
				ComboBoxItem.Create(H264Profile.MultiviewHigh, "Multiview High Profile (118)"),
				ComboBoxItem.Create(H264Profile.StereoHigh, "Stereo High Profile (128)"),
				ComboBoxItem.Create(H264Profile.Cbp, "Constrained Baseline Profile (CBP, 66 with constraint set 1)"),
				ComboBoxItem.Create(H264Profile.CHigh, "Constrained High Profile (100 with constraint set 4 and 5)"),
				ComboBoxItem.Create(H264Profile.ScalableCBl, "Scalable Constrained Baseline Profile (83 with constraint set 5)"),
				ComboBoxItem.Create(H264Profile.ScalableCHigh, "Scalable Constrained High Profile (86 with constraint set 5)"),
			};
			LevelChoices = new ObservableCollection<ComboBoxItem<H264Level>>()
			{
				ComboBoxItem.Create(H264Level.Lvl1, "Level 1"),
				ComboBoxItem.Create(H264Level.Lvl1b, "Level 1b"),
				ComboBoxItem.Create(H264Level.Lvl11, "Level 1.1"),
				ComboBoxItem.Create(H264Level.Lvl12, "Level 1.2"),
				ComboBoxItem.Create(H264Level.Lvl13, "Level 1.3"),
				ComboBoxItem.Create(H264Level.Lvl2, "Level 2"),
				ComboBoxItem.Create(H264Level.Lvl21, "Level 2.1"),
				ComboBoxItem.Create(H264Level.Lvl22, "Level 2.2"),
				ComboBoxItem.Create(H264Level.Lvl3, "Level 3"),
				ComboBoxItem.Create(H264Level.Lvl31, "Level 3.1"),
				ComboBoxItem.Create(H264Level.Lvl32, "Level 3.2"),
				ComboBoxItem.Create(H264Level.Lvl4, "Level 4"),
				ComboBoxItem.Create(H264Level.Lvl41, "Level 4.1"),
				ComboBoxItem.Create(H264Level.Lvl42, "Level 4.2"),
				ComboBoxItem.Create(H264Level.Lvl5, "Level 5"),
				ComboBoxItem.Create(H264Level.Lvl51, "Level 5.1"),
				ComboBoxItem.Create(H264Level.Lvl52, "Level 5.2"),
			};
			// This must come after both lists exist because the setter searches them. High selects
			// the fourth entry, "High Profile (HiP, 100)".
			this.SelectedProfile = H264Profile.High;
			// Lvl42 selects the fourteenth entry, "Level 4.2".
			this.SelectedLevel = H264Level.Lvl42;
		}
	}
}

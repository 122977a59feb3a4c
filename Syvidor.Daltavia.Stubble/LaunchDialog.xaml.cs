/*
 * A launch window that shows the splash image and icon from the LaunchDialogViewModel set as its
 * DataContext. Enter or the start button close it with DialogResult true. When the template is
 * applied, it places the customization service's extra controls into the render, playback or
 * splash areas according to each control's launcher attribute. SettingsChoice then captures the
 * chosen resolution, display, fullscreen, subtitle, audio and vsync settings from that view model
 * in one read-only object.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Drawing;
using System.Windows.Threading;
using Syvidor.Daltavia.Stubble.Platform;
using Syvidor.Daltavia.Stubble.Services;
using System.Windows.Controls;
using Application = System.Windows.Application;
using Path = System.IO.Path;
using Size = System.Drawing.Size;
using System.Linq.Expressions;

namespace Syvidor.Daltavia.Stubble
{
	/// <summary>
	/// Interaction logic for LaunchDialog.xaml
	/// </summary>
	public partial class LaunchDialog : Window
	{
		/// <summary>
		/// Source of the CustomControls merged into the layout in OnApplyTemplate.
		/// </summary>
		private readonly ILauncherCustomizationService _customizations;
		/// <summary>
		/// This is a cast rather than an as, so a DataContext of another type throws
		/// InvalidCastException.
		/// </summary>
		LaunchDialogViewModel ViewModel => (LaunchDialogViewModel)this.DataContext;
		
		public LaunchDialog(ILauncherCustomizationService customizations)
		{
			_customizations = customizations;
			InitializeComponent();
			// The splash and icon are only loaded when DataContext changes, so the view model has
			// to be assigned after construction for them to appear.
			DataContextChanged += LaunchDialog_DataContextChanged;
		}

		public LaunchDialog(string groupName, string demotitle) : this(new LauncherCustomizationService(groupName, demotitle, null))
		{
		}
		


		/// <summary>
		/// Expects the new DataContext to be a non-null LaunchDialogViewModel, because ViewModel is
		/// dereferenced directly.
		/// </summary>
		private void LaunchDialog_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (ViewModel.SplashStream != null)
			{
				// BitmapCacheOption.OnLoad decodes the whole stream now, so the image does not
				// need the stream afterwards.
				var bmp = BitmapFrame.Create(ViewModel.SplashStream, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
				imgSplash.BeginInit();
				imgSplash.Source = bmp;
				imgSplash.EndInit();
			}
			if (ViewModel.ApplicationIcon != null)
			{
				this.window.Icon = ViewModel.ApplicationIcon.ToImageSource();
			}
		}

		private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				this.Close();
			}
			else if (e.Key == Key.Return || e.Key == Key.Enter)
			{
				this.DialogResult = true;
				this.Close();
			}
		}

		private void btnStart_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
			this.Close();
		}

		private void imgSplash_MouseDown(object sender, MouseButtonEventArgs e)
		{
			if (e.LeftButton == MouseButtonState.Pressed)
				this.DragMove();
		}

		private void BtnGoToPouet_Click(object sender, RoutedEventArgs e)
		{
			// The null-conditional check lets this do nothing when there is no view model or no
			// info.
			if (ViewModel?.HasPouetInfo == true)
			{
				System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(ViewModel.PouetInfo.PouetUrl)
				{
					UseShellExecute = true
				});
			}
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			foreach (var control in _customizations.CustomControls)
			{
				IntegrateWithLauncher(control);
			}
		}

		/// <summary>
		/// A control whose type has no launcher attribute is skipped silently. For grid targets, a
		/// new row is appended, an optional label goes in column 0 and the control in column 1. An
		/// unknown TargetGrid value throws.
		/// </summary>
		private void IntegrateWithLauncher(Control control)
		{
			var launcherAttr = control.GetType().GetLauncherControlAttributeOrDefault();

			void AddIntegrationTo(Grid targetGrid)
			{
				// The row is added first because both helpers place their element in
				// RowDefinitions.Count - 1. For example, a grid with 3 rows gets a fourth, and the
				// label and control land in row 3.
				targetGrid.RowDefinitions.Add(new RowDefinition());
				if (launcherAttr.DisplayName != null)
				{
					AddCustomLabelTo(targetGrid, launcherAttr);
				}
				AddCustomControlTo(targetGrid, control);
			}

			void ReplaceSplashImage()
			{
				// Opacity 0 hides the image while it keeps its place in layout. The control is
				// added over it, masked by the OpacityMask resource, and takes over the image's
				// tooltip.
				imgSplash.Opacity = 0;
				splashGrid.Children.Add(control);
				control.OpacityMask = this.Resources["OpacityMask"] as VisualBrush;
				control.ToolTip = imgSplash.ToolTip;
			}

			if (launcherAttr != null)
			{
				switch (launcherAttr.TargetGrid)
				{
					case TargetGrid.RenderSettings:
						AddIntegrationTo(renderSettingsGrid);
						return;
					case TargetGrid.PlaybackOptions:
						AddIntegrationTo(playbackOptionsGrid);
						return;
					case TargetGrid.SplashImage:
						ReplaceSplashImage();
						return;
					default:
						throw new ArgumentOutOfRangeException();
				}
			}
		}

		private static void AddCustomLabelTo(Grid targetGrid, LauncherControlAttribute launcherAttr)
		{
			var label = new Label { Content = launcherAttr.DisplayName };
			targetGrid.Children.Add(label);
			// Count - 1 is the row AddIntegrationTo has just added.
			Grid.SetRow(label, targetGrid.RowDefinitions.Count - 1);
			Grid.SetColumn(label, 0);
		}

		private static void AddCustomControlTo(Grid targetGrid, Control control)
		{
			targetGrid.Children.Add(control);
			Grid.SetRow(control, targetGrid.RowDefinitions.Count - 1);
			Grid.SetColumn(control, 1);
		}
    }

    public class SettingsChoice
    {
        /// <summary>
        /// Reads the view model once, so later changes in the dialog do not affect this object.
        /// SelectedDisplay must be non-null.
        /// </summary>
        public SettingsChoice(LaunchDialogViewModel launchModel, SubtitleChoices subtitles, AudioStreamChoices audioStreams)
        {
            Resolution = launchModel.SelectedResolution;
            DisplayInfo = launchModel.SelectedDisplay.DisplayInfo;
            IsFullscreen = launchModel.Fullscreen;
            Subtitles = subtitles;
            AudioStreams = audioStreams;
            VSync = launchModel.SelectedVSyncOption;
        }

        public Size Resolution { get; }
        public DisplayInfo DisplayInfo { get; }
        public bool IsFullscreen { get; }
        public SubtitleChoices Subtitles { get; }
        public AudioStreamChoices AudioStreams { get; }
        public VSyncOption VSync { get; }

        /// <summary>
        /// In fullscreen the display's ScreenSize wins over the chosen Resolution. Windowed at
        /// 1280x720, the result is 1280x720.
        /// </summary>
        public Size WindowResolution => IsFullscreen ? DisplayInfo.ScreenSize : Resolution;
    }
}

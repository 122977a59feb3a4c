/*
 * Checks the launcher's view models and models without any UI, building each one from plain data
 * and reading its properties and change events. The tests cover the encoder dialog defaults and
 * selection by value, display order and resolution choice in the launch dialog, and the snapshots
 * SettingsChoice takes. They also cover subtitle and audio stream selection, the display name
 * shown, and lookup of the attribute that places a control on a launcher grid.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Syvidor.Daltavia.Stubble;
using Syvidor.Daltavia.Stubble.Platform;
using Syvidor.Daltavia.Stubble.Services;
using Syvidor.Daltavia.Stubble.Video;

namespace Syvidor.Tests;

public class EncoderDialogViewModelTests
{
    [Fact]
    public void DefaultsAreHighProfileLevel42At60Fps()
    {
        // The defaults don't depend on the size given: 60 fps, bitrate 50000, and the high profile
        // at level 4.2.
        var model = new EncoderDialogViewModel(1920, 1080);
        Assert.Equal((1920, 1080, 60, 50000), (model.Width, model.Height, model.Fps, model.VideoBitrate));
        Assert.Equal("High Profile (HiP, 100)", model.SelectedProfileItem.description);
        Assert.Equal(H264Level.Lvl42, model.SelectedLevel);
        Assert.Equal("Level 4.2", model.SelectedLevelItem.description);
    }

    [Fact]
    public void SelectingByValuePicksTheListEntryAndEachValueHasOneEntry()
    {
        var model = new EncoderDialogViewModel(1280, 720);
        var changed = new List<string>();
        model.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        // Setting the value selects the matching list entry, here the one at index 11, and only
        // the Item property names are raised, the profile first and then the level.
        model.SelectedProfile = H264Profile.Cbp;
        Assert.Same(model.ProfileChoices[11], model.SelectedProfileItem);
        model.SelectedLevel = H264Level.Lvl11;
        Assert.Equal("Level 1.1", model.SelectedLevelItem.description);
        Assert.Equal(new[] { nameof(model.SelectedProfileItem), nameof(model.SelectedLevelItem) }, changed);
        // Distinct counts equal to the list counts mean no value appears in two entries, so
        // selecting by value can match just one.
        Assert.Equal(model.ProfileChoices.Count, model.ProfileChoices.Select(p => p.value).Distinct().Count());
        Assert.Equal(model.LevelChoices.Count, model.LevelChoices.Select(l => l.value).Distinct().Count());
    }
}

public class LaunchDialogViewModelTests
{
    /// <summary>
    /// Builds a display whose screen size is its last listed resolution.
    /// </summary>
    private static DisplayInformation Display(string name, bool primary, params Size[] resolutions)
    {
        return new DisplayInformation
        {
            DisplayInfo = new DisplayInfo { Name = name, IsPrimary = primary, ScreenSize = resolutions.Last() },
            Resolutions = resolutions.ToList()
        };
    }

    private static readonly DisplayInformation Side = Display(@"\\.\DISPLAY2", false, new Size(800, 600), new Size(1280, 1024));
    private static readonly DisplayInformation Main = Display(@"\\.\DISPLAY1", true, new Size(1280, 720), new Size(1920, 1080));

    [Fact]
    public void PrimaryDisplayComesFirstAndTheResolutionFollowsTheDisplay()
    {
        // The displays are given in side-then-primary order; the model puts the primary display
        // first and selects it, with its last resolution 1920x1080.
        var model = new LaunchDialogViewModel(new[] { Side, Main }, null, null, null, null, null);
        Assert.Equal(new[] { Main, Side }, model.Displays);
        Assert.Same(Main, model.SelectedDisplay);
        Assert.Equal(new Size(1920, 1080), model.SelectedResolution);
        // Switching display switches the resolution to that display's last entry.
        model.SelectedDisplay = Side;
        Assert.Equal(new Size(1280, 1024), model.SelectedResolution);
        Assert.False(model.HasPouetInfo);
        // A PouetInfo passed to the constructor is what makes HasPouetInfo true.
        Assert.True(new LaunchDialogViewModel(new[] { Main }, null, null, new PouetInfo { PouetUrl = "https://pouet.net" }, null, null).HasPouetInfo);
    }

    [Fact]
    public void SettingsChoiceSnapshotsTheChoicesAndFullscreenTakesTheDisplaySize()
    {
        var subtitles = new SubtitleChoices();
        var audio = new AudioStreamChoices();
        var model = new LaunchDialogViewModel(new[] { Main }, null, null, null, subtitles, audio)
        {
            SelectedResolution = new Size(1280, 720),
            SelectedVSyncOption = VSyncOption.On,
        };
        // The choice copies the model's values when it is built, so later changes to the model
        // don't reach it.
        var windowed = new SettingsChoice(model, subtitles, audio);
        model.Fullscreen = true;
        var fullscreen = new SettingsChoice(model, subtitles, audio);
        // This is changed after both snapshots, and neither choice sees it.
        model.SelectedResolution = new Size(1920, 1080);

        Assert.Equal((new Size(1280, 720), false, VSyncOption.On), (windowed.WindowResolution, windowed.IsFullscreen, windowed.VSync));
        Assert.Same(Main.DisplayInfo, windowed.DisplayInfo);
        Assert.Same(subtitles, windowed.Subtitles);
        Assert.Same(audio, windowed.AudioStreams);
        // Fullscreen keeps the chosen 1280x720 as Resolution, while WindowResolution is 1920x1080,
        // the display's screen size.
        Assert.Equal(new Size(1280, 720), fullscreen.Resolution);
        Assert.Equal(new Size(1920, 1080), fullscreen.WindowResolution);
    }
}

public class ModelTests
{
    [Fact]
    public void SubtitleChoicesIndexAndAvailability()
    {
        var english = new SubtitleInformation { DisplayName = "English", Path = "en.srt" };
        var french = new SubtitleInformation { DisplayName = "French", Path = "fr.srt" };
        // A missing list and an empty list both count as unavailable.
        Assert.False(new SubtitleChoices().AreAvailable);
        Assert.False(new SubtitleChoices { AllSubtitles = new SubtitleInformation[0] }.AreAvailable);

        var choices = new SubtitleChoices { AllSubtitles = new[] { english, french } };
        Assert.True(choices.AreAvailable);
        Assert.Equal(0, choices.SelectionIndex);
        choices.SelectionIndex = 1;
        Assert.Same(french, choices.SelectedSubtitle);
        // An index past the end gives no selected subtitle instead of throwing.
        choices.SelectionIndex = 5;
        Assert.Null(choices.SelectedSubtitle);
        // The lookup matches the display name, and an unknown name gives null.
        Assert.Same(english, choices.GetSubtitleNamedOrDefault("English"));
        Assert.Null(choices.GetSubtitleNamedOrDefault("German"));
    }

    [Fact]
    public void AudioStreamChoicesNeedTwoStreamsAndFallBackToTheFirst()
    {
        Assert.False(new AudioStreamChoices().AreAvailable);
        // A single stream leaves nothing to choose, so at least two names are needed.
        Assert.False(new AudioStreamChoices { Names = new[] { "Stereo" } }.AreAvailable);
        var choices = new AudioStreamChoices { Names = new[] { "Stereo", "Surround" } };
        Assert.True(choices.AreAvailable);
        string changed = null;
        ((INotifyPropertyChanged)choices).PropertyChanged += (_, e) => changed = e.PropertyName;
        // The event is reached through the interface; setting the name raises SelectedName and
        // moves the index to 1.
        choices.SelectedName = "Surround";
        Assert.Equal(nameof(choices.SelectedName), changed);
        Assert.Equal(1, choices.SelectionIndex);
        // An unknown name falls back to index 0.
        choices.SelectedName = "Mono";
        Assert.Equal(0, choices.SelectionIndex);
    }

    [Fact]
    public void DisplayNameDropsTheDevicePrefix()
    {
        var display = new DisplayInformation { DisplayInfo = new DisplayInfo { Name = @"\\.\DISPLAY1", IsPrimary = true } };
        // The name has its device prefix removed.
        Assert.Equal("DISPLAY1", display.DisplayName);
        Assert.True(display.IsPrimary);
        // A default instance with no DisplayInfo gives a null name and is not primary.
        Assert.Null(new DisplayInformation().DisplayName);
        Assert.False(new DisplayInformation().IsPrimary);
    }
}

public class LauncherCustomizationTests
{
    /// <summary>
    /// The attribute places this class on the playback options grid under the name Extra.
    /// </summary>
    [LauncherControl(TargetGrid.PlaybackOptions, "Extra")]
    private class PlacedControl
    {
    }

    [Fact]
    public void ControlsArePlacedByTheirAttributeAndOthersHaveNone()
    {
        LauncherControlAttribute attribute = typeof(PlacedControl).GetLauncherControlAttributeOrDefault();
        Assert.Equal(TargetGrid.PlaybackOptions, attribute.TargetGrid);
        Assert.Equal("Extra", attribute.DisplayName);
        // A type without the attribute gives null.
        Assert.Null(typeof(string).GetLauncherControlAttributeOrDefault());
    }
}

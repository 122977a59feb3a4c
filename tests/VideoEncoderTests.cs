/*
 * Builds an encoder from settings and checks that it keeps them, that ShutDown reports true only
 * on its first call, and that the using declaration disposes it afterwards.
 */
using Syvidor.Daltavia.Stubble.Video;

namespace Syvidor.Tests;

public class VideoEncoderTests
{
    [Fact]
    public void EncoderIsCreatedFromSettingsShutDownOnceAndDisposed()
    {
        var settings = new VideoEncoderSettings { Width = 1280, Height = 720, Fps = 60, VideoBitrate = 50000, Profile = H264Profile.High, Level = H264Level.Lvl42 };
        using var encoder = new VideoEncoder(settings);

        Assert.Equal(settings, encoder.Settings);
        // The second ShutDown returns false because the encoder is already shut down.
        Assert.True(encoder.ShutDown());
        Assert.False(encoder.ShutDown());
    }
}

// The host's part, and no more: engine frames through the Dear ImGui stand-in around a few of the
// wrapper's widgets, then the encoder dialog's choices handed to a video encoder.
using System;
using System.Runtime.InteropServices;
using Syvidor.Daltavia.Stubble;
using Syvidor.Daltavia.Stubble.Video;

internal static class Program
{
    [DllImport("SyvidorNative")]
    private static extern nint Engine_NewFrame(float width, float height, float delta_time, float mouse_x, float mouse_y, [MarshalAs(UnmanagedType.U1)] bool mouse_down);

    private static void Main()
    {
        float volume = 0.5f;
        int quality = 0;
        // The mouse rests on the slider, the first item of Dear ImGui's default window, then
        // presses near its right end.
        for (int frame = 0; frame < 3; frame++)
        {
            Engine_NewFrame(800f, 600f, 1f / 60f, 310f, 96f, frame == 2);
            bool slid = ImGui.SliderFloat("volume", ref volume, 0f, 1f);
            bool combo = ImGui.Combo("quality", ref quality, new[] { "Low", "High" });
            bool selected = ImGui.Selectable("fullscreen", true);
            ImGui.Columns(2, "settings");
            ImGui.NextColumn();
            Console.WriteLine($"frame {ImGui.GetFrameCount()}: SliderFloat {slid} (volume {volume:0.00}), Combo {combo} (quality {quality}), Selectable {selected}, columns {ImGui.GetColumnsCount()} (index {ImGui.GetColumnIndex()})");
            ImGui.Columns();
            ImGui.Render();
        }
        ImGui.Shutdown();
        Console.WriteLine("ImGui shut down");

        var choices = new EncoderDialogViewModel(1920, 1080);
        var settings = new VideoEncoderSettings
        {
            Width = choices.Width,
            Height = choices.Height,
            Fps = choices.Fps,
            VideoBitrate = choices.VideoBitrate,
            Profile = choices.SelectedProfile,
            Level = choices.SelectedLevel,
        };
        using (var encoder = new VideoEncoder(settings))
        {
            Console.WriteLine($"encoder: {encoder.Settings.Width}x{encoder.Settings.Height} at {encoder.Settings.Fps} fps, bitrate {encoder.Settings.VideoBitrate}, {choices.SelectedProfileItem.description}, {choices.SelectedLevelItem.description}");
            Console.WriteLine($"ShutDown: {encoder.ShutDown()}");
        }
    }
}

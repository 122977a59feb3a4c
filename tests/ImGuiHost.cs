using System;
using System.Runtime.InteropServices;

namespace Syvidor.Tests;

using Syvidor.Daltavia.Stubble;

/// <summary>
/// Dear ImGui has one global context, so the tests that use it run one at a time.
/// </summary>
[CollectionDefinition("ImGui", DisableParallelization = true)]
public class ImGuiCollection
{
}

/// <summary>
/// Does the host's part: engine frames through the stand-in, and a fresh context for each test,
/// ended by the wrapper's Shutdown.
/// </summary>
[Collection("ImGui")]
public abstract class ImGuiHost : IDisposable
{
    /// <summary>
    /// Where Dear ImGui puts its implicit "Debug" window, the current window of every frame.
    /// </summary>
    protected const float WindowPos = 60f;

    /// <summary>
    /// The screen position of the first item in that window, below its title bar.
    /// </summary>
    protected const float ContentX = WindowPos + 8f, ContentY = WindowPos + 27f;

    [DllImport("SyvidorNative")]
    private static extern nint Engine_NewFrame(float width, float height, float delta_time, float mouse_x, float mouse_y, [MarshalAs(UnmanagedType.U1)] bool mouse_down);

    /// <summary>
    /// Starts an engine frame; answers the native font atlas.
    /// </summary>
    protected static nint NewFrame(float mouseX = -100f, float mouseY = -100f, bool mouseDown = false)
    {
        return Engine_NewFrame(800f, 600f, 1f / 60f, mouseX, mouseY, mouseDown);
    }

    /// <summary>
    /// Runs the same UI for three frames with the mouse at (x, y): hovering, pressed, released.
    /// </summary>
    protected static void ClickAt(float x, float y, Action ui)
    {
        foreach (bool down in new[] { false, true, false })
        {
            NewFrame(x, y, down);
            ui();
            ImGui.Render();
        }
    }

    public void Dispose()
    {
        ImGui.Shutdown();
    }
}

/*
 * Checks frame counting and elapsed time across frames, the current window's size, focus, collapse
 * and hover state, and how a tooltip window is current until End. It also checks how CalcTextSize
 * measures text, and that frame counting starts again after Shutdown.
 */
namespace Syvidor.Tests;

using Syvidor.Daltavia.Stubble;

public class ImGuiWindowTests : ImGuiHost
{
    [Fact]
    public void FrameCountAndTimeGrowEachFrameUntilShutdownEndsTheContext()
    {
        NewFrame();
        Assert.Equal(1, ImGui.GetFrameCount());
        Assert.True(ImGui.CreateFontsTexture());
        ImGui.Render();
        NewFrame();
        Assert.Equal(2, ImGui.GetFrameCount());
        // Two frames at 1/60 second each give 2/60 of a second of elapsed time.
        Assert.Equal(2.0 / 60.0, ImGui.GetTime(), 5);
        ImGui.Render();

        ImGui.Shutdown();
        NewFrame();
        // After Shutdown the next frame counts from 1 again.
        Assert.Equal(1, ImGui.GetFrameCount());
        ImGui.Render();
    }

    [Fact]
    public void WindowQueriesAndSettingsActOnTheCurrentWindowUntilEnd()
    {
        NewFrame();
        Assert.Equal(400f, ImGui.GetWindowWidth());
        Assert.Equal(400f, ImGui.GetWindowHeight());
        Assert.True(ImGui.IsWindowAppearing());
        Assert.False(ImGui.IsWindowHovered());
        ImGui.SetWindowFocus();
        Assert.True(ImGui.IsWindowFocused());
        Assert.True(ImGui.IsWindowFocused(ImGuiFocusedFlags.RootWindow));
        Assert.False(ImGui.IsWindowHovered(ImGuiHoveredFlags.AnyWindow));
        ImGui.SetWindowCollapsed(true);
        Assert.True(ImGui.IsWindowCollapsed());
        ImGui.SetWindowCollapsed(false);
        Assert.False(ImGui.IsWindowCollapsed());

        ImGui.SetNextWindowCollapsed(true);
        ImGui.SetNextWindowBgAlpha(0.5f);
        ImGui.SetNextWindowFocus();
        ImGui.BeginTooltip();
        // The tooltip is now the current window, so width queries no longer see the 400-wide host
        // window until End.
        Assert.NotEqual(400f, ImGui.GetWindowWidth());
        ImGui.End();
        Assert.Equal(400f, ImGui.GetWindowWidth());
        ImGui.Render();
    }

    [Fact]
    public void CalcTextSizeGrowsWithTheTextAndCanHideWhatFollowsDoubleHash()
    {
        NewFrame();
        ImVec2 save = ImGui.CalcTextSize("Save");
        Assert.Equal(ImGui.GetFontSize(), save.y);
        Assert.True(ImGui.CalcTextSize("Save more").x > save.x);
        Assert.True(ImGui.CalcTextSize("Save##btn").x > save.x);
        // Hiding the text after ## gives the same width as plain "Save"; without the flag the ##
        // part is measured too.
        Assert.Equal(save.x, ImGui.CalcTextSize("Save##btn", null, true).x);
        // A wrap width of 1 forces a break between the words, so the height is more than one line.
        Assert.True(ImGui.CalcTextSize("Save more", null, false, 1f).y > save.y);
        ImGui.Render();
    }
}

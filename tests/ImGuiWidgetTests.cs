/*
 * Sends simulated mouse input through the host and checks which widgets report a change and write
 * the new value back. It then checks that widgets given no input return false, keep their values,
 * and move the cursor by their own height plus item spacing. ClickAt runs the given UI across
 * frames with the mouse at one point, while NewFrame with coordinates sets the mouse for a single
 * frame.
 */
namespace Syvidor.Tests;

using System;
using Syvidor.Daltavia.Stubble;

public class ImGuiWidgetTests : ImGuiHost
{
    [Fact]
    public void SliderPressedByTheMouseWritesItsValueBack()
    {
        float v = 0f;
        bool changed = false;
        // 255 from the content edge lands near the right end of the 260-wide slider, so the value
        // ends above 0.9; the |= keeps a true from any of the frames.
        ClickAt(ContentX + 255f, ContentY + 9f, () => changed |= ImGui.SliderFloat("v", ref v, 0f, 1f));
        Assert.True(changed);
        Assert.True(v > 0.9f);
    }

    [Fact]
    public void ClickedSelectableReturnsTrue()
    {
        bool clicked = false;
        // The point falls inside the row's label.
        ClickAt(ContentX + 20f, ContentY + 6f, () => clicked |= ImGui.Selectable("row"));
        Assert.True(clicked);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ComboItemClickedInItsPopupBecomesCurrent(bool fromArray)
    {
        int current = 0;
        bool changed = false;
        // Both overloads must behave the same; the string form lists items split by zero
        // characters and ends with an empty item.
        Action ui = () => changed |= fromArray
            ? ImGui.Combo("combo", ref current, new[] { "One", "Two" })
            : ImGui.Combo("combo", ref current, "One\0Two\0\0");
        ClickAt(ContentX + 20f, ContentY + 9f, ui);
        // The first click only opens the popup, so nothing has changed yet.
        Assert.False(changed);
        // The popup opens below the combo: its second item.
        ClickAt(ContentX + 20f, ContentY + 50f, ui);
        Assert.True(changed);
        Assert.Equal(1, current);
    }

    [Fact]
    public void DraggedArrayComponentIsWrittenBack()
    {
        float[] v = { 1f, 2f };
        bool changed = false;
        // The steps are to hover, then press at the same point, then move 20 pixels while held;
        // only the last frame's result stays in changed.
        foreach ((float dx, bool down) in new[] { (0f, false), (0f, true), (20f, true) })
        {
            NewFrame(ContentX + 10f + dx, ContentY + 9f, down);
            changed = ImGui.DragFloat2("drag", v);
            ImGui.Render();
        }
        Assert.True(changed);
        // At the default speed of one unit per pixel, the 20-pixel drag adds 20 to the first
        // component, while the second stays 2.
        Assert.Equal(21f, v[0]);
        Assert.Equal(2f, v[1]);
    }

    [Fact]
    public void WidgetsWithoutInputKeepTheirValuesAndTakeTheirSize()
    {
        // There is no mouse input this frame, so every widget below must return false.
        NewFrame();
        float f = 0.5f, min = 0.25f, max = 0.75f;
        int i = 3, imin = 1, imax = 2;
        float[] f4 = { 1f, 2f, 3f, 4f };
        int[] i4 = { 1, 2, 3, 4 };
        Assert.False(ImGui.DragFloat("df", ref f));
        Assert.False(ImGui.DragFloat3("df3", f4));
        Assert.False(ImGui.DragFloat4("df4", f4));
        Assert.False(ImGui.DragFloatRange2("dfr", ref min, ref max));
        Assert.False(ImGui.DragInt("di", ref i));
        Assert.False(ImGui.DragInt2("di2", i4));
        Assert.False(ImGui.DragInt3("di3", i4));
        Assert.False(ImGui.DragInt4("di4", i4));
        Assert.False(ImGui.DragIntRange2("dir", ref imin, ref imax));
        Assert.False(ImGui.SliderFloat2("sf2", f4, 0f, 10f));
        Assert.False(ImGui.SliderFloat3("sf3", f4, 0f, 10f));
        Assert.False(ImGui.SliderFloat4("sf4", f4, 0f, 10f));
        Assert.False(ImGui.SliderInt("si", ref i, 0, 10));
        Assert.False(ImGui.SliderInt2("si2", i4, 0, 10));
        Assert.False(ImGui.SliderInt3("si3", i4, 0, 10));
        Assert.False(ImGui.SliderInt4("si4", i4, 0, 10));
        Assert.False(ImGui.SliderAngle("sa", ref f));
        Assert.False(ImGui.PlayerSlider("ps", 10f, 20f, ref f, 0f, 1f));
        Assert.False(ImGui.ImageButton(1, new ImVec2(16f, 16f)));
        Assert.False(ImGui.Selectable("sel", true));
        ImGui.Bullet();
        ImGui.PlotLines("plot", new[] { 1f, 3f, 2f }, 1, "overlay");
        Assert.Equal((0.5f, 3, 0.25f, 0.75f, 1, 2), (f, i, min, max, imin, imax));
        Assert.Equal(new[] { 1f, 2f, 3f, 4f }, f4);
        Assert.Equal(new[] { 1, 2, 3, 4 }, i4);

        float y = ImGui.GetCursorPosY();
        Assert.False(ImGui.VSliderFloat("vsf", new ImVec2(20f, 80f), ref f, 0f, 1f));
        // Each vertical slider and the image move the cursor by their height plus 4 of spacing:
        // 80+4 gives 84, then 40+4 gives 128, then 30+4 gives 162.
        Assert.Equal(y + 84f, ImGui.GetCursorPosY());
        Assert.False(ImGui.VSliderInt("vsi", new ImVec2(20f, 40f), ref i, 0, 10));
        Assert.Equal(y + 128f, ImGui.GetCursorPosY());
        ImGui.Image(1, new ImVec2(30f, 30f));
        Assert.Equal(y + 162f, ImGui.GetCursorPosY());
        ImGui.Render();
    }
}

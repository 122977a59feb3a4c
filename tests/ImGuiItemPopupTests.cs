/*
 * Drives the wrapper's item-state, keyboard-focus and popup calls through real engine frames and
 * checks what Dear ImGui reports. Each test relies on ImGuiHost for frame order and a fresh
 * context. Mouse positions come from ContentX and ContentY, which fall on the first item of the
 * default window.
 */
namespace Syvidor.Tests;

using System.Collections.Generic;
using Syvidor.Daltavia.Stubble;

public class ImGuiItemPopupTests : ImGuiHost
{
    [Fact]
    public void ItemStateFollowsTheMouseThroughAClick()
    {
        var frames = new List<bool[]>();
        float v = 0f;
        // A first frame, so the window and the slider are there to be hovered.
        NewFrame();
        ImGui.SliderFloat("v", ref v, 0f, 1f);
        ImGui.Render();
        // With WindowPos 60 the point is (323, 96), inside the slider's frame. The frames record
        // hover only, then the press (active, clicked, activated and edited as the value jumps),
        // then the release (deactivated after edit).
        ClickAt(ContentX + 255f, ContentY + 9f, () =>
        {
            ImGui.SliderFloat("v", ref v, 0f, 1f);
            frames.Add(new[]
            {
                ImGui.IsItemHovered(), ImGui.IsItemActive(), ImGui.IsItemClicked(), ImGui.IsItemActivated(),
                ImGui.IsItemEdited(), ImGui.IsItemDeactivated(), ImGui.IsItemDeactivatedAfterEdit(),
                ImGui.IsAnyItemHovered(), ImGui.IsAnyItemActive(), ImGui.IsItemVisible(), ImGui.IsItemToggledOpen(),
            });
        });
        Assert.Equal(new[] { true, false, false, false, false, false, false, true, false, true, false }, frames[0]);
        Assert.Equal(new[] { true, true, true, true, true, false, false, true, true, true, false }, frames[1]);
        Assert.Equal(new[] { true, false, false, false, false, true, true, true, false, true, false }, frames[2]);
    }

    [Fact]
    public void KeyboardFocusGoesToTheNextItem()
    {
        float v = 0f;
        // The first frame makes the window; focus asked for in the second lands in the third.
        for (int frame = 0; frame < 3; frame++)
        {
            NewFrame();
            ImGui.PushAllowKeyboardFocus(true);
            ImGui.PushButtonRepeat(true);
            ImGui.EnableCenteredText();
            ImGui.Selectable("first");
            ImGui.SetItemAllowOverlap();
            ImGui.SetItemDefaultFocus();
            if (frame == 1)
                ImGui.SetKeyboardFocusHere();
            ImGui.SliderFloat("v", ref v, 0f, 1f);
            // SetKeyboardFocusHere targets the next item, so the slider is focused and active in
            // frame 2 only.
            Assert.Equal(frame == 2, ImGui.IsItemFocused());
            Assert.Equal(frame == 2, ImGui.IsItemActive());
            // Focus given by the mouse's host, not by navigation, is not highlighted.
            Assert.False(ImGui.IsAnyItemFocused());
            ImGui.DisableCenteredText();
            ImGui.PopButtonRepeat();
            ImGui.PopAllowKeyboardFocus();
            ImGui.Render();
        }
    }

    [Fact]
    public void OpenedPopupBeginsUntilClosed()
    {
        NewFrame();
        // Before OpenPopup the popup is closed, so BeginPopup is false and no EndPopup is due.
        Assert.False(ImGui.BeginPopup("popup"));
        ImGui.OpenPopup("popup");
        Assert.True(ImGui.BeginPopup("popup"));
        // The close applies to the next frame, where BeginPopup is false again. EndPopup is still
        // required because this Begin returned true.
        ImGui.CloseCurrentPopup();
        ImGui.EndPopup();
        ImGui.Render();

        NewFrame();
        Assert.False(ImGui.BeginPopup("popup"));
        ImGui.BeginTooltip();
        ImGui.EndTooltip();
        Assert.True(ImGui.BeginMainMenuBar());
        ImGui.EndMainMenuBar();
        // False because the current window was not created with a menu bar.
        Assert.False(ImGui.BeginMenuBar());
        bool open = true;
        ImGui.OpenPopup("modal");
        Assert.True(ImGui.BeginPopupModal("modal", ref open));
        ImGui.EndPopup();
        // open stays true because nothing pressed the modal's close button.
        Assert.True(open);
        ImGui.Render();
    }

    [Theory]
    [InlineData("open item")]
    [InlineData("item")]
    [InlineData("window")]
    [InlineData("void")]
    public void ContextPopupOpensOnAClickOverWhatItBelongsTo(string kind)
    {
        bool began = false;
        // "void" clicks at x 700, clear of the default window. "window" clicks 300 pixels below
        // the row, inside the window but off every item. The item kinds click on the row itself.
        float x = kind == "void" ? 700f : ContentX + 20f;
        float y = kind == "window" ? ContentY + 300f : ContentY + 6f;
        ClickAt(x, y, () =>
        {
            ImGui.Selectable("row");
            if (kind == "open item")
                began |= ImGui.OpenPopupContextItem("menu", ImGuiPopupFlags.MouseButtonLeft);
            else if ((kind == "item" && ImGui.BeginPopupContextItem("menu", ImGuiPopupFlags.MouseButtonLeft))
                || (kind == "window" && ImGui.BeginPopupContextWindow("menu", ImGuiPopupFlags.MouseButtonLeft))
                || (kind == "void" && ImGui.BeginPopupContextVoid("menu", ImGuiPopupFlags.MouseButtonLeft)))
            {
                began = true;
                ImGui.EndPopup();
            }
        });
        Assert.True(began);
    }
}

/*
 * Checks that style colours and style variables pushed inside a frame are seen by the colour
 * queries and undone by pops, and that global alpha scales packed colours. It also checks that
 * ScaleAllSizes grows frames. Last, it checks that the font atlas can be cleared and rebuilt with
 * a fresh default font that the next frame picks up.
 */
namespace Syvidor.Tests;

using Syvidor.Daltavia.Stubble;

public class ImGuiStyleFontTests : ImGuiHost
{
    [Fact]
    public void PushedStyleColorComesBackUntilPopped()
    {
        NewFrame();
        ImVec4 text = ImGui.GetStyleColorVec4(ImGuiCol.Text);
        // Packed colours keep red in the low byte and alpha in the high byte, so 0xFF0000FF reads
        // back as opaque red (1,0,0,1).
        ImGui.PushStyleColor(ImGuiCol.Text, 0xFF0000FF);
        Assert.Equal(new ImVec4(1f, 0f, 0f, 1f), ImGui.GetStyleColorVec4(ImGuiCol.Text));
        Assert.Equal(0xFF0000FFu, ImGui.GetColorU32(ImGuiCol.Text));
        // An alpha multiplier of 0.5 turns the alpha byte 0xFF into 0x80 and leaves the colour
        // bytes alone.
        Assert.Equal(0x800000FFu, ImGui.GetColorU32(ImGuiCol.Text, 0.5f));
        ImGui.PushStyleColor(ImGuiCol.Button, 0xFF00FF00);
        // A count pops that many pushes at once, so both the Button push and the Text push are
        // undone.
        ImGui.PopStyleColor(2);
        Assert.Equal(text, ImGui.GetStyleColorVec4(ImGuiCol.Text));
        ImGui.PushStyleColor(ImGuiCol.Text, 0xFF0000FF);
        ImGui.PopStyleColor();
        Assert.Equal(text, ImGui.GetStyleColorVec4(ImGuiCol.Text));
        ImGui.Render();
    }

    [Fact]
    public void StyleAlphaFadesColoursAndScaleAllSizesGrowsFrames()
    {
        NewFrame();
        ImGui.PushStyleVar(ImGuiStyleVar.Alpha, 0.5f);
        Assert.Equal(0.5f, ImGui.Style.Alpha);
        // With Style.Alpha at 0.5 the alpha byte comes out as 0x7F, one lower than the 0x80 the
        // multiplier gave above.
        Assert.Equal(0x7F0000FFu, ImGui.GetColorU32(0xFF0000FFu));
        ImGui.PushStyleVar(ImGuiStyleVar.FrameRounding, 4f);
        ImGui.PopStyleVar(2);
        Assert.Equal(1f, ImGui.Style.Alpha);
        ImGui.Style.Alpha = 0.5f;
        Assert.Equal(0x7F0000FFu, ImGui.GetColorU32(0xFF0000FFu));
        // Setting Style.Alpha directly puts nothing on the stack, yet pushing Alpha saves the
        // current 0.5 and the pop restores it.
        ImGui.PushStyleVar(ImGuiStyleVar.Alpha, 1f);
        ImGui.PopStyleVar();
        Assert.Equal(0.5f, ImGui.Style.Alpha);

        float frameHeight = ImGui.GetFrameHeight();
        ImGui.Style.ScaleAllSizes(2f);
        // Frame height is 13 of text plus 6 of padding; doubling sizes but not the font doubles
        // the padding, so 19 becomes 25.
        Assert.Equal(frameHeight + 6f, ImGui.GetFrameHeight());
        ImGui.Render();
    }

    [Fact]
    public unsafe void WindowFontScalesAndTheAtlasRebuildsItsDefaultFont()
    {
        // NewFrame's result is taken as the native atlas pointer and wrapped for the glyph-range
        // and rebuild checks below.
        var atlas = new ImFontAtlas((global::ImFontAtlas*)NewFrame());
        ImFont font = ImGui.GetFont();
        Assert.Equal(13f, ImGui.GetFontSize());
        ImGui.PushFont(font);
        ImGui.SetWindowFontScale(2f);
        Assert.Equal(26f, ImGui.GetFontSize());
        ImGui.SetWindowFontScale(1f);
        ImGui.PopFont();
        ImGui.Render();

        Assert.Equal(0x20, *(ushort*)atlas.GlyphRangesDefault);
        Assert.Equal(0x20, *(ushort*)atlas.GlyphRangesKorean);
        Assert.Equal(0x20, *(ushort*)atlas.GlyphRangesJapanese);
        Assert.Equal(0x20, *(ushort*)atlas.GlyphRangesChineseFull);
        Assert.Equal(0x20, *(ushort*)atlas.GetGlyphRangesChineseSimplifiedCommon);
        Assert.Equal(0x20, *(ushort*)atlas.GlyphRangesCyrillic);
        Assert.Equal(0x20, *(ushort*)atlas.GlyphRangesThai);
        // The ranges all share their first entry, yet the Thai list is a separate array from the
        // default one.
        Assert.NotEqual(atlas.GlyphRangesDefault, atlas.GlyphRangesThai);

        atlas.ClearTexData();
        atlas.ClearInputData();
        atlas.ClearFonts();
        ImFont rebuilt = atlas.AddFontDefault();
        // After clearing, the atlas holds only the font added here, and the next frame's current
        // font must be that same native font.
        Assert.True(atlas.Build());
        NewFrame();
        Assert.True(ImGui.GetFont().Native == rebuilt.Native);
        ImGui.Render();
        atlas.Clear();

        var builder = new GlyphRangeBuilder();
        builder.AddChar('A');
        // Disposing twice must not throw.
        builder.Dispose();
        builder.Dispose();
        new ImFontConfig().Dispose();
    }
}

/*
 * Runs single frames on the host's window and checks where layout calls leave the cursor and what
 * size queries report, so the expected values double as the default style metrics. Each test opens
 * a frame with NewFrame and closes it with ImGui.Render. The column test checks that column
 * queries with no index follow the current column set by NextColumn, and that each Columns call
 * replaces the column count.
 */
namespace Syvidor.Tests;

using Syvidor.Daltavia.Stubble;

public class ImGuiLayoutTests : ImGuiHost
{
    [Fact]
    public void IndentSameLineAndItemWidthMoveTheCursor()
    {
        NewFrame();
        float x = ImGui.GetCursorPosX(), y = ImGui.GetCursorPosY();
        float width = ImGui.GetWindowContentRegionWidth();
        // The default indent step is 21, which moves the cursor right and shrinks the content
        // width by the same amount; Unindent must use the same width as its Indent to bring the
        // cursor back to x.
        ImGui.Indent();
        Assert.Equal(x + 21f, ImGui.GetCursorPosX());
        Assert.Equal(width - 21f, ImGui.GetWindowContentRegionWidth());
        ImGui.Unindent();
        ImGui.Indent(10f);
        Assert.Equal(x + 10f, ImGui.GetCursorPosX());
        ImGui.Unindent(10f);
        Assert.Equal(x, ImGui.GetCursorPosX());

        ImGui.Separator();
        Assert.True(ImGui.GetCursorPosY() > y);
        // SameLine goes back to the line of the previous item, the separator, so y is again the
        // value from before it.
        ImGui.SameLine();
        Assert.Equal(y, ImGui.GetCursorPosY());
        ImGui.NewLine();
        float below = ImGui.GetCursorPosY();
        ImGui.Spacing();
        Assert.Equal(below + 4f, ImGui.GetCursorPosY());

        // 260 is 65 percent of the 400-wide window, the default item width; the push replaces it
        // only until the matching pop.
        Assert.Equal(260f, ImGui.CalcItemWidth());
        ImGui.PushItemWidth(100f);
        Assert.Equal(100f, ImGui.CalcItemWidth());
        ImGui.PopItemWidth();
        Assert.Equal(260f, ImGui.CalcItemWidth());

        ImGui.BeginGroup();
        ImGui.Indent();
        ImGui.Bullet();
        ImGui.Unindent();
        ImGui.EndGroup();
        ImGui.PushTextWrapPos(100f);
        ImGui.PopTextWrapPos();
        ImGui.AlignTextToFramePadding();
        ImGui.SetCursorPosX(50f);
        ImGui.SetCursorPosY(200f);
        Assert.Equal(50f, ImGui.GetCursorPosX());
        Assert.Equal(200f, ImGui.GetCursorPosY());
        // Frame height 19 is the 13 text line plus 6 of vertical frame padding, and the
        // WithSpacing variants add 4 of item spacing: 13+4=17 and 19+4=23.
        Assert.Equal(13f, ImGui.GetTextLineHeight());
        Assert.Equal(17f, ImGui.GetTextLineHeightWithSpacing());
        Assert.Equal(19f, ImGui.GetFrameHeight());
        Assert.Equal(23f, ImGui.GetFrameHeightWithSpacing());
        ImGui.Render();
    }

    [Fact]
    public void ColumnsCountIndexWidthsAndOffsets()
    {
        NewFrame();
        ImGui.Columns(3);
        Assert.Equal(3, ImGui.GetColumnsCount());
        Assert.Equal(0, ImGui.GetColumnIndex());
        ImGui.NextColumn();
        Assert.Equal(1, ImGui.GetColumnIndex());
        ImGui.SetColumnWidth(0, 100f);
        Assert.Equal(100f, ImGui.GetColumnWidth(0), 3);
        ImGui.SetColumnOffset(2, 250f);
        Assert.Equal(250f, ImGui.GetColumnOffset(2), 3);
        Assert.Equal(ImGui.GetColumnWidth(1), ImGui.GetColumnWidth());
        Assert.Equal(ImGui.GetColumnOffset(1), ImGui.GetColumnOffset());
        ImGui.Columns(2, "two");
        Assert.Equal(2, ImGui.GetColumnsCount());
        ImGui.Columns();
        Assert.Equal(1, ImGui.GetColumnsCount());
        ImGui.Render();
    }
}

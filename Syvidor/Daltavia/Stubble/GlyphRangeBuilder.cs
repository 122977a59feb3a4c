namespace Syvidor.Daltavia.Stubble;

using System;

public partial class GlyphRangeBuilder
{
    public unsafe GlyphRangeBuilder()
    {
        ImFontGlyphRangesBuilder* builder;
        bj* ranges;
        Module1.GlyphRangeBuilder_New(&builder, &ranges);
        _builder = builder;
        _ranges = ranges;
    }

    /// <summary>
    /// Deletes the native builder and ranges, and clears both pointers so a second Dispose
    /// deletes nothing.
    /// </summary>
    private unsafe void DeleteBuilder()
    {
        Module1.GlyphRangeBuilder_Delete(_builder, _ranges);
        _builder = null;
        _ranges = null;
        GC.KeepAlive(this);
    }
}

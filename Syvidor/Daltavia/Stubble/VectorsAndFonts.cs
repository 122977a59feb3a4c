/*
 * Float vector value types and thin wrappers over native font objects. ImFont and ImFontAtlas
 * store pointers they never free; each atlas member passes _fonts to a Module1 function and then
 * calls GC.KeepAlive, so the wrapper cannot be collected mid-call. ImFontConfig and
 * GlyphRangeBuilder release their native data through Dispose.
 */
namespace Syvidor.Daltavia.Stubble;

using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime;
using System.Runtime.CompilerServices;
using msclr.interop;
using std;

public struct ImVec2
{
    public float x;
    public float y;

    public ImVec2(float x, float y)
    {
        this.x = x;
        this.y = y;
    }
}


public struct ImVec4
{
    public float x;
    public float y;
    public float z;
    public float w;

    public ImVec4(float x, float y, float z, float w)
    {
        this.x = x;
        this.y = y;
        this.z = z;
        this.w = w;
    }

    /// <summary>
    /// Copies all four floats out of native memory in one struct assignment, so native must be
    /// non-null and point to a readable ImVec4.
    /// </summary>
    public unsafe ImVec4(ImVec4* native)
    {
        this = *native;
    }
}


public class ImFont
{
    private unsafe global::ImFont* _font;

    public unsafe ImFont(global::ImFont* font)
    {
        _font = font;
    }

    /// <summary>
    /// Hands back the same raw pointer the wrapper was built with, so it can be passed into further
    /// native calls.
    /// </summary>
    public unsafe global::ImFont* Native => _font;
}

public class ImFontConfig : IDisposable
{
    /// <summary>
    /// The field is internal, so other code in the assembly can pass the native config pointer
    /// directly.
    /// </summary>
    internal unsafe global::ImFontConfig* _config;

    private unsafe void DeleteConfig()
    {
        Module1.delete(_config, 136);
        // The field is nulled after the delete, so the wrapper no longer points at the freed
        // memory.
        _config = null;
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Both branches call DeleteConfig, so the native config is freed whether or not disposing
        // is true.
        if (disposing)
            DeleteConfig();
        else
            DeleteConfig();
    }

    public void Dispose()
    {
        Dispose(true);
        // The native memory is already released here, so finalization is suppressed.
        GC.SuppressFinalize(this);
    }
}

public class ImFontAtlas
{
    private unsafe global::ImFontAtlas* _fonts;

    public unsafe ImFontAtlas(global::ImFontAtlas* fonts)
    {
        _fonts = fonts;
    }

    public nint GlyphRangesDefault
    {
        get
        {
            unsafe
            {
                // The address returned by Module1.aqr is handed out as an nint; the atlas wrapper
                // neither tracks nor frees it.
                nint ranges = new IntPtr(Module1.aqr(_fonts));
                GC.KeepAlive(this);
                return ranges;
            }
        }
    }

    public nint GlyphRangesKorean
    {
        get
        {
            unsafe
            {
                nint ranges = new IntPtr(Module1.aqq(_fonts));
                GC.KeepAlive(this);
                return ranges;
            }
        }
    }

    public nint GlyphRangesJapanese
    {
        get
        {
            unsafe
            {
                nint ranges = new IntPtr(Module1.aqp(_fonts));
                GC.KeepAlive(this);
                return ranges;
            }
        }
    }

    public nint GlyphRangesChineseFull
    {
        get
        {
            unsafe
            {
                nint ranges = new IntPtr(Module1.aqo(_fonts));
                GC.KeepAlive(this);
                return ranges;
            }
        }
    }

    public nint GetGlyphRangesChineseSimplifiedCommon
    {
        get
        {
            unsafe
            {
                nint ranges = new IntPtr(Module1.aqn(_fonts));
                GC.KeepAlive(this);
                return ranges;
            }
        }
    }

    public nint GlyphRangesCyrillic
    {
        get
        {
            unsafe
            {
                nint ranges = new IntPtr(Module1.aqm(_fonts));
                GC.KeepAlive(this);
                return ranges;
            }
        }
    }

    public nint GlyphRangesThai
    {
        get
        {
            unsafe
            {
                nint ranges = new IntPtr(Module1.aql(_fonts));
                GC.KeepAlive(this);
                return ranges;
            }
        }
    }

    public unsafe ImFont AddFontDefault()
    {
        // A null second argument is passed, and the returned native font pointer is wrapped
        // without taking ownership.
        ImFont font = new ImFont(Module1.aqk(_fonts, null));
        GC.KeepAlive(this);
        return font;
    }

    public unsafe void ClearInputData()
    {
        Module1.aqh(_fonts);
        GC.KeepAlive(this);
    }

    public unsafe void ClearTexData()
    {
        Module1.aqg(_fonts);
        GC.KeepAlive(this);
    }

    public unsafe void ClearFonts()
    {
        Module1.aqf(_fonts);
        GC.KeepAlive(this);
    }

    public unsafe void Clear()
    {
        Module1.aqe(_fonts);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// U1 returns the result as a one-byte bool, as for IsWindowFocused.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool Build()
    {
        bool built = Module1.aqd(_fonts);
        GC.KeepAlive(this);
        return built;
    }
}

public partial class GlyphRangeBuilder : IDisposable
{
    private unsafe ImFontGlyphRangesBuilder* _builder;
    private unsafe bj* _ranges;

    public unsafe void AddChar(ushort c)
    {
        // A ushort holds one 16-bit code unit, so a character outside the 16-bit range cannot be
        // passed in a single call.
        Module1.afg(_builder, c);
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Both branches call DeleteBuilder, matching the pattern in ImFontConfig.
        if (disposing)
            DeleteBuilder();
        else
            DeleteBuilder();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

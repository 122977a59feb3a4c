using System.Runtime.InteropServices;
using std;

/// <summary>
/// The module's own native functions, under the names their callers use. They live in the same
/// native library as the ig* entry points of ImGui.
/// </summary>
internal static unsafe class Module1
{
    internal const string NativeLibrary = "SyvidorNative";

    /// <summary>
    /// Sized C++ delete (operator delete(void*, size_t)).
    /// </summary>
    [DllImport(NativeLibrary, EntryPoint = "Module1_delete")]
    public static extern void delete(void* ptr, nuint size);

    /// <summary>
    /// Frees a buffer that MarshaledAnsiString allocated.
    /// </summary>
    [DllImport(NativeLibrary)]
    public static extern void aqt(sbyte* ptr);

    [DllImport(NativeLibrary)]
    public static extern ushort* aqr(global::ImFontAtlas* atlas);

    [DllImport(NativeLibrary)]
    public static extern ushort* aqq(global::ImFontAtlas* atlas);

    [DllImport(NativeLibrary)]
    public static extern ushort* aqp(global::ImFontAtlas* atlas);

    [DllImport(NativeLibrary)]
    public static extern ushort* aqo(global::ImFontAtlas* atlas);

    [DllImport(NativeLibrary)]
    public static extern ushort* aqn(global::ImFontAtlas* atlas);

    [DllImport(NativeLibrary)]
    public static extern ushort* aqm(global::ImFontAtlas* atlas);

    [DllImport(NativeLibrary)]
    public static extern ushort* aql(global::ImFontAtlas* atlas);

    [DllImport(NativeLibrary)]
    public static extern global::ImFont* aqk(global::ImFontAtlas* atlas, global::ImFontConfig* config);

    [DllImport(NativeLibrary)]
    public static extern void aqh(global::ImFontAtlas* atlas);

    [DllImport(NativeLibrary)]
    public static extern void aqg(global::ImFontAtlas* atlas);

    [DllImport(NativeLibrary)]
    public static extern void aqf(global::ImFontAtlas* atlas);

    [DllImport(NativeLibrary)]
    public static extern void aqe(global::ImFontAtlas* atlas);

    [DllImport(NativeLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool aqd(global::ImFontAtlas* atlas);

    [DllImport(NativeLibrary)]
    public static extern void afg(ImFontGlyphRangesBuilder* builder, ushort c);

    [DllImport(NativeLibrary)]
    public static extern void ayg(global::ImGuiStyle* style, float scale_factor);

    /// <summary>
    /// Creates a glyph ranges builder and the empty ranges vector it builds into.
    /// </summary>
    [DllImport(NativeLibrary)]
    public static extern void GlyphRangeBuilder_New(ImFontGlyphRangesBuilder** builder, bj** ranges);

    /// <summary>
    /// Deletes what GlyphRangeBuilder_New created; null pointers are ignored.
    /// </summary>
    [DllImport(NativeLibrary)]
    public static extern void GlyphRangeBuilder_Delete(ImFontGlyphRangesBuilder* builder, bj* ranges);

    [DllImport(NativeLibrary)]
    public static extern void __ExceptionPtrCopy(exception_ptr* destination, exception_ptr* source);

    [DllImport(NativeLibrary)]
    public static extern void __ExceptionPtrDestroy(exception_ptr* target);
}

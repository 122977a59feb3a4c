using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Dear ImGui's native types. The managed side only ever holds pointers to them, so they are opaque
// here; only ImFontConfig's size is needed, for its sized delete.

[NativeCppClass]
public struct ImFont
{
}

[StructLayout(LayoutKind.Sequential, Size = 136)]
[NativeCppClass]
public struct ImFontConfig
{
}

[NativeCppClass]
public struct ImFontAtlas
{
}

[NativeCppClass]
public struct ImGuiIO
{
}

[NativeCppClass]
public struct ImGuiStyle
{
}

[NativeCppClass]
public struct ImFontGlyphRangesBuilder
{
}

/// <summary>
/// The glyph ranges vector (ImVector of ImWchar) that a GlyphRangeBuilder fills.
/// </summary>
[NativeCppClass]
public struct bj
{
}

[NativeCppClass]
public struct ImDrawData
{
}

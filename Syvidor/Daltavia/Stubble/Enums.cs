/*
 * Enumerations passed to the native ImGui calls. They cross P/Invoke as plain ints, so each value
 * must match Dear ImGui's C enums. The Flags enums combine by bitwise OR, and several of their
 * members are such combinations, worked out below.
 */
namespace Syvidor.Daltavia.Stubble;

using System;

public enum ImGuiCol
{
    Text,
    TextDisabled,
    WindowBg,
    ChildBg,
    PopupBg,
    Border,
    BorderShadow,
    FrameBg,
    FrameBgHovered,
    FrameBgActive,
    TitleBg,
    TitleBgActive,
    TitleBgCollapsed,
    MenuBarBg,
    ScrollbarBg,
    ScrollbarGrab,
    ScrollbarGrabHovered,
    ScrollbarGrabActive,
    CheckMark,
    SliderGrab,
    SliderGrabActive,
    Button,
    ButtonHovered,
    ButtonActive,
    Header,
    HeaderHovered,
    HeaderActive,
    Separator,
    SeparatorHovered,
    SeparatorActive,
    ResizeGrip,
    ResizeGripHovered,
    ResizeGripActive,
    Tab,
    TabHovered,
    TabActive,
    TabUnfocused,
    TabUnfocusedActive,
    PlotLines,
    PlotLinesHovered,
    PlotHistogram,
    PlotHistogramHovered,
    TableHeaderBg,
    TableBorderStrong,
    TableBorderLight,
    TableRowBg,
    TableRowBgAlt,
    TextSelectedBg,
    DragDropTarget,
    NavHighlight,
    NavWindowingHighlight,
    NavWindowingDimBg,
    ModalWindowDimBg,
    /// <summary>
    /// Not a color: the number of entries before it, 53, usable as an array length.
    /// </summary>
    COUNT,
}

/// <summary>
/// Chooses when a set-next or set-window call takes effect, such as the collapse calls of the
/// native ImGui class.
/// </summary>
[Flags]
public enum ImGuiCond
{
    None = 0,
    Always = 1 << 0,
    Once = 1 << 1,
    FirstUseEver = 1 << 2,
    Appearing = 1 << 3,
}

public enum ImGuiStyleVar
{
    Alpha,
    DisabledAlpha,
    WindowPadding,
    WindowRounding,
    WindowBorderSize,
    WindowMinSize,
    WindowTitleAlign,
    ChildRounding,
    ChildBorderSize,
    PopupRounding,
    PopupBorderSize,
    FramePadding,
    FrameRounding,
    FrameBorderSize,
    ItemSpacing,
    ItemInnerSpacing,
    IndentSpacing,
    CellPadding,
    ScrollbarSize,
    ScrollbarRounding,
    GrabMinSize,
    GrabRounding,
    TabRounding,
    ButtonTextAlign,
    SelectableTextAlign,
    /// <summary>
    /// Not a variable: the number of entries before it, 25.
    /// </summary>
    COUNT,
}

[Flags]
public enum ImGuiFocusedFlags
{
    None = 0,
    ChildWindows = 1 << 0,
    RootWindow = 1 << 1,
    AnyWindow = 1 << 2,
    NoPopupHierarchy = 1 << 3,
    /// <summary>
    /// RootWindow | ChildWindows = 2 | 1 = 3.
    /// </summary>
    RootAndChildWindows = RootWindow | ChildWindows,
}

[Flags]
public enum ImGuiHoveredFlags
{
    None = 0,
    ChildWindows = 1 << 0,
    RootWindow = 1 << 1,
    AnyWindow = 1 << 2,
    NoPopupHierarchy = 1 << 3,
    AllowWhenBlockedByPopup = 1 << 5,
    AllowWhenBlockedByActiveItem = 1 << 7,
    AllowWhenOverlapped = 1 << 8,
    AllowWhenDisabled = 1 << 9,
    /// <summary>
    /// RectOnly = 32 | 128 | 256 = 416; it tests only the item's rectangle, ignoring popups, active
    /// items and overlap.
    /// </summary>
    RectOnly = AllowWhenBlockedByPopup | AllowWhenBlockedByActiveItem | AllowWhenOverlapped,
    RootAndChildWindows = RootWindow | ChildWindows,
}

[Flags]
public enum ImGuiSelectableFlags
{
    None = 0,
    DontClosePopups = 1 << 0,
    SpanAllColumns = 1 << 1,
    AllowDoubleClick = 1 << 2,
    Disabled = 1 << 3,
    AllowItemOverlap = 1 << 4,
}

[Flags]
public enum ImGuiWindowFlags
{
    Default = 0,
    NoTitleBar = 1 << 0,
    NoResize = 1 << 1,
    NoMove = 1 << 2,
    NoScrollbar = 1 << 3,
    NoScrollWithMouse = 1 << 4,
    NoCollapse = 1 << 5,
    AlwaysAutoResize = 1 << 6,
    NoBackground = 1 << 7,
    NoSavedSettings = 1 << 8,
    NoMouseInputs = 1 << 9,
    MenuBar = 1 << 10,
    HorizontalScrollbar = 1 << 11,
    NoFocusOnAppearing = 1 << 12,
    NoBringToFrontOnFocus = 1 << 13,
    AlwaysVerticalScrollbar = 1 << 14,
    AlwaysHorizontalScrollbar = 1<< 15,
    AlwaysUseWindowPadding = 1 << 16,
    NoNavInputs = 1 << 18,
    NoNavFocus = 1 << 19,
    UnsavedDocument = 1 << 20,
    /// <summary>
    /// NoNav = 262144 | 524288 = 786432, turning off both navigation inputs and navigation focus.
    /// </summary>
    NoNav = NoNavInputs | NoNavFocus,
    /// <summary>
    /// NoDecoration = 1 | 2 | 8 | 32 = 43.
    /// </summary>
    NoDecoration = NoTitleBar | NoResize | NoScrollbar | NoCollapse,
    /// <summary>
    /// NoInputs = 512 | 262144 | 524288 = 786944.
    /// </summary>
    NoInputs = NoMouseInputs | NoNavInputs | NoNavFocus,
    NavFlattened = 1 << 23,
    ChildWindow = 1 << 24,
    Tooltip = 1 << 25,
    Popup = 1 << 26,
    Modal = 1 << 27,
    ChildMenu = 1 << 28,
}

[Flags]
public enum ImGuiPopupFlags
{
    None = 0,
    /// <summary>
    /// The lowest values name a mouse button by number, not by bit: Left shares 0 with None, and
    /// Right (1) and Middle (2) are not meant to be ORed together.
    /// </summary>
    MouseButtonLeft = 0,
    MouseButtonRight = 1,
    MouseButtonMiddle = 2,
    NoOpenOverExistingPopup = 1 << 5,
    NoOpenOverItems = 1 << 6,
    AnyPopupId = 1 << 7,
    AnyPopupLevel = 1 << 8,
    /// <summary>
    /// AnyPopup = 128 | 256 = 384.
    /// </summary>
    AnyPopup = AnyPopupId | AnyPopupLevel,
}

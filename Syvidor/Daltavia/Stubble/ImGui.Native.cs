/*
 * Declares the native Dear ImGui entry points that the managed ImGui class calls: frame and window
 * state, style stacks, fonts, layout, widgets, item queries, popups, and the OpenGL3 and GLFW
 * back-ends. All are private, so only the class's other parts reach them. Strings go in as sbyte
 * pointers to C strings, and values a widget edits go in as pointers that it writes back through.
 * A Push call sets state that its matching Pop removes, so each Push needs its Pop within the same
 * frame.
 */
using System;
using System.Runtime.InteropServices;
namespace Syvidor.Daltavia.Stubble
{
    /// <summary>
    /// The native half of ImGui: Dear ImGui's entry points as C functions, with bools marshalled
    /// as one byte.
    /// </summary>
    public unsafe partial class ImGui
    {
        // windows and frame
        [DllImport(Module1.NativeLibrary)]
        private static extern global::ImGuiIO* igGetIO();
        /// <summary>
        /// Returns the live style of the current context; writing through it changes every widget
        /// drawn afterwards.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern global::ImGuiStyle* igGetStyle();
        /// <summary>
        /// Takes the context as a raw handle; in Dear ImGui a null handle destroys the current
        /// context.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igDestroyContext(nint ctx);
        /// <summary>
        /// Ends the frame's widget calls and builds the draw lists that igGetDrawData then returns.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igRender();
        /// <summary>
        /// Valid after igRender; it is what the OpenGL3 back-end's render call draws.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern global::ImDrawData* igGetDrawData();
        /// <summary>
        /// Closes the window begun last; Dear ImGui needs one End for each Begin, even when Begin
        /// returned false.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igEnd();
        /// <summary>
        /// True on the frame a window is first shown, or shown again after being hidden.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igIsWindowAppearing();
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igIsWindowCollapsed();
        /// <summary>
        /// Flags widen the test from the current window to its root, its children or any window;
        /// RootAndChildWindows passes 3.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igIsWindowFocused(ImGuiFocusedFlags flags);
        /// <summary>
        /// Takes the same widening flags as the focus test, plus the AllowWhen flags of
        /// ImGuiHoveredFlags.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igIsWindowHovered(ImGuiHoveredFlags flags);
        /// <summary>
        /// Size of the current window in pixels, including its title bar and borders.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern float igGetWindowWidth();
        [DllImport(Module1.NativeLibrary)]
        private static extern float igGetWindowHeight();
        /// <summary>
        /// Width left from the cursor to the right edge of the content region, a usual argument for
        /// igPushItemWidth.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern float igGetContentRegionAvailWidth();
        /// <summary>
        /// Applies only to the next window begun; cond picks when, for example FirstUseEver (4)
        /// leaves a window's saved state alone.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igSetNextWindowCollapsed([MarshalAsAttribute(UnmanagedType.U1)] bool collapsed, ImGuiCond cond);
        [DllImport(Module1.NativeLibrary)]
        private static extern void igSetNextWindowFocus();
        /// <summary>
        /// An alpha from 0 to 1 replaces the alpha of the next window's background color.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igSetNextWindowBgAlpha(float alpha);
        /// <summary>
        /// The _Bool and _Nil suffixes pick which C++ overload this C entry point wraps; these act
        /// on the current window.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igSetWindowCollapsed_Bool([MarshalAsAttribute(UnmanagedType.U1)] bool collapsed, ImGuiCond cond);
        [DllImport(Module1.NativeLibrary)]
        private static extern void igSetWindowFocus_Nil();
        /// <summary>
        /// Scales the current window's text; 1 leaves the font at its own size.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igSetWindowFontScale(float scale);
        /// <summary>
        /// Dear ImGui's clock in seconds, advanced by each frame's delta time.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern double igGetTime();
        /// <summary>
        /// Number of frames begun, one more per frame.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern int igGetFrameCount();
        /// <summary>
        /// text_end may be null to measure up to the terminating zero; with
        /// hide_text_after_double_hash set, text from "##" on is not measured; a negative
        /// wrap_width means no wrapping.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern ImVec2 igCalcTextSize(sbyte* text, sbyte* text_end, [MarshalAsAttribute(UnmanagedType.U1)] bool hide_text_after_double_hash, float wrap_width);

        // style
        [DllImport(Module1.NativeLibrary)]
        private static extern void igPushStyleColor_U32(ImGuiCol idx, uint col);
        /// <summary>
        /// Pops count colors pushed by igPushStyleColor_U32; count must not exceed the colors still
        /// pushed.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igPopStyleColor(int count);
        /// <summary>
        /// Only for style variables holding one float, such as Alpha or WindowRounding; ImVec2 ones
        /// like WindowPadding need another overload.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igPushStyleVar_Float(ImGuiStyleVar idx, float val);
        /// <summary>
        /// Pops count variables pushed by igPushStyleVar_Float.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igPopStyleVar(int count);
        /// <summary>
        /// Points into the style's color table, so it shows any color still pushed.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern ImVec4* igGetStyleColorVec4(ImGuiCol idx);
        /// <summary>
        /// Multiplies the packed color's alpha by the style's Alpha; with Alpha 1 the color comes
        /// back unchanged.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern uint igGetColorU32_U32(uint col);
        /// <summary>
        /// Reads the style color at idx, multiplies its alpha by alpha_mul and by the style's
        /// Alpha, and packs it into 32 bits.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern uint igGetColorU32_Col(ImGuiCol idx, float alpha_mul);

        // fonts
        [DllImport(Module1.NativeLibrary)]
        private static extern global::ImFont* igGetFont();
        /// <summary>
        /// The font must come from the context's font atlas; igPopFont brings back the one before
        /// it.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igPushFont(global::ImFont* font);
        [DllImport(Module1.NativeLibrary)]
        private static extern void igPopFont();
        /// <summary>
        /// Current font size in pixels, with the window's font scale applied.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern float igGetFontSize();

        // layout
        [DllImport(Module1.NativeLibrary)]
        private static extern void igPushItemWidth(float item_width);
        /// <summary>
        /// Pops the width pushed by igPushItemWidth.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igPopItemWidth();
        /// <summary>
        /// Width the next widget will get from the item width stack.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern float igCalcItemWidth();
        /// <summary>
        /// wrap_pos_x 0 wraps at the window's right edge, a negative value turns wrapping off, and
        /// a positive value wraps at that x in window coordinates.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igPushTextWrapPos(float wrap_pos_x);
        [DllImport(Module1.NativeLibrary)]
        private static extern void igPopTextWrapPos();
        [DllImport(Module1.NativeLibrary)]
        private static extern void igSeparator();
        /// <summary>
        /// pos_x 0 puts the next item right after the previous one; a negative spacing_w uses the
        /// style's item spacing.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igSameLine(float pos_x, float spacing_w);
        [DllImport(Module1.NativeLibrary)]
        private static extern void igNewLine();
        [DllImport(Module1.NativeLibrary)]
        private static extern void igSpacing();
        /// <summary>
        /// indent_w 0 uses the style's IndentSpacing; igUnindent should get the same value back.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igIndent(float indent_w);
        [DllImport(Module1.NativeLibrary)]
        private static extern void igUnindent(float indent_w);
        /// <summary>
        /// Items up to igEndGroup count as one item for layout and the item queries.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igBeginGroup();
        [DllImport(Module1.NativeLibrary)]
        private static extern void igEndGroup();
        /// <summary>
        /// Cursor positions are in window coordinates and mark where the next item goes.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern float igGetCursorPosX();
        [DllImport(Module1.NativeLibrary)]
        private static extern float igGetCursorPosY();
        [DllImport(Module1.NativeLibrary)]
        private static extern void igSetCursorPosX(float x);
        [DllImport(Module1.NativeLibrary)]
        private static extern void igSetCursorPosY(float y);
        /// <summary>
        /// Moves the text baseline down by the frame padding, so plain text lines up with framed
        /// widgets on the same line.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igAlignTextToFramePadding();
        /// <summary>
        /// Font size alone; the WithSpacing form adds the style's vertical item spacing.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern float igGetTextLineHeight();
        [DllImport(Module1.NativeLibrary)]
        private static extern float igGetTextLineHeightWithSpacing();
        /// <summary>
        /// Font size plus twice the vertical frame padding: a 13-pixel font with padding 3 gives
        /// 19, and 23 with an item spacing of 4.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern float igGetFrameHeight();
        [DllImport(Module1.NativeLibrary)]
        private static extern float igGetFrameHeightWithSpacing();
        /// <summary>
        /// count 1 ends the column layout; id tells apart several column sets in one window.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igColumns(int count, sbyte* id, [MarshalAsAttribute(UnmanagedType.U1)] bool border);
        [DllImport(Module1.NativeLibrary)]
        private static extern void igNextColumn();
        [DllImport(Module1.NativeLibrary)]
        private static extern int igGetColumnIndex();
        /// <summary>
        /// A column_index of -1 means the current column.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern float igGetColumnWidth(int column_index);
        [DllImport(Module1.NativeLibrary)]
        private static extern void igSetColumnWidth(int column_index, float width);
        /// <summary>
        /// Offsets are x positions of a column's left edge within the window.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern float igGetColumnOffset(int column_index);
        [DllImport(Module1.NativeLibrary)]
        private static extern void igSetColumnOffset(int column_index, float offset_x);
        [DllImport(Module1.NativeLibrary)]
        private static extern int igGetColumnsCount();
        /// <summary>
        /// Closes what a begin-child-frame call opened; Dear ImGui needs it even when that call
        /// returned false.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igEndChildFrame();

        // widgets
        [DllImport(Module1.NativeLibrary)]
        private static extern void igImage(nint user_texture_id, ImVec2 size, ImVec2 uv0, ImVec2 uv1, ImVec4 tint_col, ImVec4 border_col);
        /// <summary>
        /// A negative frame_padding uses the style's frame padding; returns true on the frame the
        /// button is clicked.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igImageButton(nint user_texture_id, ImVec2 size, ImVec2 uv0, ImVec2 uv1, int frame_padding, ImVec4 bg_col, ImVec4 tint_col);
        [DllImport(Module1.NativeLibrary)]
        private static extern void igBullet();
        /// <summary>
        /// Reads values_count floats, stride bytes apart (4 for a plain float array), starting at
        /// values_offset; scale bounds of FLT_MAX fit the graph to the data.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igPlotLines_FloatPtr(sbyte* label, float* values, int values_count, int values_offset, sbyte* overlay_text, float scale_min, float scale_max, ImVec2 graph_size, int stride);
        /// <summary>
        /// Only called after a begin-combo call returned true.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igEndCombo();
        /// <summary>
        /// Items are one buffer of zero-separated strings ending in an extra zero, such as
        /// "Off\0On\0\0"; returns true when the user picks and current_item is written.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igCombo_Str(sbyte* label, int* current_item, sbyte* items_separated_by_zeros, int popup_max_height_in_items);
        /// <summary>
        /// Items as an array of items_count C string pointers; current_item indexes into it.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igCombo_Str_arr(sbyte* label, int* current_item, sbyte** items, int items_count, int popup_max_height_in_items);
        /// <summary>
        /// v_speed is the change per pixel dragged; when v_min is not below v_max the value has no
        /// bounds.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igDragFloat(sbyte* label, float* v, float v_speed, float v_min, float v_max, sbyte* format, float power);
        /// <summary>
        /// The 2, 3 and 4 forms edit that many consecutive floats, so v must point to at least that
        /// many.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igDragFloat2(sbyte* label, float* v, float v_speed, float v_min, float v_max, sbyte* format, float power);
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igDragFloat3(sbyte* label, float* v, float v_speed, float v_min, float v_max, sbyte* format, float power);
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igDragFloat4(sbyte* label, float* v, float v_speed, float v_min, float v_max, sbyte* format, float power);
        /// <summary>
        /// Edits a minimum and a maximum together; format_max may be null to use format for both.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igDragFloatRange2(sbyte* label, float* v_current_min, float* v_current_max, float v_speed, float v_min, float v_max, sbyte* format, sbyte* format_max, float power);
        /// <summary>
        /// Integer forms of the drags above, with the same bounds rule and no power argument.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igDragInt(sbyte* label, int* v, float v_speed, int v_min, int v_max, sbyte* format);
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igDragInt2(sbyte* label, int* v, float v_speed, int v_min, int v_max, sbyte* format);
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igDragInt3(sbyte* label, int* v, float v_speed, int v_min, int v_max, sbyte* format);
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igDragInt4(sbyte* label, int* v, float v_speed, int v_min, int v_max, sbyte* format);
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igDragIntRange2(sbyte* label, int* v_current_min, int* v_current_max, float v_speed, int v_min, int v_max, sbyte* format);
        /// <summary>
        /// Keeps the value within v_min and v_max while dragged; format sets the shown text, such
        /// as "%.3f".
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igSliderFloat(sbyte* label, float* v, float v_min, float v_max, sbyte* format, float power);
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igSliderFloat2(sbyte* label, float* v, float v_min, float v_max, sbyte* format, float power);
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igSliderFloat3(sbyte* label, float* v, float v_min, float v_max, sbyte* format, float power);
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igSliderFloat4(sbyte* label, float* v, float v_min, float v_max, sbyte* format, float power);
        /// <summary>
        /// Stores radians at v_rad but shows and bounds degrees: 90 shown means about 1.5708
        /// stored.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igSliderAngle(sbyte* label, float* v_rad, float v_degrees_min, float v_degrees_max);
        /// <summary>
        /// Integer sliders; the 2, 3 and 4 forms edit that many ints at v.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igSliderInt(sbyte* label, int* v, int v_min, int v_max, sbyte* format);
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igSliderInt2(sbyte* label, int* v, int v_min, int v_max, sbyte* format);
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igSliderInt3(sbyte* label, int* v, int v_min, int v_max, sbyte* format);
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igSliderInt4(sbyte* label, int* v, int v_min, int v_max, sbyte* format);
        /// <summary>
        /// Vertical slider whose size in pixels is given, since it cannot take the item width.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igVSliderFloat(sbyte* label, ImVec2 size, float* v, float v_min, float v_max, sbyte* format, float power);
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igVSliderInt(sbyte* label, ImVec2 size, int* v, int v_min, int v_max, sbyte* format);
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igPlayerSlider(sbyte* label, float grab_height, float slider_height, float* v, float v_min, float v_max, sbyte* format);
        /// <summary>
        /// selected only draws the highlight; the caller keeps the state and flips it when this
        /// returns true. A size of 0,0 takes the remaining width and the text height.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igSelectable_Bool(sbyte* label, [MarshalAsAttribute(UnmanagedType.U1)] bool selected, ImGuiSelectableFlags flags, ImVec2 size);

        // item state and focus
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igIsItemHovered(ImGuiHoveredFlags flags);
        /// <summary>
        /// The item queries all refer to the item submitted last.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igIsItemActive();
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igIsItemFocused();
        /// <summary>
        /// mouse_button 0 is left, 1 right and 2 middle.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igIsItemClicked(int mouse_button);
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igIsItemVisible();
        /// <summary>
        /// True on the frame the last item's value changed.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igIsItemEdited();
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igIsItemActivated();
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igIsItemDeactivated();
        /// <summary>
        /// True once, when the last item stops being active after changing its value; this lets an
        /// edit be committed once rather than each frame.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igIsItemDeactivatedAfterEdit();
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igIsItemToggledOpen();
        /// <summary>
        /// The IsAny queries cover all items of the frame, not only the last.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igIsAnyItemHovered();
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igIsAnyItemActive();
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igIsAnyItemFocused();
        [DllImport(Module1.NativeLibrary)]
        private static extern void igSetItemAllowOverlap();
        /// <summary>
        /// Marks the last item as the default focus of a window or popup that has just appeared.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igSetItemDefaultFocus();
        /// <summary>
        /// offset 0 focuses the next item, and -1 the one just submitted.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igSetKeyboardFocusHere(int offset);
        /// <summary>
        /// While false, tabbing skips the items that follow; igPopAllowKeyboardFocus ends it.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igPushAllowKeyboardFocus([MarshalAsAttribute(UnmanagedType.U1)] bool allow_keyboard_focus);
        [DllImport(Module1.NativeLibrary)]
        private static extern void igPopAllowKeyboardFocus();
        /// <summary>
        /// While true, a held button returns true again at the io key repeat rate;
        /// igPopButtonRepeat ends it.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igPushButtonRepeat([MarshalAsAttribute(UnmanagedType.U1)] bool repeat);
        [DllImport(Module1.NativeLibrary)]
        private static extern void igPopButtonRepeat();
        [DllImport(Module1.NativeLibrary)]
        private static extern void igEnableCenteredText();
        [DllImport(Module1.NativeLibrary)]
        private static extern void igDisableCenteredText();

        // popups, tooltips and menus
        [DllImport(Module1.NativeLibrary)]
        private static extern void igBeginTooltip();
        /// <summary>
        /// Closes the tooltip begun by igBeginTooltip.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igEndTooltip();
        /// <summary>
        /// Returns true only while the popup with this id is open; igEndPopup is called only then.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igBeginPopup(sbyte* str_id, ImGuiWindowFlags flags);
        /// <summary>
        /// p_open may be null for no close button; when the user closes the modal, false is written
        /// to it.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igBeginPopupModal(sbyte* name, bool* p_open, ImGuiWindowFlags flags);
        [DllImport(Module1.NativeLibrary)]
        private static extern void igEndPopup();
        /// <summary>
        /// Marks the popup open; it is drawn by a later begin call with the same id in the same ID
        /// stack.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igOpenPopup_Str(sbyte* str_id, ImGuiPopupFlags popup_flags);
        /// <summary>
        /// Opens the popup when the last item is clicked with the button named by the low value of
        /// popup_flags, such as MouseButtonRight (1).
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igOpenPopupOnItemClick(sbyte* str_id, ImGuiPopupFlags popup_flags);
        /// <summary>
        /// Closes the popup being drawn; called between its begin call and igEndPopup.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igCloseCurrentPopup();
        /// <summary>
        /// The context forms open on a click of the chosen button over the last item, the window,
        /// or empty space, and return true while open.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igBeginPopupContextItem(sbyte* str_id, ImGuiPopupFlags popup_flags);
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igBeginPopupContextWindow(sbyte* str_id, ImGuiPopupFlags popup_flags);
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igBeginPopupContextVoid(sbyte* str_id, ImGuiPopupFlags popup_flags);
        /// <summary>
        /// The window must have the MenuBar flag (1024); igEndMenuBar follows only a true return.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igBeginMenuBar();
        [DllImport(Module1.NativeLibrary)]
        private static extern void igEndMenuBar();
        /// <summary>
        /// Spans the top of the screen; igEndMainMenuBar follows only a true return.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool igBeginMainMenuBar();
        [DllImport(Module1.NativeLibrary)]
        private static extern void igEndMainMenuBar();
        /// <summary>
        /// Only called after a begin-menu call returned true.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void igEndMenu();

        // back-ends
        [DllImport(Module1.NativeLibrary)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        private static extern bool ImGui_ImplOpenGL3_CreateFontsTexture();
        /// <summary>
        /// Draws the data returned by igGetDrawData through OpenGL, so a GL context must be current
        /// on the calling thread.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void ImGui_ImplOpenGL3_RenderDrawData(global::ImDrawData* draw_data);
        /// <summary>
        /// The back-ends shut down before the context that they serve is destroyed with
        /// igDestroyContext.
        /// </summary>
        [DllImport(Module1.NativeLibrary)]
        private static extern void ImGui_ImplOpenGL3_Shutdown();
        [DllImport(Module1.NativeLibrary)]
        private static extern void ImGui_ImplGlfw_Shutdown();
    }
}

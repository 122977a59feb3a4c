using System;
using System.Runtime.InteropServices;
namespace Syvidor.Daltavia.Stubble
{
    public partial class ImGui
    {
        /// <summary>
        /// Each read calls igGetIO again and wraps the result in a new ImGuiIO. Nothing is cached
        /// here, so a context must exist before the first read.
        /// </summary>
        public static unsafe ImGuiIO IO { get { return new ImGuiIO(igGetIO()); } }
        /// <summary>
        /// Like IO, each read asks the native side again and builds a fresh ImGuiStyle wrapper.
        /// </summary>
        public static unsafe ImGuiStyle Style { get { return new ImGuiStyle(igGetStyle()); } }

        public static unsafe void Shutdown()
        {
            // The renderer backend is shut down before the platform backend, and both before the
            // context goes away.
            ImGui_ImplOpenGL3_Shutdown();
            ImGui_ImplGlfw_Shutdown();
            // IntPtr.Zero selects the current context, so this destroys whichever context is
            // active. It runs last because both backends still need a live context while they
            // release their own state.
            igDestroyContext(IntPtr.Zero);
        }

        public static unsafe void Render()
        {
            // igRender closes the frame and builds the draw lists. igGetDrawData is only filled
            // after it, so these two steps cannot swap.
            igRender();
            var drawData = igGetDrawData();
            // The draw data goes straight to the OpenGL 3 renderer, so a GL context has to be
            // current when Render is called.
            ImGui_ImplOpenGL3_RenderDrawData(drawData);
        }

        public static void End()
        {
            // Call once for every Begin, even when Begin returned false, or the window stack stays
            // unbalanced.
            igEnd();
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool CreateFontsTexture()
        {
            // Uploads the font atlas through the OpenGL 3 backend, so a GL context must be
            // current. The result is the backend's own success flag.
            bool ret = ImGui_ImplOpenGL3_CreateFontsTexture();
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool PlayerSlider(string name, float grabHeight, float sliderHeight, ref float v, float v_min, float v_max)
        {
            // "%.3f" is a printf-style pattern that shows three decimals, so 2.5 is drawn as
            // 2.500.
            return PlayerSlider(name, grabHeight, sliderHeight, ref v, v_min, v_max, "%.3f");
        }
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsWindowAppearing()
        {
            bool ret = igIsWindowAppearing();
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsWindowCollapsed()
        {
            bool ret = igIsWindowCollapsed();
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsWindowFocused()
        {
            // ImGuiFocusedFlags.None limits the test to the current window itself; child or root
            // windows need the flag overload.
            bool ret = igIsWindowFocused(ImGuiFocusedFlags.None);
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsWindowFocused(ImGuiFocusedFlags flags)
        {
            bool ret = igIsWindowFocused(flags);
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsWindowHovered()
        {
            // ImGuiHoveredFlags.None limits the test to the current window itself.
            bool ret = igIsWindowHovered(ImGuiHoveredFlags.None);
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsWindowHovered(ImGuiHoveredFlags flags)
        {
            bool ret = igIsWindowHovered(flags);
            return ret;
        }

        public static float GetWindowWidth()
        {
            float ret = igGetWindowWidth();
            return ret;
        }

        public static float GetWindowHeight()
        {
            float ret = igGetWindowHeight();
            return ret;
        }

        public static float GetWindowContentRegionWidth()
        {
            // Backed by igGetContentRegionAvailWidth, so the value is the width left from the
            // current cursor position and drops after Indent or SameLine.
            float ret = igGetContentRegionAvailWidth();
            return ret;
        }

        /// <summary>
        /// Applies to the next Begin only. When cond is left out, C# passes default(ImGuiCond),
        /// which is zero.
        /// </summary>
        public static void SetNextWindowCollapsed([MarshalAsAttribute(UnmanagedType.U1)] bool collapsed, [Optional] ImGuiCond cond)
        {
            igSetNextWindowCollapsed(collapsed, cond);
        }

        public static void SetNextWindowFocus()
        {
            igSetNextWindowFocus();
        }

        public static void SetNextWindowBgAlpha(float alpha)
        {
            igSetNextWindowBgAlpha(alpha);
        }

        /// <summary>
        /// Acts on the window currently being built, so it has to run between Begin and End. An
        /// omitted cond becomes zero.
        /// </summary>
        public static void SetWindowCollapsed([MarshalAsAttribute(UnmanagedType.U1)] bool collapsed, [Optional] ImGuiCond cond)
        {
            igSetWindowCollapsed_Bool(collapsed, cond);
        }

        public static void SetWindowFocus()
        {
            igSetWindowFocus_Nil();
        }

        public static void SetWindowFontScale(float scale)
        {
            igSetWindowFontScale(scale);
        }
        /// <summary>
        /// <para>set font as current window font</para>
        /// </summary>
        public static unsafe void PushFont(ImFont font)
        {
            // Every PushFont needs a matching PopFont before the window ends, or the native font
            // stack is left unbalanced.
            igPushFont(font.Native);
        }
        /// <summary>
        /// <para>pop</para>
        /// </summary>
        public static void PopFont()
        {
            igPopFont();
        }

        /// <summary>
        /// col is a packed 32-bit colour. Each push needs a later PopStyleColor in the same window.
        /// </summary>
        public static void PushStyleColor(ImGuiCol idx, uint col)
        {
            igPushStyleColor_U32(idx, col);
        }
        /// <summary>
        /// <para>remove one color from styling stack</para>
        /// </summary>
        public static void PopStyleColor()
        {
            igPopStyleColor(1);
        }
        /// <summary>
        /// <para>remove count_ colors from styling stack</para>
        /// </summary>
        public static void PopStyleColor(int count)
        {
            // count must not exceed the number of colours pushed so far; after three pushes,
            // PopStyleColor(3) restores all of them.
            igPopStyleColor(count);
        }

        /// <summary>
        /// Each push needs a later PopStyleVar in the same window.
        /// </summary>
        public static void PushStyleVar(ImGuiStyleVar idx, float val)
        {
            igPushStyleVar_Float(idx, val);
        }
        /// <summary>
        /// <para>remove one variable from the styling stack</para>
        /// </summary>
        public static void PopStyleVar()
        {
            igPopStyleVar(1);
        }
        /// <summary>
        /// <para>remove count variable from the styling stack</para>
        /// </summary>
        public static void PopStyleVar(int count)
        {
            // count must not exceed the number of variables pushed so far.
            igPopStyleVar(count);
        }
        /// <summary>
        /// <para>retrieve style color as stored in ImGuiStyle structure. use to feed back into PushStyleColor(), otherwise use GetColorU32() to get style color + style alpha.</para>
        /// </summary>
        public static unsafe ImVec4 GetStyleColorVec4(ImGuiCol idx)
        {
            ImVec4 ret = new ImVec4(igGetStyleColorVec4(idx));
            return ret;
        }
        /// <summary>
        /// <para>get current font</para>
        /// </summary>
        public static unsafe ImFont GetFont()
        {
            ImFont ret = new ImFont(igGetFont());
            return ret;
        }
        /// <summary>
        /// <para>get current window font size (= height in pixels) of currently active font texture at the current scale (GetIO().FontGlobalScale * g.FontBaseScale * window-&gt;FontWindowScale), in framebuffer space (unlike GetIO().FontGlobalScale)</para>
        /// </summary>
        public static float GetFontSize()
        {
            float ret = igGetFontSize();
            return ret;
        }
        /// <summary>
        /// <para>retrieve given color with style alpha applied</para>
        /// </summary>
        public static uint GetColorU32(uint col)
        {
            // col is already packed, so only the style alpha is multiplied in.
            uint ret = igGetColorU32_U32(col);
            return ret;
        }
        /// <summary>
        /// <para>retrieve given style color with style alpha applied</para>
        /// </summary>
        public static uint GetColorU32(ImGuiCol idx)
        {
            // An alpha multiplier of 1f leaves the style alpha as it is.
            uint ret = igGetColorU32_Col(idx, 1f);
            return ret;
        }
        /// <summary>
        /// <para>retrieve given style color with style alpha applied and optional extra alpha multiplier</para>
        /// </summary>
        public static uint GetColorU32(ImGuiCol idx, float alpha_mul)
        {
            // For example, a style colour with alpha 0.8, style alpha 1 and alpha_mul 0.5 ends
            // with alpha 0.4, about 102 of 255 in the packed byte.
            uint ret = igGetColorU32_Col(idx, alpha_mul);
            return ret;
        }
        /// <summary>
        /// <para>width of items: 0.0f = default to ~2/3 of windows width, &gt;0.0f: width in pixels, &lt;0.0f align xx pixels to the right of window</para>
        /// </summary>
        public static void PushItemWidth(float item_width)
        {
            // Each push needs a PopItemWidth in the same window. For example, -100 keeps the item
            // 100 pixels short of the right edge.
            igPushItemWidth(item_width);
        }
        /// <summary>
        /// <para>pop item width</para>
        /// </summary>
        public static void PopItemWidth()
        {
            igPopItemWidth();
        }
        /// <summary>
        /// <para>width of item given pushed settings and current cursor position</para>
        /// </summary>
        public static float CalcItemWidth()
        {
            float ret = igCalcItemWidth();
            return ret;
        }
        /// <summary>
        /// <para>word-wrapping for text* functions, 0.0f =&gt; do not wrap in between, wrap_pos_x &lt; 0.0f =&gt; wrap at a distance of wrap_pos_x to the right of current cursor position</para>
        /// </summary>
        public static void PushTextWrapPos([Optional] float wrap_pos_x)
        {
            // An omitted argument arrives as 0f. Pair it with PopTextWrapPos.
            igPushTextWrapPos(wrap_pos_x);
        }
        /// <summary>
        /// <para>pop text wrapping</para>
        /// </summary>
        public static void PopTextWrapPos()
        {
            igPopTextWrapPos();
        }
        /// <summary>
        /// <para>allow focusing using TAB/Shift-TAB, enabled by default but you can disable it for certain widgets</para>
        /// </summary>
        public static void PushAllowKeyboardFocus([MarshalAsAttribute(UnmanagedType.U1)] bool allow_keyboard_focus)
        {
            // Pair with PopAllowKeyboardFocus. With false, the following items drop out of TAB
            // cycling until the pop.
            igPushAllowKeyboardFocus(allow_keyboard_focus);
        }
        public static void PopAllowKeyboardFocus()
        {
            igPopAllowKeyboardFocus();
        }
        /// <summary>
        /// <para>Holding on a button</para>
        /// </summary>
        public static void PushButtonRepeat([MarshalAsAttribute(UnmanagedType.U1)] bool repeat)
        {
            // Pair with PopButtonRepeat. With true, a held button keeps reporting presses instead
            // of one.
            igPushButtonRepeat(repeat);
        }
        public static void PopButtonRepeat()
        {
            igPopButtonRepeat();
        }
        /// <summary>
        /// <para>new line text functions will center text in the line</para>
        /// </summary>
        public static void EnableCenteredText()
        {
            igEnableCenteredText();
        }
        /// <summary>
        /// <para>text functions will no longer center text in the line</para>
        /// </summary>
        public static void DisableCenteredText()
        {
            igDisableCenteredText();
        }
        /// <summary>
        /// <para>separator, generally horizontal (inside a menu bar or in horizontal layout mode, this becomes a vertical separator)</para>
        /// </summary>
        public static void Separator()
        {
            igSeparator();
        }
        /// <summary>
        /// <para>call between widgets or groups to layout them horizontally</para>
        /// </summary>
        public static void SameLine([Optional] float pos_x)
        {
            // A spacing of -1f uses the style's item spacing. A pos_x of 0f, which is also what an
            // omitted argument gives, places the item right after the previous one.
            igSameLine(pos_x, -1f);
        }
        public static void SameLine([Optional] float pos_x, float spacing_w)
        {
            // spacing_w is in pixels; -1f takes the style default and 0f puts the items edge to
            // edge.
            igSameLine(pos_x, spacing_w);
        }
        /// <summary>
        /// <para>undo a SameLine()</para>
        /// </summary>
        public static void NewLine()
        {
            igNewLine();
        }
        /// <summary>
        /// <para>add vertical spacing.</para>
        /// </summary>
        public static void Spacing()
        {
            igSpacing();
        }
        /// <summary>
        /// <para>move content position toward the right, by style.IndentSpacing or indent_w if != 0</para>
        /// </summary>
        public static void Indent([Optional] float indent_w)
        {
            // An omitted indent_w arrives as 0f, which selects style.IndentSpacing. Unindent with
            // the same width or the cursor drifts sideways.
            igIndent(indent_w);
        }
        /// <summary>
        /// <para>move content position back to the left, by style.IndentSpacing or indent_w if != 0</para>
        /// </summary>
        public static void Unindent([Optional] float indent_w)
        {
            igUnindent(indent_w);
        }
        /// <summary>
        /// <para>lock horizontal starting position + capture group bounding box into one &quot;item&quot; (so you can use IsItemHovered() or layout primitives such as SameLine() on whole group, etc.)</para>
        /// </summary>
        public static void BeginGroup()
        {
            igBeginGroup();
        }
        /// <summary>
        /// <para>unlock horizontal starting position + capture the whole group bounding area into one &quot;item&quot; (so you can use IsItemHovered() or layout primitives such as SameLine() on whole group, etc.)</para>
        /// </summary>
        public static void EndGroup()
        {
            igEndGroup();
        }
        /// <summary>
        /// <para>[window-local] &quot;cursor position&quot; is relative to Begin()-ing window.</para>
        /// </summary>
        public static float GetCursorPosX()
        {
            float ret = igGetCursorPosX();
            return ret;
        }
        /// <summary>
        /// <para>[window-local] &quot;cursor position&quot; is relative to Begin()-ing window.</para>
        /// </summary>
        public static float GetCursorPosY()
        {
            float ret = igGetCursorPosY();
            return ret;
        }
        /// <summary>
        /// <para>[window-local] &quot;cursor position&quot; is relative to Begin()-ing window.</para>
        /// </summary>
        public static void SetCursorPosX(float x)
        {
            igSetCursorPosX(x);
        }
        /// <summary>
        /// <para>[window-local] &quot;cursor position&quot; is relative to Begin()-ing window.</para>
        /// </summary>
        public static void SetCursorPosY(float y)
        {
            igSetCursorPosY(y);
        }
        /// <summary>
        /// <para>vertically align upcoming text baseline to FramePadding.y so that it will align properly to regularly framed items (call if you have text on a line before a framed item)</para>
        /// </summary>
        public static void AlignTextToFramePadding()
        {
            igAlignTextToFramePadding();
        }
        /// <summary>
        /// <para>~ FontSize</para>
        /// </summary>
        public static float GetTextLineHeight()
        {
            float ret = igGetTextLineHeight();
            return ret;
        }
        /// <summary>
        /// <para>~ FontSize + style.ItemSpacing.y (distance in pixels between 2 consecutive lines of text)</para>
        /// </summary>
        public static float GetTextLineHeightWithSpacing()
        {
            float ret = igGetTextLineHeightWithSpacing();
            return ret;
        }
        /// <summary>
        /// <para>~ FontSize + style.FramePadding.y * 2</para>
        /// </summary>
        public static float GetFrameHeight()
        {
            float ret = igGetFrameHeight();
            return ret;
        }
        /// <summary>
        /// <para>~ FontSize + style.FramePadding.y * 2 + style.ItemSpacing.y (distance in pixels between 2 consecutive lines of framed widgets)</para>
        /// </summary>
        public static float GetFrameHeightWithSpacing()
        {
            float ret = igGetFrameHeightWithSpacing();
            return ret;
        }

        /// <summary>
        /// user_texture_id is handed to the renderer as the texture to sample. With the OpenGL 3
        /// backend that is a GL texture name.
        /// </summary>
        public static void Image(uint user_texture_id, ImVec2 size)
        {
            // Every field of these struct locals is set before use because C# definite assignment
            // will not pass a partly set struct. UV (0,0) to (1,1) spans the whole texture; to
            // show only the left half, pass uv1 as (0.5, 1).
            ImVec2 uv0, uv1;
            uv0.x = 0f;
            uv0.y = 0f;
            uv1.x = 1f;
            uv1.y = 1f;
            Image(user_texture_id, size, uv0, uv1);
        }

        public static void Image(uint user_texture_id, ImVec2 size, ImVec2 uv0)
        {
            ImVec2 uv1;
            uv1.x = 1f;
            uv1.y = 1f;
            Image(user_texture_id, size, uv0, uv1);
        }

        public static void Image(uint user_texture_id, ImVec2 size, ImVec2 uv0, ImVec2 uv1)
        {
            // A white, fully opaque tint multiplies each texel by 1 and leaves the image
            // unchanged. The all-zero border colour has zero alpha, so no border shows.
            ImVec4 tint_col, border_col;
            tint_col.x = 1f;
            tint_col.y = 1f;
            tint_col.z = 1f;
            tint_col.w = 1f;
            border_col.x = 0f;
            border_col.y = 0f;
            border_col.z = 0f;
            border_col.w = 0f;
            Image(user_texture_id, size, uv0, uv1, tint_col, border_col);
        }

        public static void Image(uint user_texture_id, ImVec2 size, ImVec2 uv0, ImVec2 uv1, ImVec4 tint_col)
        {
            ImVec4 border_col;
            border_col.x = 0f;
            border_col.y = 0f;
            border_col.z = 0f;
            border_col.w = 0f;
            Image(user_texture_id, size, uv0, uv1, tint_col, border_col);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool ImageButton(uint user_texture_id, ImVec2 size)
        {
            ImVec2 uv0, uv1;
            uv0.x = 0f;
            uv0.y = 0f;
            uv1.x = 1f;
            uv1.y = 1f;
            // A frame_padding of -1 makes the button use the style's frame padding rather than a
            // fixed pixel count.
            bool ret = ImageButton(user_texture_id, size, uv0, uv1, -1);
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool ImageButton(uint user_texture_id, ImVec2 size, ImVec2 uv0)
        {
            ImVec2 uv1;
            uv1.x = 1f;
            uv1.y = 1f;
            bool ret = ImageButton(user_texture_id, size, uv0, uv1, -1);
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool ImageButton(uint user_texture_id, ImVec2 size, ImVec2 uv0, ImVec2 uv1)
        {
            bool ret = ImageButton(user_texture_id, size, uv0, uv1, -1);
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool ImageButton(uint user_texture_id, ImVec2 size, ImVec2 uv0, ImVec2 uv1, int frame_padding)
        {
            // The background stays fully transparent and the tint white, so only the image and the
            // button's own frame colours show.
            ImVec4 bg_col, tint_col;
            bg_col.x = 0f;
            bg_col.y = 0f;
            bg_col.z = 0f;
            bg_col.w = 0f;
            tint_col.x = 1f;
            tint_col.y = 1f;
            tint_col.z = 1f;
            tint_col.w = 1f;
            bool ret = ImageButton(user_texture_id, size, uv0, uv1, frame_padding, bg_col, tint_col);
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool ImageButton(uint user_texture_id, ImVec2 size, ImVec2 uv0, ImVec2 uv1, int frame_padding, ImVec4 bg_col)
        {
            ImVec4 tint_col;
            tint_col.x = 1f;
            tint_col.y = 1f;
            tint_col.z = 1f;
            tint_col.w = 1f;
            bool ret = ImageButton(user_texture_id, size, uv0, uv1, frame_padding, bg_col, tint_col);
            return ret;
        }
        /// <summary>
        /// <para>draw a small circle and keep the cursor on the same line. advance cursor x position by GetTreeNodeToLabelSpacing(), same distance that TreeNode() uses</para>
        /// </summary>
        public static void Bullet()
        {
            igBullet();
        }

        public static void PlotLines(string label, float[] values)
        {
            // float.MaxValue for both scale bounds lets the native side fit the vertical scale to
            // the data, and a (0,0) graph_size lets it choose the size. The 4 is the byte stride
            // between samples, one float each; any other stride would make the plot skip or
            // misread samples.
            PlotLines(label, values, 0, string.Empty, float.MaxValue, float.MaxValue, default(ImVec2), 4);
        }

        /// <summary>
        /// values_offset names the sample drawn first, and the plot wraps around. With 5 values and
        /// offset 2 the order is 2, 3, 4, 0, 1, so a ring buffer can pass its write index here.
        /// </summary>
        public static void PlotLines(string label, float[] values, int values_offset)
        {
            PlotLines(label, values, values_offset, string.Empty, float.MaxValue, float.MaxValue, default(ImVec2), 4);
        }

        public static void PlotLines(string label, float[] values, int values_offset, string overlay_text)
        {
            PlotLines(label, values, values_offset, overlay_text, float.MaxValue, float.MaxValue, default(ImVec2), 4);
        }

        public static void PlotLines(string label, float[] values, int values_offset, string overlay_text, float scale_min)
        {
            PlotLines(label, values, values_offset, overlay_text, scale_min, float.MaxValue, default(ImVec2), 4);
        }

        public static void PlotLines(string label, float[] values, int values_offset, string overlay_text, float scale_min, float scale_max)
        {
            PlotLines(label, values, values_offset, overlay_text, scale_min, scale_max, default(ImVec2), 4);
        }

        public static void PlotLines(string label, float[] values, int values_offset, string overlay_text, float scale_min, float scale_max, ImVec2 graph_size)
        {
            PlotLines(label, values, values_offset, overlay_text, scale_min, scale_max, graph_size, 4);
        }
        /// <summary>
        /// <para>only call EndCombo() if BeginCombo() returns true!</para>
        /// </summary>
        public static void EndCombo()
        {
            igEndCombo();
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool Combo(string label, ref int current_item, string items_separated_by_zeros)
        {
            // items_separated_by_zeros holds the entries split by \0 and closed by an extra \0,
            // e.g. "One\0Two\0\0". The -1 keeps the default popup height, and current_item is a
            // zero-based index.
            return Combo(label, ref current_item, items_separated_by_zeros, -1);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool Combo(string label, ref int current_item, string[] items)
        {
            // -1 keeps the default popup height; current_item indexes into items starting at 0.
            return Combo(label, ref current_item, items, -1);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat(string label, ref float v, float v_speed, float v_min, float v_max, string format)
        {
            // The trailing 1f is the power curve; 1 keeps dragging linear.
            return DragFloat(label, ref v, v_speed, v_min, v_max, format, 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat(string label, ref float v, float v_speed, float v_min, float v_max)
        {
            return DragFloat(label, ref v, v_speed, v_min, v_max, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat(string label, ref float v, float v_speed, float v_min)
        {
            // v_max goes in as 0f, and the native side only clamps when v_min is below v_max. A
            // negative v_min such as -5 therefore gives the range -5..0, while a v_min of 0 or
            // more leaves the value unbounded.
            return DragFloat(label, ref v, v_speed, v_min, 0f, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat(string label, ref float v, float v_speed)
        {
            // Both bounds are 0f, so the value is not clamped.
            return DragFloat(label, ref v, v_speed, 0f, 0f, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat(string label, ref float v)
        {
            // A speed of 1f changes the value by one unit per pixel of mouse movement. Equal
            // bounds of 0f leave it unclamped.
            return DragFloat(label, ref v, 1f, 0f, 0f, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat2(string label, float[] v, float v_speed, float v_min, float v_max, string format)
        {
            return DragFloat2(label, v, v_speed, v_min, v_max, format, 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat2(string label, float[] v, float v_speed, float v_min, float v_max)
        {
            return DragFloat2(label, v, v_speed, v_min, v_max, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat2(string label, float[] v, float v_speed, float v_min)
        {
            // Same bound rule as the single-value overload: v_max 0f clamps only when v_min is
            // negative.
            return DragFloat2(label, v, v_speed, v_min, 0f, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat2(string label, float[] v, float v_speed)
        {
            return DragFloat2(label, v, v_speed, 0f, 0f, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat2(string label, float[] v)
        {
            return DragFloat2(label, v, 1f, 0f, 0f, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat3(string label, float[] v, float v_speed, float v_min, float v_max, string format)
        {
            return DragFloat3(label, v, v_speed, v_min, v_max, format, 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat3(string label, float[] v, float v_speed, float v_min, float v_max)
        {
            return DragFloat3(label, v, v_speed, v_min, v_max, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat3(string label, float[] v, float v_speed, float v_min)
        {
            // Same bound rule as the single-value overload: v_max 0f clamps only when v_min is
            // negative.
            return DragFloat3(label, v, v_speed, v_min, 0f, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat3(string label, float[] v, float v_speed)
        {
            return DragFloat3(label, v, v_speed, 0f, 0f, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat3(string label, float[] v)
        {
            return DragFloat3(label, v, 1f, 0f, 0f, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat4(string label, float[] v, float v_speed, float v_min, float v_max, string format)
        {
            return DragFloat4(label, v, v_speed, v_min, v_max, format, 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat4(string label, float[] v, float v_speed, float v_min, float v_max)
        {
            return DragFloat4(label, v, v_speed, v_min, v_max, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat4(string label, float[] v, float v_speed, float v_min)
        {
            // Same bound rule as the single-value overload: v_max 0f clamps only when v_min is
            // negative.
            return DragFloat4(label, v, v_speed, v_min, 0f, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat4(string label, float[] v, float v_speed)
        {
            return DragFloat4(label, v, v_speed, 0f, 0f, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloat4(string label, float[] v)
        {
            return DragFloat4(label, v, 1f, 0f, 0f, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloatRange2(string label, ref float v_current_min, ref float v_current_max, float v_speed, float v_min, float v_max, string format, string format_max)
        {
            return DragFloatRange2(label, ref v_current_min, ref v_current_max, v_speed, v_min, v_max, format, format_max, 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloatRange2(string label, ref float v_current_min, ref float v_current_max, float v_speed, float v_min, float v_max)
        {
            return DragFloatRange2(label, ref v_current_min, ref v_current_max, v_speed, v_min, v_max, "%.3f");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloatRange2(string label, ref float v_current_min, ref float v_current_max, float v_speed, float v_min)
        {
            // v_max is 0f here, so both ends are clamped only when v_min is negative.
            return DragFloatRange2(label, ref v_current_min, ref v_current_max, v_speed, v_min, 0f, "%.3f");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloatRange2(string label, ref float v_current_min, ref float v_current_max, float v_speed)
        {
            return DragFloatRange2(label, ref v_current_min, ref v_current_max, v_speed, 0f, 0f, "%.3f");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloatRange2(string label, ref float v_current_min, ref float v_current_max)
        {
            return DragFloatRange2(label, ref v_current_min, ref v_current_max, 1f, 0f, 0f, "%.3f");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragInt(string label, ref int v, float v_speed, int v_min, int v_max)
        {
            return DragInt(label, ref v, v_speed, v_min, v_max, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragInt(string label, ref int v, float v_speed, int v_min)
        {
            // v_max is 0, so clamping applies only when v_min is negative, e.g. -10 gives the
            // range -10..0.
            return DragInt(label, ref v, v_speed, v_min, 0, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragInt(string label, ref int v, float v_speed)
        {
            return DragInt(label, ref v, v_speed, 0, 0, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragInt(string label, ref int v)
        {
            // Defaults are one step per pixel, no clamping and a plain integer format.
            return DragInt(label, ref v, 1f, 0, 0, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragInt2(string label, int[] v, float v_speed, int v_min, int v_max)
        {
            return DragInt2(label, v, v_speed, v_min, v_max, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragInt2(string label, int[] v, float v_speed, int v_min)
        {
            return DragInt2(label, v, v_speed, v_min, 0, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragInt2(string label, int[] v, float v_speed)
        {
            return DragInt2(label, v, v_speed, 0, 0, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragInt2(string label, int[] v)
        {
            return DragInt2(label, v, 1f, 0, 0, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragInt3(string label, int[] v, float v_speed, int v_min, int v_max)
        {
            return DragInt3(label, v, v_speed, v_min, v_max, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragInt3(string label, int[] v, float v_speed, int v_min)
        {
            return DragInt3(label, v, v_speed, v_min, 0, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragInt3(string label, int[] v, float v_speed)
        {
            return DragInt3(label, v, v_speed, 0, 0, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragInt3(string label, int[] v)
        {
            return DragInt3(label, v, 1f, 0, 0, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragInt4(string label, int[] v, float v_speed, int v_min, int v_max)
        {
            return DragInt4(label, v, v_speed, v_min, v_max, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragInt4(string label, int[] v, float v_speed, int v_min)
        {
            return DragInt4(label, v, v_speed, v_min, 0, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragInt4(string label, int[] v, float v_speed)
        {
            return DragInt4(label, v, v_speed, 0, 0, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragInt4(string label, int[] v)
        {
            return DragInt4(label, v, 1f, 0, 0, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragIntRange2(string label, ref int v_current_min, ref int v_current_max, float v_speed, int v_min, int v_max)
        {
            return DragIntRange2(label, ref v_current_min, ref v_current_max, v_speed, v_min, v_max, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragIntRange2(string label, ref int v_current_min, ref int v_current_max, float v_speed, int v_min)
        {
            return DragIntRange2(label, ref v_current_min, ref v_current_max, v_speed, v_min, 0, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragIntRange2(string label, ref int v_current_min, ref int v_current_max, float v_speed)
        {
            return DragIntRange2(label, ref v_current_min, ref v_current_max, v_speed, 0, 0, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragIntRange2(string label, ref int v_current_min, ref int v_current_max)
        {
            return DragIntRange2(label, ref v_current_min, ref v_current_max, 1f, 0, 0, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool SliderFloat(string label, ref float v, float v_min, float v_max)
        {
            return SliderFloat(label, ref v, v_min, v_max, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool SliderFloat(string label, ref float v, float v_min, float v_max, string format)
        {
            return SliderFloat(label, ref v, v_min, v_max, format, 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool SliderFloat2(string label, float[] v, float v_min, float v_max)
        {
            return SliderFloat2(label, v, v_min, v_max, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool SliderFloat2(string label, float[] v, float v_min, float v_max, string format)
        {
            return SliderFloat2(label, v, v_min, v_max, format, 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool SliderFloat3(string label, float[] v, float v_min, float v_max)
        {
            return SliderFloat3(label, v, v_min, v_max, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool SliderFloat3(string label, float[] v, float v_min, float v_max, string format)
        {
            return SliderFloat3(label, v, v_min, v_max, format, 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool SliderFloat4(string label, float[] v, float v_min, float v_max)
        {
            return SliderFloat4(label, v, v_min, v_max, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool SliderFloat4(string label, float[] v, float v_min, float v_max, string format)
        {
            return SliderFloat4(label, v, v_min, v_max, format, 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool SliderAngle(string label, ref float v_rad)
        {
            // v_rad stays in radians while the bounds are in degrees. A v_rad of 3.14159 shows as
            // about 180, and -360..360 allows one full turn each way.
            return SliderAngle(label, ref v_rad, -360f, 360f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool SliderAngle(string label, ref float v_rad, float v_degrees_min)
        {
            // Only the lower bound is given; the upper one stays at 360 degrees.
            return SliderAngle(label, ref v_rad, v_degrees_min, 360f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool SliderInt(string label, ref int v, int v_min, int v_max)
        {
            return SliderInt(label, ref v, v_min, v_max, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool SliderInt2(string label, int[] v, int v_min, int v_max)
        {
            return SliderInt2(label, v, v_min, v_max, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool SliderInt3(string label, int[] v, int v_min, int v_max)
        {
            return SliderInt3(label, v, v_min, v_max, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool SliderInt4(string label, int[] v, int v_min, int v_max)
        {
            return SliderInt4(label, v, v_min, v_max, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool VSliderFloat(string label, ImVec2 size, ref float v, float v_min, float v_max)
        {
            return VSliderFloat(label, size, ref v, v_min, v_max, "%.3f", 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool VSliderFloat(string label, ImVec2 size, ref float v, float v_min, float v_max, string format)
        {
            return VSliderFloat(label, size, ref v, v_min, v_max, format, 1f);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool VSliderInt(string label, ImVec2 size, ref int v, int v_min, int v_max)
        {
            return VSliderInt(label, size, ref v, v_min, v_max, "%d");
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool Selectable(string label, [MarshalAsAttribute(UnmanagedType.U1)] bool selected, ImGuiSelectableFlags flags)
        {
            // A (0,0) size lets the row take the available width and the height of its text.
            return Selectable(label, selected, flags, default(ImVec2));
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool Selectable(string label, [MarshalAsAttribute(UnmanagedType.U1)] bool selected)
        {
            return Selectable(label, selected, ImGuiSelectableFlags.None, default(ImVec2));
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool Selectable(string label)
        {
            return Selectable(label, false, ImGuiSelectableFlags.None, default(ImVec2));
        }

        public static void Columns()
        {
            // One column with a border returns the layout to a single column and closes any
            // columns set started earlier. A null id lets the native side derive one.
            Columns(1, null, true);
        }

        public static void Columns(int count)
        {
            Columns(count, null, true);
        }

        public static void Columns(int count, string id)
        {
            Columns(count, id, true);
        }
        /// <summary>
        /// <para>next column, defaults to current row or next row if the current row is finished</para>
        /// </summary>
        public static void NextColumn()
        {
            igNextColumn();
        }
        /// <summary>
        /// <para>get current column index</para>
        /// </summary>
        public static int GetColumnIndex()
        {
            int ret = igGetColumnIndex();
            return ret;
        }
        /// <summary>
        /// <para>get column width (in pixels). pass -1 to use current column</para>
        /// </summary>
        public static float GetColumnWidth()
        {
            // -1 selects the column the cursor is in.
            return GetColumnWidth(-1);
        }
        /// <summary>
        /// <para>get column width (in pixels). pass -1 to use current column</para>
        /// </summary>
        public static float GetColumnWidth(int column_index)
        {
            float ret = igGetColumnWidth(column_index);
            return ret;
        }
        /// <summary>
        /// <para>set column width (in pixels). pass -1 to use current column</para>
        /// </summary>
        public static void SetColumnWidth(int column_index, float width)
        {
            igSetColumnWidth(column_index, width);
        }
        /// <summary>
        /// <para>get position of column line (in pixels, from the left side of the contents region). pass -1 to use current column, otherwise 0..GetColumnsCount() inclusive. column 0 is typically 0.0f</para>
        /// </summary>
        public static float GetColumnOffset()
        {
            // -1 selects the column the cursor is in.
            return GetColumnOffset(-1);
        }
        /// <summary>
        /// <para>get position of column line (in pixels, from the left side of the contents region). pass -1 to use current column, otherwise 0..GetColumnsCount() inclusive. column 0 is typically 0.0f</para>
        /// </summary>
        public static float GetColumnOffset(int column_index)
        {
            float ret = igGetColumnOffset(column_index);
            return ret;
        }
        /// <summary>
        /// <para>set position of column line (in pixels, from the left side of the contents region). pass -1 to use current column</para>
        /// </summary>
        public static void SetColumnOffset(int column_index, float offset_x)
        {
            igSetColumnOffset(column_index, offset_x);
        }
        /// <summary>
        /// <para>get number of columns</para>
        /// </summary>
        public static int GetColumnsCount()
        {
            int ret = igGetColumnsCount();
            return ret;
        }

        /// <summary>
        /// An omitted flags value arrives as zero.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsItemHovered([Optional] ImGuiHoveredFlags flags)
        {
            bool ret = igIsItemHovered(flags);
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsItemActive()
        {
            bool ret = igIsItemActive();
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsItemFocused()
        {
            bool ret = igIsItemFocused();
            return ret;
        }

        /// <summary>
        /// An omitted mouse_button arrives as 0, the primary button.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsItemClicked([Optional] int mouse_button)
        {
            bool ret = igIsItemClicked(mouse_button);
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsItemVisible()
        {
            bool ret = igIsItemVisible();
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsItemEdited()
        {
            bool ret = igIsItemEdited();
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsItemActivated()
        {
            bool ret = igIsItemActivated();
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsItemDeactivated()
        {
            bool ret = igIsItemDeactivated();
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsItemDeactivatedAfterEdit()
        {
            bool ret = igIsItemDeactivatedAfterEdit();
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsItemToggledOpen()
        {
            bool ret = igIsItemToggledOpen();
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsAnyItemHovered()
        {
            bool ret = igIsAnyItemHovered();
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsAnyItemActive()
        {
            bool ret = igIsAnyItemActive();
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool IsAnyItemFocused()
        {
            bool ret = igIsAnyItemFocused();
            return ret;
        }
        /// <summary>
        /// <para>allow last item to be overlapped by a subsequent item. sometimes useful with invisible buttons, selectables, etc. to catch unused area.</para>
        /// </summary>
        public static void SetItemAllowOverlap()
        {
            igSetItemAllowOverlap();
        }
        /// <summary>
        /// <para>get global imgui time. incremented by io.DeltaTime every frame.</para>
        /// </summary>
        public static double GetTime()
        {
            double ret = igGetTime();
            return ret;
        }
        /// <summary>
        /// <para>get global imgui frame count. incremented by 1 every frame.</para>
        /// </summary>
        public static int GetFrameCount()
        {
            int ret = igGetFrameCount();
            return ret;
        }
        /// <summary>
        /// <para>calculate text size. text can be multiline. Optionally ignore text after a ## marker.</para>
        /// </summary>
        public static ImVec2 CalcTextSize(string text)
        {
            // A null text_end measures to the end of the string, and a wrap width of -1f turns
            // wrapping off. With hide_text_after_double_hash false, "Save##btn" is measured in
            // full, including the ## part.
            return CalcTextSize(text, null, false, -1f);
        }

        public static ImVec2 CalcTextSize(string text, string text_end)
        {
            return CalcTextSize(text, text_end, false, -1f);
        }

        public static ImVec2 CalcTextSize(string text, string text_end, [MarshalAsAttribute(UnmanagedType.U1)] bool hide_text_after_double_hash)
        {
            return CalcTextSize(text, text_end, hide_text_after_double_hash, -1f);
        }
        /// <summary>
        /// <para>always call EndChildFrame() regardless of BeginChildFrame() return values (which indicates a collapsed/clipped window)</para>
        /// </summary>
        public static void EndChildFrame()
        {
            igEndChildFrame();
        }
        /// <summary>
        /// <para>begin/append a tooltip window. to create full-featured tooltip (with any kind of items).</para>
        /// </summary>
        public static void BeginTooltip()
        {
            igBeginTooltip();
        }
        /// <summary>
        /// <para>end the tooltip window begun with BeginTooltip()</para>
        /// </summary>
        public static void EndTooltip()
        {
            igEndTooltip();
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool BeginPopup(string str_id)
        {
            return BeginPopup(str_id, ImGuiWindowFlags.Default);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool BeginPopupModal(string name, ref bool p_open)
        {
            // p_open is written back, and becomes false when the user closes the modal.
            return BeginPopupModal(name, ref p_open, ImGuiWindowFlags.Default);
        }
        /// <summary>
        /// <para>only call EndPopup() if BeginPopupXXX() returns true!</para>
        /// </summary>
        public static void EndPopup()
        {
            igEndPopup();
        }

        public static void OpenPopup(string str_id)
        {
            // The popup opens on a later BeginPopup with the same str_id. Both calls must run
            // under the same ID stack or the ids will not match.
            OpenPopup(str_id, ImGuiPopupFlags.None);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool OpenPopupContextItem(string str_id)
        {
            return OpenPopupContextItem(str_id, ImGuiPopupFlags.MouseButtonRight);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool OpenPopupContextItem()
        {
            // A null id makes the native side use the last item's id, so call this right after
            // that item.
            bool ret = igOpenPopupOnItemClick(null, ImGuiPopupFlags.MouseButtonRight);
            return ret;
        }
        /// <summary>
        /// <para>close the popup we have begin-ed into. clicking on a MenuItem or Selectable automatically close the current popup.</para>
        /// </summary>
        public static void CloseCurrentPopup()
        {
            igCloseCurrentPopup();
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool BeginPopupContextItem(string str_id)
        {
            return BeginPopupContextItem(str_id, ImGuiPopupFlags.MouseButtonRight);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool BeginPopupContextItem()
        {
            // A null id ties the popup to the last item.
            bool ret = igBeginPopupContextItem(null, ImGuiPopupFlags.MouseButtonRight);
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool BeginPopupContextWindow(string str_id)
        {
            return BeginPopupContextWindow(str_id, ImGuiPopupFlags.MouseButtonRight);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool BeginPopupContextWindow()
        {
            bool ret = igBeginPopupContextWindow(null, ImGuiPopupFlags.MouseButtonRight);
            return ret;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool BeginPopupContextVoid(string str_id)
        {
            return BeginPopupContextVoid(str_id, ImGuiPopupFlags.MouseButtonRight);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool BeginPopupContextVoid()
        {
            bool ret = igBeginPopupContextVoid(null, ImGuiPopupFlags.MouseButtonRight);
            return ret;
        }
        /// <summary>
        /// <para>set item as default focus. prefer using &quot;SetItemDefaultFocus&quot; over &quot;if (IsWindowAppearing()) SetScrollHereY()&quot; when applicable to signify &quot;this is the default item&quot;</para>
        /// </summary>
        public static void SetItemDefaultFocus()
        {
            igSetItemDefaultFocus();
        }
        /// <summary>
        /// <para>focus keyboard on the next widget. Use positive &quot;offset&quot; to access sub components of a multiple component widget. Use -1 to access previous widget.</para>
        /// </summary>
        public static void SetKeyboardFocusHere(int offset)
        {
            igSetKeyboardFocusHere(offset);
        }

        public static void SetKeyboardFocusHere()
        {
            // 0 focuses the next widget.
            igSetKeyboardFocusHere(0);
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool BeginMenuBar()
        {
            // Only works in a window created with the menu bar flag.
            bool ret = igBeginMenuBar();
            return ret;
        }
        /// <summary>
        /// <para>only call EndMenuBar() if BeginMenuBar() returns true!</para>
        /// </summary>
        public static void EndMenuBar()
        {
            igEndMenuBar();
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool BeginMainMenuBar()
        {
            // The main menu bar spans the top of the screen rather than a single window.
            bool ret = igBeginMainMenuBar();
            return ret;
        }
        /// <summary>
        /// <para>only call EndMainMenuBar() if BeginMainMenuBar() returns true!</para>
        /// </summary>
        public static void EndMainMenuBar()
        {
            igEndMainMenuBar();
        }
        /// <summary>
        /// <para>only call EndMenu() if BeginMenu() returns true!</para>
        /// </summary>
        public static void EndMenu()
        {
            igEndMenu();
        }
    }
}

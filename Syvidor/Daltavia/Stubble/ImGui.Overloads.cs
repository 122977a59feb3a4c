/*
 * Gives managed callers the full-argument forms of Dear ImGui's widget, popup and layout calls by
 * turning each managed argument into what its native ig* entry point takes. Every string-taking
 * method opens a marshal_context for the length of one call. Each native string lives until the
 * using block ends and is disposed even when the native call throws. Pointers from fixed
 * statements are valid only inside their block, so the native side reads or writes through them
 * only during the call. The methods keep no state of their own: all state is in Dear ImGui's
 * global context, so they belong between a frame's start and its Render like any widget call.
 */
using System;
using System.Runtime.InteropServices;
using msclr.interop;
namespace Syvidor.Daltavia.Stubble
{
    /// <summary>
    /// The full overloads that the shorter ones forward to. Each marshals its strings through a
    /// marshal_context, which frees them when the call returns, and pins its ref values so the
    /// native side writes them back.
    /// </summary>
    public partial class ImGui
    {
        /// <summary>
        /// values.Length is passed as the sample count, so the whole array is plotted starting at
        /// values_offset. An empty array pins to a null pointer with count zero. A null array pins
        /// to null too, then throws on values.Length before the native call runs. stride is Dear
        /// ImGui's byte distance between samples, sizeof(float), that is 4, for a packed float
        /// array.
        /// </summary>
        public static unsafe void PlotLines(string label, float[] values, int values_offset, string overlay_text, float scale_min, float scale_max, ImVec2 graph_size, int stride)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (float* p_values = values)
                {
                    igPlotLines_FloatPtr(context.marshal_as(label), p_values, values.Length, values_offset, context.marshal_as(overlay_text), scale_min, scale_max, graph_size, stride);
                }
            }
        }

        /// <summary>
        /// Dear ImGui reads items_separated_by_zeros as names split by '\0', with an empty name
        /// ending the list. current_item is pinned, so a new selection lands in the caller's
        /// variable on the frame the method returns true.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool Combo(string label, ref int current_item, string items_separated_by_zeros, int popup_max_height_in_items)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (int* p_current_item = &current_item)
                {
                    return igCombo_Str(context.marshal_as(label), p_current_item, context.marshal_as(items_separated_by_zeros), popup_max_height_in_items);
                }
            }
        }

        /// <summary>
        /// Builds a native array of native strings, then hands Dear ImGui its address together with
        /// items.Length as the item count.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool Combo(string label, ref int current_item, string[] items, int popup_max_height_in_items)
        {
            using (marshal_context context = new marshal_context())
            {
                // Every element is marshaled into the same context, so all the native strings
                // outlive the native call below. A null items array throws here on items.Length.
                sbyte*[] native_items = new sbyte*[items.Length];
                for (int i = 0; i < items.Length; i++)
                    native_items[i] = context.marshal_as(items[i]);
                // The managed array of sbyte* is pinned along with the index so it cannot move
                // while the native side walks it. For example, {"Low", "High"} gives two pointers
                // and an item count of 2.
                fixed (int* p_current_item = &current_item)
                fixed (sbyte** p_items = native_items)
                {
                    return igCombo_Str_arr(context.marshal_as(label), p_current_item, p_items, items.Length, popup_max_height_in_items);
                }
            }
        }

        /// <summary>
        /// v_speed is the change per pixel of mouse drag; in Dear ImGui, v_min and v_max both 0
        /// leave the value unclamped. The edited value comes back through the pinned v.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool DragFloat(string label, ref float v, float v_speed, float v_min, float v_max, string format, float power)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (float* p_v = &v)
                {
                    return igDragFloat(context.marshal_as(label), p_v, v_speed, v_min, v_max, context.marshal_as(format), power);
                }
            }
        }

        /// <summary>
        /// Only the array's address crosses, with no length, so v must hold at least two floats,
        /// which the native side edits in place. A null or empty v pins to a null pointer.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool DragFloat2(string label, float[] v, float v_speed, float v_min, float v_max, string format, float power)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (float* p_v = v)
                {
                    return igDragFloat2(context.marshal_as(label), p_v, v_speed, v_min, v_max, context.marshal_as(format), power);
                }
            }
        }

        /// <summary>
        /// Same as DragFloat2, with v holding at least three floats.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool DragFloat3(string label, float[] v, float v_speed, float v_min, float v_max, string format, float power)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (float* p_v = v)
                {
                    return igDragFloat3(context.marshal_as(label), p_v, v_speed, v_min, v_max, context.marshal_as(format), power);
                }
            }
        }

        /// <summary>
        /// Same as DragFloat2, with v holding at least four floats.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool DragFloat4(string label, float[] v, float v_speed, float v_min, float v_max, string format, float power)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (float* p_v = v)
                {
                    return igDragFloat4(context.marshal_as(label), p_v, v_speed, v_min, v_max, context.marshal_as(format), power);
                }
            }
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool DragFloatRange2(string label, ref float v_current_min, ref float v_current_max, float v_speed, float v_min, float v_max, string format)
        {
            // A null format_max shows the upper end with format as well.
            return DragFloatRange2(label, ref v_current_min, ref v_current_max, v_speed, v_min, v_max, format, null);
        }

        /// <summary>
        /// Both ends of the range are pinned in one fixed statement and each is written back to its
        /// own ref. format_max gets its own native string in the same context as format, so both
        /// live through the call.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool DragFloatRange2(string label, ref float v_current_min, ref float v_current_max, float v_speed, float v_min, float v_max, string format, string format_max, float power)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (float* p_min = &v_current_min, p_max = &v_current_max)
                {
                    return igDragFloatRange2(context.marshal_as(label), p_min, p_max, v_speed, v_min, v_max, context.marshal_as(format), context.marshal_as(format_max), power);
                }
            }
        }

        /// <summary>
        /// The drag speed stays a float even for integers, so a slow drag can move less than one
        /// step per pixel. The result is stored as an int through the pinned v.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool DragInt(string label, ref int v, float v_speed, int v_min, int v_max, string format)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (int* p_v = &v)
                {
                    return igDragInt(context.marshal_as(label), p_v, v_speed, v_min, v_max, context.marshal_as(format));
                }
            }
        }

        /// <summary>
        /// v must hold at least two ints; only its address is passed, and a null or empty array
        /// pins to a null pointer.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool DragInt2(string label, int[] v, float v_speed, int v_min, int v_max, string format)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (int* p_v = v)
                {
                    return igDragInt2(context.marshal_as(label), p_v, v_speed, v_min, v_max, context.marshal_as(format));
                }
            }
        }

        /// <summary>
        /// Same as DragInt2, with v holding at least three ints.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool DragInt3(string label, int[] v, float v_speed, int v_min, int v_max, string format)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (int* p_v = v)
                {
                    return igDragInt3(context.marshal_as(label), p_v, v_speed, v_min, v_max, context.marshal_as(format));
                }
            }
        }

        /// <summary>
        /// Same as DragInt2, with v holding at least four ints.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool DragInt4(string label, int[] v, float v_speed, int v_min, int v_max, string format)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (int* p_v = v)
                {
                    return igDragInt4(context.marshal_as(label), p_v, v_speed, v_min, v_max, context.marshal_as(format));
                }
            }
        }

        /// <summary>
        /// Like the float range above but with one format for both ends and no power. Both ends are
        /// pinned together and written back separately.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool DragIntRange2(string label, ref int v_current_min, ref int v_current_max, float v_speed, int v_min, int v_max, string format)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (int* p_min = &v_current_min, p_max = &v_current_max)
                {
                    return igDragIntRange2(context.marshal_as(label), p_min, p_max, v_speed, v_min, v_max, context.marshal_as(format));
                }
            }
        }

        /// <summary>
        /// The value is clamped to v_min..v_max and written back through the pinned v; power shapes
        /// the response curve, with 1 meaning linear.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool SliderFloat(string label, ref float v, float v_min, float v_max, string format, float power)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (float* p_v = &v)
                {
                    return igSliderFloat(context.marshal_as(label), p_v, v_min, v_max, context.marshal_as(format), power);
                }
            }
        }

        /// <summary>
        /// v must hold at least two floats, edited in place through the pinned array.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool SliderFloat2(string label, float[] v, float v_min, float v_max, string format, float power)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (float* p_v = v)
                {
                    return igSliderFloat2(context.marshal_as(label), p_v, v_min, v_max, context.marshal_as(format), power);
                }
            }
        }

        /// <summary>
        /// Same as SliderFloat2, with v holding at least three floats.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool SliderFloat3(string label, float[] v, float v_min, float v_max, string format, float power)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (float* p_v = v)
                {
                    return igSliderFloat3(context.marshal_as(label), p_v, v_min, v_max, context.marshal_as(format), power);
                }
            }
        }

        /// <summary>
        /// Same as SliderFloat2, with v holding at least four floats.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool SliderFloat4(string label, float[] v, float v_min, float v_max, string format, float power)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (float* p_v = v)
                {
                    return igSliderFloat4(context.marshal_as(label), p_v, v_min, v_max, context.marshal_as(format), power);
                }
            }
        }

        /// <summary>
        /// The value is kept in radians while the limits are given in degrees. For example, limits
        /// of -360 and 360 with the grab at the centre leave v_rad at 0.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool SliderAngle(string label, ref float v_rad, float v_degrees_min, float v_degrees_max)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (float* p_v_rad = &v_rad)
                {
                    return igSliderAngle(context.marshal_as(label), p_v_rad, v_degrees_min, v_degrees_max);
                }
            }
        }

        /// <summary>
        /// The result is an int within v_min..v_max, written back through the pinned v.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool SliderInt(string label, ref int v, int v_min, int v_max, string format)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (int* p_v = &v)
                {
                    return igSliderInt(context.marshal_as(label), p_v, v_min, v_max, context.marshal_as(format));
                }
            }
        }

        /// <summary>
        /// v must hold at least two ints; only its address is passed.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool SliderInt2(string label, int[] v, int v_min, int v_max, string format)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (int* p_v = v)
                {
                    return igSliderInt2(context.marshal_as(label), p_v, v_min, v_max, context.marshal_as(format));
                }
            }
        }

        /// <summary>
        /// Same as SliderInt2, with v holding at least three ints.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool SliderInt3(string label, int[] v, int v_min, int v_max, string format)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (int* p_v = v)
                {
                    return igSliderInt3(context.marshal_as(label), p_v, v_min, v_max, context.marshal_as(format));
                }
            }
        }

        /// <summary>
        /// Same as SliderInt2, with v holding at least four ints.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool SliderInt4(string label, int[] v, int v_min, int v_max, string format)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (int* p_v = v)
                {
                    return igSliderInt4(context.marshal_as(label), p_v, v_min, v_max, context.marshal_as(format));
                }
            }
        }

        /// <summary>
        /// size sets the vertical slider's frame in pixels; the value comes back through the pinned
        /// v like the horizontal sliders.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool VSliderFloat(string label, ImVec2 size, ref float v, float v_min, float v_max, string format, float power)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (float* p_v = &v)
                {
                    return igVSliderFloat(context.marshal_as(label), size, p_v, v_min, v_max, context.marshal_as(format), power);
                }
            }
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool VSliderInt(string label, ImVec2 size, ref int v, int v_min, int v_max, string format)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (int* p_v = &v)
                {
                    return igVSliderInt(context.marshal_as(label), size, p_v, v_min, v_max, context.marshal_as(format));
                }
            }
        }

        /// <summary>
        /// Unlike the other sliders it takes two heights instead of a frame size, passed through
        /// unchanged ahead of the value pointer.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool PlayerSlider(string name, float grabHeight, float sliderHeight, ref float v, float v_min, float v_max, string format)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (float* p_v = &v)
                {
                    return igPlayerSlider(context.marshal_as(name), grabHeight, sliderHeight, p_v, v_min, v_max, context.marshal_as(format));
                }
            }
        }

        /// <summary>
        /// selected is only read, so it goes by value as one byte and the caller keeps the
        /// selection state. The result is true on the frame the item is clicked.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool Selectable(string label, [MarshalAsAttribute(UnmanagedType.U1)] bool selected, ImGuiSelectableFlags flags, ImVec2 size)
        {
            using (marshal_context context = new marshal_context())
            {
                return igSelectable_Bool(context.marshal_as(label), selected, flags, size);
            }
        }

        public static unsafe void Columns(int count, string id, [MarshalAsAttribute(UnmanagedType.U1)] bool border)
        {
            using (marshal_context context = new marshal_context())
            {
                igColumns(count, context.marshal_as(id), border);
            }
        }

        /// <summary>
        /// hide_text_after_double_hash stops measuring at "##" so ID suffixes are not counted; in
        /// Dear ImGui, a wrap_width below zero turns wrapping off. The size comes back by value as
        /// an ImVec2.
        /// </summary>
        public static unsafe ImVec2 CalcTextSize(string text, string text_end, [MarshalAsAttribute(UnmanagedType.U1)] bool hide_text_after_double_hash, float wrap_width)
        {
            using (marshal_context context = new marshal_context())
            {
                return igCalcTextSize(context.marshal_as(text), context.marshal_as(text_end), hide_text_after_double_hash, wrap_width);
            }
        }

        /// <summary>
        /// Without strings there is no marshal_context. The uint texture id is widened to a
        /// native-sized integer, so 7u becomes (nint)7.
        /// </summary>
        public static void Image(uint user_texture_id, ImVec2 size, ImVec2 uv0, ImVec2 uv1, ImVec4 tint_col, ImVec4 border_col)
        {
            igImage((nint)user_texture_id, size, uv0, uv1, tint_col, border_col);
        }

        /// <summary>
        /// As in Image, the texture id is widened from uint to nint. In Dear ImGui, a negative
        /// frame_padding uses the style's frame padding.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool ImageButton(uint user_texture_id, ImVec2 size, ImVec2 uv0, ImVec2 uv1, int frame_padding, ImVec4 bg_col, ImVec4 tint_col)
        {
            return igImageButton((nint)user_texture_id, size, uv0, uv1, frame_padding, bg_col, tint_col);
        }

        /// <summary>
        /// True only while the popup with this ID is open, and only then must the caller call
        /// EndPopup.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool BeginPopup(string str_id, ImGuiWindowFlags flags)
        {
            using (marshal_context context = new marshal_context())
            {
                return igBeginPopup(context.marshal_as(str_id), flags);
            }
        }

        /// <summary>
        /// p_open is pinned for the call. Dear ImGui shows a close button when it is given and
        /// clears the flag through the pointer when that button is pressed.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool BeginPopupModal(string name, ref bool p_open, ImGuiWindowFlags flags)
        {
            using (marshal_context context = new marshal_context())
            {
                fixed (bool* p = &p_open)
                {
                    return igBeginPopupModal(context.marshal_as(name), p, flags);
                }
            }
        }

        /// <summary>
        /// Marks the popup open in the global context, so a BeginPopup with the same ID returns
        /// true even later in the same frame.
        /// </summary>
        public static unsafe void OpenPopup(string str_id, ImGuiPopupFlags popup_flags)
        {
            using (marshal_context context = new marshal_context())
            {
                igOpenPopup_Str(context.marshal_as(str_id), popup_flags);
            }
        }

        /// <summary>
        /// Forwards to igOpenPopupOnItemClick, which opens the popup on a click of the last item
        /// with the button in popup_flags. It begins no popup, so no EndPopup follows it.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool OpenPopupContextItem(string str_id, ImGuiPopupFlags popup_flags)
        {
            using (marshal_context context = new marshal_context())
            {
                return igOpenPopupOnItemClick(context.marshal_as(str_id), popup_flags);
            }
        }

        /// <summary>
        /// Opens on a click of the last item and begins the popup in one step; a true result
        /// obliges the caller to call EndPopup.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool BeginPopupContextItem(string str_id, ImGuiPopupFlags popup_flags)
        {
            using (marshal_context context = new marshal_context())
            {
                return igBeginPopupContextItem(context.marshal_as(str_id), popup_flags);
            }
        }

        /// <summary>
        /// A click anywhere in the current window counts, over empty space as well as over its
        /// items unless popup_flags exclude them.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool BeginPopupContextWindow(string str_id, ImGuiPopupFlags popup_flags)
        {
            using (marshal_context context = new marshal_context())
            {
                return igBeginPopupContextWindow(context.marshal_as(str_id), popup_flags);
            }
        }

        /// <summary>
        /// Only a click where no window is hovered opens this popup.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static unsafe bool BeginPopupContextVoid(string str_id, ImGuiPopupFlags popup_flags)
        {
            using (marshal_context context = new marshal_context())
            {
                return igBeginPopupContextVoid(context.marshal_as(str_id), popup_flags);
            }
        }
    }
}

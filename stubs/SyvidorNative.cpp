// Stand-in for the native engine around Dear ImGui, which this machine does not have.
//
// It exports, as plain C functions, exactly the entry points that the managed wrapper (the ig*
// and ImGui_Impl* functions of Syvidor.Daltavia.Stubble.ImGui) and Module1 declare, each handing
// on to Dear ImGui 1.86 (Debian's libimgui-dev). Only what Dear ImGui itself does not hold is a
// plain stand-in here: the OpenGL 3 renderer and GLFW window back-ends (there is no GL), the
// engine's own PlayerSlider and centred-text switches, and Engine_NewFrame, the engine's frame
// start, for the tests and the example.

#include <cstdlib>
#include <exception>
#include <new>
#include "imgui.h"
#include "imgui_internal.h"

#define API extern "C" __attribute__((visibility("default")))

// The old 'float power' argument: anything but 1 asks for a logarithmic slider, as in Dear ImGui's
// own obsolete overloads.
static ImGuiSliderFlags SliderFlags(float power)
{
    return power != 1.0f ? ImGuiSliderFlags_Logarithmic : ImGuiSliderFlags_None;
}

// windows and frame
API ImGuiIO* igGetIO() { return &ImGui::GetIO(); }
API ImGuiStyle* igGetStyle() { return &ImGui::GetStyle(); }
API void igDestroyContext(void* ctx) { ImGui::DestroyContext((ImGuiContext*)ctx); }
API void igRender() { ImGui::Render(); }
API ImDrawData* igGetDrawData() { return ImGui::GetDrawData(); }
API void igEnd() { ImGui::End(); }
API bool igIsWindowAppearing() { return ImGui::IsWindowAppearing(); }
API bool igIsWindowCollapsed() { return ImGui::IsWindowCollapsed(); }
API bool igIsWindowFocused(int flags) { return ImGui::IsWindowFocused(flags); }
API bool igIsWindowHovered(int flags) { return ImGui::IsWindowHovered(flags); }
API float igGetWindowWidth() { return ImGui::GetWindowWidth(); }
API float igGetWindowHeight() { return ImGui::GetWindowHeight(); }
API float igGetContentRegionAvailWidth() { return ImGui::GetContentRegionAvailWidth(); }
API void igSetNextWindowCollapsed(bool collapsed, int cond) { ImGui::SetNextWindowCollapsed(collapsed, cond); }
API void igSetNextWindowFocus() { ImGui::SetNextWindowFocus(); }
API void igSetNextWindowBgAlpha(float alpha) { ImGui::SetNextWindowBgAlpha(alpha); }
API void igSetWindowCollapsed_Bool(bool collapsed, int cond) { ImGui::SetWindowCollapsed(collapsed, cond); }
API void igSetWindowFocus_Nil() { ImGui::SetWindowFocus(); }
API void igSetWindowFontScale(float scale) { ImGui::SetWindowFontScale(scale); }
API double igGetTime() { return ImGui::GetTime(); }
API int igGetFrameCount() { return ImGui::GetFrameCount(); }
API ImVec2 igCalcTextSize(const char* text, const char* text_end, bool hide_text_after_double_hash, float wrap_width) { return ImGui::CalcTextSize(text, text_end, hide_text_after_double_hash, wrap_width); }

// style
API void igPushStyleColor_U32(int idx, ImU32 col) { ImGui::PushStyleColor(idx, col); }
API void igPopStyleColor(int count) { ImGui::PopStyleColor(count); }
API void igPushStyleVar_Float(int idx, float val) { ImGui::PushStyleVar(idx, val); }
API void igPopStyleVar(int count) { ImGui::PopStyleVar(count); }
API const ImVec4* igGetStyleColorVec4(int idx) { return &ImGui::GetStyleColorVec4(idx); }
API ImU32 igGetColorU32_U32(ImU32 col) { return ImGui::GetColorU32(col); }
API ImU32 igGetColorU32_Col(int idx, float alpha_mul) { return ImGui::GetColorU32(idx, alpha_mul); }

// fonts
API ImFont* igGetFont() { return ImGui::GetFont(); }
API void igPushFont(ImFont* font) { ImGui::PushFont(font); }
API void igPopFont() { ImGui::PopFont(); }
API float igGetFontSize() { return ImGui::GetFontSize(); }

// layout
API void igPushItemWidth(float item_width) { ImGui::PushItemWidth(item_width); }
API void igPopItemWidth() { ImGui::PopItemWidth(); }
API float igCalcItemWidth() { return ImGui::CalcItemWidth(); }
API void igPushTextWrapPos(float wrap_pos_x) { ImGui::PushTextWrapPos(wrap_pos_x); }
API void igPopTextWrapPos() { ImGui::PopTextWrapPos(); }
API void igSeparator() { ImGui::Separator(); }
API void igSameLine(float pos_x, float spacing_w) { ImGui::SameLine(pos_x, spacing_w); }
API void igNewLine() { ImGui::NewLine(); }
API void igSpacing() { ImGui::Spacing(); }
API void igIndent(float indent_w) { ImGui::Indent(indent_w); }
API void igUnindent(float indent_w) { ImGui::Unindent(indent_w); }
API void igBeginGroup() { ImGui::BeginGroup(); }
API void igEndGroup() { ImGui::EndGroup(); }
API float igGetCursorPosX() { return ImGui::GetCursorPosX(); }
API float igGetCursorPosY() { return ImGui::GetCursorPosY(); }
API void igSetCursorPosX(float x) { ImGui::SetCursorPosX(x); }
API void igSetCursorPosY(float y) { ImGui::SetCursorPosY(y); }
API void igAlignTextToFramePadding() { ImGui::AlignTextToFramePadding(); }
API float igGetTextLineHeight() { return ImGui::GetTextLineHeight(); }
API float igGetTextLineHeightWithSpacing() { return ImGui::GetTextLineHeightWithSpacing(); }
API float igGetFrameHeight() { return ImGui::GetFrameHeight(); }
API float igGetFrameHeightWithSpacing() { return ImGui::GetFrameHeightWithSpacing(); }
API void igColumns(int count, const char* id, bool border) { ImGui::Columns(count, id, border); }
API void igNextColumn() { ImGui::NextColumn(); }
API int igGetColumnIndex() { return ImGui::GetColumnIndex(); }
API float igGetColumnWidth(int column_index) { return ImGui::GetColumnWidth(column_index); }
API void igSetColumnWidth(int column_index, float width) { ImGui::SetColumnWidth(column_index, width); }
API float igGetColumnOffset(int column_index) { return ImGui::GetColumnOffset(column_index); }
API void igSetColumnOffset(int column_index, float offset_x) { ImGui::SetColumnOffset(column_index, offset_x); }
API int igGetColumnsCount() { return ImGui::GetColumnsCount(); }
API void igEndChildFrame() { ImGui::EndChildFrame(); }

// widgets
API void igImage(void* user_texture_id, ImVec2 size, ImVec2 uv0, ImVec2 uv1, ImVec4 tint_col, ImVec4 border_col) { ImGui::Image(user_texture_id, size, uv0, uv1, tint_col, border_col); }
API bool igImageButton(void* user_texture_id, ImVec2 size, ImVec2 uv0, ImVec2 uv1, int frame_padding, ImVec4 bg_col, ImVec4 tint_col) { return ImGui::ImageButton(user_texture_id, size, uv0, uv1, frame_padding, bg_col, tint_col); }
API void igBullet() { ImGui::Bullet(); }
API void igPlotLines_FloatPtr(const char* label, float* values, int values_count, int values_offset, const char* overlay_text, float scale_min, float scale_max, ImVec2 graph_size, int stride) { ImGui::PlotLines(label, values, values_count, values_offset, overlay_text, scale_min, scale_max, graph_size, stride); }
API void igEndCombo() { ImGui::EndCombo(); }
API bool igCombo_Str(const char* label, int* current_item, const char* items_separated_by_zeros, int popup_max_height_in_items) { return ImGui::Combo(label, current_item, items_separated_by_zeros, popup_max_height_in_items); }
API bool igCombo_Str_arr(const char* label, int* current_item, const char* const* items, int items_count, int popup_max_height_in_items) { return ImGui::Combo(label, current_item, items, items_count, popup_max_height_in_items); }
API bool igDragFloat(const char* label, float* v, float v_speed, float v_min, float v_max, const char* format, float power) { return ImGui::DragFloat(label, v, v_speed, v_min, v_max, format, power); }
API bool igDragFloat2(const char* label, float* v, float v_speed, float v_min, float v_max, const char* format, float power) { return ImGui::DragFloat2(label, v, v_speed, v_min, v_max, format, power); }
API bool igDragFloat3(const char* label, float* v, float v_speed, float v_min, float v_max, const char* format, float power) { return ImGui::DragFloat3(label, v, v_speed, v_min, v_max, format, power); }
API bool igDragFloat4(const char* label, float* v, float v_speed, float v_min, float v_max, const char* format, float power) { return ImGui::DragFloat4(label, v, v_speed, v_min, v_max, format, power); }
API bool igDragFloatRange2(const char* label, float* v_current_min, float* v_current_max, float v_speed, float v_min, float v_max, const char* format, const char* format_max, float power) { return ImGui::DragFloatRange2(label, v_current_min, v_current_max, v_speed, v_min, v_max, format, format_max, SliderFlags(power)); }
API bool igDragInt(const char* label, int* v, float v_speed, int v_min, int v_max, const char* format) { return ImGui::DragInt(label, v, v_speed, v_min, v_max, format); }
API bool igDragInt2(const char* label, int* v, float v_speed, int v_min, int v_max, const char* format) { return ImGui::DragInt2(label, v, v_speed, v_min, v_max, format); }
API bool igDragInt3(const char* label, int* v, float v_speed, int v_min, int v_max, const char* format) { return ImGui::DragInt3(label, v, v_speed, v_min, v_max, format); }
API bool igDragInt4(const char* label, int* v, float v_speed, int v_min, int v_max, const char* format) { return ImGui::DragInt4(label, v, v_speed, v_min, v_max, format); }
API bool igDragIntRange2(const char* label, int* v_current_min, int* v_current_max, float v_speed, int v_min, int v_max, const char* format) { return ImGui::DragIntRange2(label, v_current_min, v_current_max, v_speed, v_min, v_max, format); }
API bool igSliderFloat(const char* label, float* v, float v_min, float v_max, const char* format, float power) { return ImGui::SliderFloat(label, v, v_min, v_max, format, power); }
API bool igSliderFloat2(const char* label, float* v, float v_min, float v_max, const char* format, float power) { return ImGui::SliderFloat2(label, v, v_min, v_max, format, power); }
API bool igSliderFloat3(const char* label, float* v, float v_min, float v_max, const char* format, float power) { return ImGui::SliderFloat3(label, v, v_min, v_max, format, power); }
API bool igSliderFloat4(const char* label, float* v, float v_min, float v_max, const char* format, float power) { return ImGui::SliderFloat4(label, v, v_min, v_max, format, power); }
API bool igSliderAngle(const char* label, float* v_rad, float v_degrees_min, float v_degrees_max) { return ImGui::SliderAngle(label, v_rad, v_degrees_min, v_degrees_max); }
API bool igSliderInt(const char* label, int* v, int v_min, int v_max, const char* format) { return ImGui::SliderInt(label, v, v_min, v_max, format); }
API bool igSliderInt2(const char* label, int* v, int v_min, int v_max, const char* format) { return ImGui::SliderInt2(label, v, v_min, v_max, format); }
API bool igSliderInt3(const char* label, int* v, int v_min, int v_max, const char* format) { return ImGui::SliderInt3(label, v, v_min, v_max, format); }
API bool igSliderInt4(const char* label, int* v, int v_min, int v_max, const char* format) { return ImGui::SliderInt4(label, v, v_min, v_max, format); }
API bool igVSliderFloat(const char* label, ImVec2 size, float* v, float v_min, float v_max, const char* format, float power) { return ImGui::VSliderFloat(label, size, v, v_min, v_max, format, SliderFlags(power)); }
API bool igVSliderInt(const char* label, ImVec2 size, int* v, int v_min, int v_max, const char* format) { return ImGui::VSliderInt(label, size, v, v_min, v_max, format); }
API bool igSelectable_Bool(const char* label, bool selected, int flags, ImVec2 size) { return ImGui::Selectable(label, selected, flags, size); }

// item state and focus
API bool igIsItemHovered(int flags) { return ImGui::IsItemHovered(flags); }
API bool igIsItemActive() { return ImGui::IsItemActive(); }
API bool igIsItemFocused() { return ImGui::IsItemFocused(); }
API bool igIsItemClicked(int mouse_button) { return ImGui::IsItemClicked(mouse_button); }
API bool igIsItemVisible() { return ImGui::IsItemVisible(); }
API bool igIsItemEdited() { return ImGui::IsItemEdited(); }
API bool igIsItemActivated() { return ImGui::IsItemActivated(); }
API bool igIsItemDeactivated() { return ImGui::IsItemDeactivated(); }
API bool igIsItemDeactivatedAfterEdit() { return ImGui::IsItemDeactivatedAfterEdit(); }
API bool igIsItemToggledOpen() { return ImGui::IsItemToggledOpen(); }
API bool igIsAnyItemHovered() { return ImGui::IsAnyItemHovered(); }
API bool igIsAnyItemActive() { return ImGui::IsAnyItemActive(); }
API bool igIsAnyItemFocused() { return ImGui::IsAnyItemFocused(); }
API void igSetItemAllowOverlap() { ImGui::SetItemAllowOverlap(); }
API void igSetItemDefaultFocus() { ImGui::SetItemDefaultFocus(); }
API void igSetKeyboardFocusHere(int offset) { ImGui::SetKeyboardFocusHere(offset); }
API void igPushAllowKeyboardFocus(bool allow_keyboard_focus) { ImGui::PushAllowKeyboardFocus(allow_keyboard_focus); }
API void igPopAllowKeyboardFocus() { ImGui::PopAllowKeyboardFocus(); }
API void igPushButtonRepeat(bool repeat) { ImGui::PushButtonRepeat(repeat); }
API void igPopButtonRepeat() { ImGui::PopButtonRepeat(); }

// popups, tooltips and menus
API void igBeginTooltip() { ImGui::BeginTooltip(); }
API void igEndTooltip() { ImGui::EndTooltip(); }
API bool igBeginPopup(const char* str_id, int flags) { return ImGui::BeginPopup(str_id, flags); }
API bool igBeginPopupModal(const char* name, bool* p_open, int flags) { return ImGui::BeginPopupModal(name, p_open, flags); }
API void igEndPopup() { ImGui::EndPopup(); }
API void igOpenPopup_Str(const char* str_id, int popup_flags) { ImGui::OpenPopup(str_id, popup_flags); }
API void igCloseCurrentPopup() { ImGui::CloseCurrentPopup(); }
API bool igBeginPopupContextItem(const char* str_id, int popup_flags) { return ImGui::BeginPopupContextItem(str_id, popup_flags); }
API bool igBeginPopupContextWindow(const char* str_id, int popup_flags) { return ImGui::BeginPopupContextWindow(str_id, popup_flags); }
API bool igBeginPopupContextVoid(const char* str_id, int popup_flags) { return ImGui::BeginPopupContextVoid(str_id, popup_flags); }
API bool igBeginMenuBar() { return ImGui::BeginMenuBar(); }
API void igEndMenuBar() { ImGui::EndMenuBar(); }
API bool igBeginMainMenuBar() { return ImGui::BeginMainMenuBar(); }
API void igEndMainMenuBar() { ImGui::EndMainMenuBar(); }
API void igEndMenu() { ImGui::EndMenu(); }

// back-ends

// The engine's own widgets and switches
static bool g_centered_text = false;

API void igEnableCenteredText() { g_centered_text = true; }
API void igDisableCenteredText() { g_centered_text = false; }

// A horizontal float slider whose frame is slider_height tall and whose grab is grab_height long.
API bool igPlayerSlider(const char* label, float grab_height, float slider_height, float* v, float v_min, float v_max, const char* format)
{
    ImGuiStyle& style = ImGui::GetStyle();
    ImGui::PushStyleVar(ImGuiStyleVar_FramePadding, ImVec2(style.FramePadding.x, ImMax(0.0f, (slider_height - ImGui::GetFontSize()) * 0.5f)));
    ImGui::PushStyleVar(ImGuiStyleVar_GrabMinSize, grab_height);
    bool changed = ImGui::SliderFloat(label, v, v_min, v_max, format);
    ImGui::PopStyleVar(2);
    return changed;
}

// Dear ImGui 1.86 returns nothing here; the engine answers whether the click opened the popup,
// on the same condition that OpenPopupOnItemClick uses.
API bool igOpenPopupOnItemClick(const char* str_id, int popup_flags)
{
    int mouse_button = popup_flags & ImGuiPopupFlags_MouseButtonMask_;
    bool opens = ImGui::IsMouseReleased(mouse_button) && ImGui::IsItemHovered(ImGuiHoveredFlags_AllowWhenBlockedByPopup);
    ImGui::OpenPopupOnItemClick(str_id, popup_flags);
    return opens;
}

// Back-ends: no GL and no window here
API bool ImGui_ImplOpenGL3_CreateFontsTexture()
{
    unsigned char* pixels = nullptr;
    int width = 0, height = 0;
    ImGui::GetIO().Fonts->GetTexDataAsRGBA32(&pixels, &width, &height);
    return pixels != nullptr;
}
API void ImGui_ImplOpenGL3_RenderDrawData(ImDrawData*) {}
API void ImGui_ImplOpenGL3_Shutdown() {}
API void ImGui_ImplGlfw_Shutdown() {}

// The engine's frame start: a context on first use, the display, time and mouse, a built font
// atlas, then a new frame. Answers the font atlas, for the host to hand to the wrapper.
API ImFontAtlas* Engine_NewFrame(float width, float height, float delta_time, float mouse_x, float mouse_y, bool mouse_down)
{
    if (ImGui::GetCurrentContext() == nullptr)
    {
        ImGui::CreateContext();
        ImGui::GetIO().IniFilename = nullptr;
    }
    ImGuiIO& io = ImGui::GetIO();
    io.DisplaySize = ImVec2(width, height);
    io.DeltaTime = delta_time;
    io.MousePos = ImVec2(mouse_x, mouse_y);
    io.MouseDown[0] = mouse_down;
    ImGui_ImplOpenGL3_CreateFontsTexture();
    ImGui::NewFrame();
    return io.Fonts;
}

// Module1
API void Module1_delete(void* ptr, size_t size) { ::operator delete(ptr, size); }
API void aqt(char* ptr) { free(ptr); }
API const ImWchar* aqr(ImFontAtlas* atlas) { return atlas->GetGlyphRangesDefault(); }
API const ImWchar* aqq(ImFontAtlas* atlas) { return atlas->GetGlyphRangesKorean(); }
API const ImWchar* aqp(ImFontAtlas* atlas) { return atlas->GetGlyphRangesJapanese(); }
API const ImWchar* aqo(ImFontAtlas* atlas) { return atlas->GetGlyphRangesChineseFull(); }
API const ImWchar* aqn(ImFontAtlas* atlas) { return atlas->GetGlyphRangesChineseSimplifiedCommon(); }
API const ImWchar* aqm(ImFontAtlas* atlas) { return atlas->GetGlyphRangesCyrillic(); }
API const ImWchar* aql(ImFontAtlas* atlas) { return atlas->GetGlyphRangesThai(); }
API ImFont* aqk(ImFontAtlas* atlas, const ImFontConfig* config) { return atlas->AddFontDefault(config); }
API void aqh(ImFontAtlas* atlas) { atlas->ClearInputData(); }
API void aqg(ImFontAtlas* atlas) { atlas->ClearTexData(); }
API void aqf(ImFontAtlas* atlas) { atlas->ClearFonts(); }
API void aqe(ImFontAtlas* atlas) { atlas->Clear(); }
API bool aqd(ImFontAtlas* atlas) { return atlas->Build(); }
API void afg(ImFontGlyphRangesBuilder* builder, ImWchar c) { builder->AddChar(c); }
API void ayg(ImGuiStyle* style, float scale_factor) { style->ScaleAllSizes(scale_factor); }
API void GlyphRangeBuilder_New(ImFontGlyphRangesBuilder** builder, ImVector<ImWchar>** ranges)
{
    *builder = new ImFontGlyphRangesBuilder();
    *ranges = new ImVector<ImWchar>();
}
API void GlyphRangeBuilder_Delete(ImFontGlyphRangesBuilder* builder, ImVector<ImWchar>* ranges)
{
    delete builder;
    delete ranges;
}
API void __ExceptionPtrCopy(std::exception_ptr* destination, const std::exception_ptr* source) { new (destination) std::exception_ptr(*source); }
API void __ExceptionPtrDestroy(std::exception_ptr* target) { target->~exception_ptr(); }

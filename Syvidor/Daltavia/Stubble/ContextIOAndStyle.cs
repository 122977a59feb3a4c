/*
 * Managed wrappers for a GUI library's input state and style. ImGuiContext is a plain property bag
 * for window size, mouse, focus and gamepad values, with no validation. ImGuiIO and ImGuiStyle
 * each keep a raw pointer to a native struct and read or write through it, so the native object
 * must stay alive for as long as the wrapper is used.
 */
namespace Syvidor.Daltavia.Stubble;

using System;
using System.Drawing;
using System.Runtime.InteropServices;

public class ImGuiContext
{
    private int _width;
    private int _height;
    private Point _mouseLocation;
    /// <summary>
    /// The MouseDown setter stores the caller's array reference, so later changes to that array
    /// show through this property.
    /// </summary>
    private bool[] _mouseDown;
    private bool _isWindowFocused;
    private float[] _gamepadButtonData;
    private float[] _gamepadAxisData;

    public int Width
    {
        get
        {
            return this._width;
        }
        set
        {
            this._width = value;
        }
    }

    public int Height
    {
        get
        {
            return this._height;
        }
        set
        {
            this._height = value;
        }
    }

    public Point MouseLocation
    {
        get
        {
            return this._mouseLocation;
        }
        set
        {
            this._mouseLocation = value;
        }
    }

    public bool[] MouseDown
    {
        get
        {
            return this._mouseDown;
        }
        set
        {
            this._mouseDown = value;
        }
    }

    public bool IsWindowFocused
    {
        // U1 marshals the bool as a single byte rather than the 4-byte Win32 BOOL.
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return this._isWindowFocused;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            this._isWindowFocused = value;
        }
    }

    public float[] GamepadButtonData
    {
        get
        {
            return this._gamepadButtonData;
        }
        set
        {
            this._gamepadButtonData = value;
        }
    }

    public float[] GamepadAxisData
    {
        get
        {
            return this._gamepadAxisData;
        }
        set
        {
            this._gamepadAxisData = value;
        }
    }
};

public class ImGuiIO
{
    /// <summary>
    /// The pointer is only stored, never freed, so this wrapper does not own the native object.
    /// </summary>
    private unsafe global::ImGuiIO* _io;

    public unsafe ImGuiIO(global::ImGuiIO* io)
    {
        _io = io;
    }
}

public class ImGuiStyle
{
    private unsafe global::ImGuiStyle* _style;

    public unsafe ImGuiStyle(global::ImGuiStyle* style)
    {
        _style = style;
    }

    public unsafe float Alpha
    {
        get
        {
            // Alpha is read as the first 4 bytes of the native style struct, at offset zero, so
            // this depends on that struct's field layout.
            return *(float*)_style;
        }
        set
        {
            *(float*)_style = value;
        }
    }

    public unsafe void ScaleAllSizes(float scale_factor)
    {
        Module1.ayg(_style, scale_factor);
        // KeepAlive keeps the wrapper reachable until the native call on _style has returned.
        GC.KeepAlive(this);
    }
}

namespace Syvidor.Daltavia.Stubble;

using System;
using System.Drawing;
using System.Runtime.InteropServices;

/// <summary>
/// Plain managed holder for input state. It has no native pointer and does no work on get or set.
/// </summary>
public class ImGuiContext
{
    private int Width33;
    private int Height34;
    private Point MouseLocation35;
    /// <summary>
    /// The array setters store the reference without copying, so later changes made by the caller
    /// are visible here. They stay null until assigned.
    /// </summary>
    private bool[] MouseDown36;
    private bool IsWindowFocused37;
    private float[] GamepadButtonData38;
    private float[] GamepadAxisData39;

    public int Width
    {
        get
        {
            return this.Width33;
        }
        set
        {
            this.Width33 = value;
        }
    }

    public int Height
    {
        get
        {
            return this.Height34;
        }
        set
        {
            this.Height34 = value;
        }
    }

    public Point MouseLocation
    {
        get
        {
            return this.MouseLocation35;
        }
        set
        {
            this.MouseLocation35 = value;
        }
    }

    public bool[] MouseDown
    {
        get
        {
            return this.MouseDown36;
        }
        set
        {
            this.MouseDown36 = value;
        }
    }

    public bool IsWindowFocused
    {
        // Marshalled as a one-byte bool.
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return this.IsWindowFocused37;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            this.IsWindowFocused37 = value;
        }
    }

    public float[] GamepadButtonData
    {
        get
        {
            return this.GamepadButtonData38;
        }
        set
        {
            this.GamepadButtonData38 = value;
        }
    }

    public float[] GamepadAxisData
    {
        get
        {
            return this.GamepadAxisData39;
        }
        set
        {
            this.GamepadAxisData39 = value;
        }
    }
};

public class ImGuiIO
{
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
            // Reads and writes the first float of the native style directly. This works only while
            // alpha is the first field in that layout.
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
        // Keeps _style's owner reachable until the native scaling call returns.
        GC.KeepAlive(this);
    }
}

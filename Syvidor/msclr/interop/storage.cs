/*
 * Marshals managed strings into unmanaged buffers and frees those buffers together.
 * marshal_context.marshal_as builds a MarshaledAnsiString that writes an ANSI copy's address into
 * a local, adds the holder to _clean_up_list and returns the pointer. The pointer stays usable
 * until the context is disposed, which disposes every listed holder. MarshaledUnicodeString does
 * the same for UTF-16 text and frees its buffer with FreeHGlobal.
 */
namespace msclr.interop;

using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

internal class context_node_base
{
    public context_node_base()
    {
    }

    public static bool _Needs_Context = true;
}

internal class MarshaledAnsiString : context_node_base, IDisposable
{
    private unsafe sbyte* _ptr;

    /// <summary>
    /// The allocated address is written through _to_object, so the caller receives the pointer
    /// while this object keeps ownership of it.
    /// </summary>
    public unsafe MarshaledAnsiString(sbyte** _to_object, string _from_object)
    {
        // A null string gives a null pointer, as in MarshaledUnicodeString.
        _ptr = (sbyte*)Marshal.StringToHGlobalAnsi(_from_object);
        *_to_object = _ptr;
    }

    private unsafe void Release()
    {
        // Release hands _ptr to Module1.aqt, and Dispose calls this whether or not disposing is
        // true.
        Module1.aqt(_ptr);
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
            Release();
        else
            Release();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

internal class MarshaledUnicodeString : context_node_base, IDisposable
{
    private nint _ip;

    public unsafe MarshaledUnicodeString(char** _to_object, string _from_object)
    {
        // StringToHGlobalUni returns zero for a null string, so the caller then gets a null char*.
        _ip = Marshal.StringToHGlobalUni(_from_object);
        *_to_object = (char*)_ip;
    }

    private void FreeBuffer()
    {
        // The zero check skips freeing when the input string was null.
        if (_ip != IntPtr.Zero)
        {
            Marshal.FreeHGlobal(_ip);
        }
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
            FreeBuffer();
        else
            FreeBuffer();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

internal class marshal_context : IDisposable
{
    internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

    public marshal_context()
    {
    }

    /// <summary>
    /// Turns a string into a const char* that lives until this context is disposed.
    /// </summary>
    public unsafe sbyte* marshal_as(string _from_object)
    {
        sbyte* result;
        // The holder fills result through its address before this returns, and its place in the
        // list means it is disposed with the context.
        _clean_up_list.AddLast(new MarshaledAnsiString(&result, _from_object));
        return result;
    }

    private void DisposeEntries()
    {
        // Entries are disposed in insertion order, and any entry that is not IDisposable is
        // skipped.
        foreach (object entry in _clean_up_list)
        {
            IDisposable disposable = entry as IDisposable;
            if (disposable != null)
                disposable.Dispose();
        }
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Entries are only disposed when disposing is true, and no shown path calls this with
        // false.
        if (disposing)
            DisposeEntries();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

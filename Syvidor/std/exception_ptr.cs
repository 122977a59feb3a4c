/*
 * Sizes a 16-byte native exception handle and forwards copying and destruction to Module1.
 */
namespace std;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Size reserves 16 bytes, although only one 8-byte field is declared.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct exception_ptr
{
    private long _Ptr;

    [SpecialName]
    public static unsafe void CopyFrom(exception_ptr* destination, exception_ptr* source)
    {
        // A null destination skips the copy, so there is nothing to receive it.
        if (destination != null)
            Module1.__ExceptionPtrCopy(destination, source);
    }

    [SpecialName]
    public static unsafe void Destroy(exception_ptr* target)
    {
        Module1.__ExceptionPtrDestroy(target);
    }
}

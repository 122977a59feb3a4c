/*
 * P/Invoke entry points of the native video encoder library. VideoEncoder_Create builds an encoder
 * from a settings struct laid out as the library reads it, and returns a pointer that the shutdown
 * and destroy calls take back.
 */
using System.Runtime.InteropServices;

namespace Syvidor.Daltavia.Stubble.Video
{
    /// <summary>
    /// The native encoder; only ever held by pointer.
    /// </summary>
    public struct NativeVideoEncoder
    {
    }

    internal static unsafe class NativeMethods
    {
        private const string NativeLibrary = "SyvidorVideoEncoder";

        [DllImport(NativeLibrary)]
        public static extern NativeVideoEncoder* VideoEncoder_Create(VideoEncoderSettings* settings);

        /// <summary>
        /// The native bool comes back as one byte, so U1 reads only that byte.
        /// </summary>
        [DllImport(NativeLibrary)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool VideoEncoder_ShutDown(NativeVideoEncoder* encoder);

        [DllImport(NativeLibrary)]
        public static extern void VideoEncoder_Destroy(NativeVideoEncoder* encoder);
    }
}

using System.Runtime.InteropServices;

namespace Syvidor.Daltavia.Stubble.Video
{
    /// <summary>
    /// What the encoder dialog chooses. Laid out as the native encoder reads it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct VideoEncoderSettings
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public int Fps { get; set; }
        public int VideoBitrate { get; set; }
        public H264Profile Profile { get; set; }
        public H264Level Level { get; set; }
    }
}

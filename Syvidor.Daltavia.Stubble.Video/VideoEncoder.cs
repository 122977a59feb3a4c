/*
 * Wraps a native video encoder in a managed class. The constructor creates the native object from
 * a settings struct, ShutDown forwards to it, and Dispose or the finalizer releases it. The raw
 * pointer in _encoder is the only state shared with native code. Both release paths end in
 * FinalizeEncoder, which clears that pointer.
 */
using System;
using System.Runtime.Versioning;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace Syvidor.Daltavia.Stubble.Video
{
    public partial class VideoEncoder : IDisposable
    {
        #region Member Variables
        /// <summary>
        /// Set by the constructor and set to null on release, so releasing more than once has no
        /// further effect.
        /// </summary>
        private unsafe NativeVideoEncoder* _encoder;
        private short[] _sampleData;
        private VideoEncoderSettings _settings;
        #endregion

        #region Constructors

        public unsafe VideoEncoder(VideoEncoderSettings settings)
        {
            // The settings are kept for the Settings property, while the native create call
            // receives the address of this parameter copy.
            _settings = settings;
            _encoder = NativeMethods.VideoEncoder_Create(&settings);
        }

        #endregion

        #region Properties

        public short[] SampleData
        {
            get
            {
                return this._sampleData;
            }
            set
            {
                this._sampleData = value;
            }
        }

        public VideoEncoderSettings Settings
        {
            get
            {
                return this._settings;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns what the native shutdown reports; the native object is still freed only through
        /// Dispose or the finalizer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ShutDown()
        {
            return NativeMethods.VideoEncoder_ShutDown(_encoder);
        }
        #endregion

        #region IDisposable Members
        ~VideoEncoder()
        {
            Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches reach FinalizeEncoder, so explicit disposal and finalization release
            // the encoder the same way.
            if (disposing)
            {
                DestroyEncoder();
            }
            else
            {
                FinalizeEncoder();
            }
        }

        /// <summary>
        /// As a C++/CLI destructor does, the disposing path runs the finalizing one.
        /// </summary>
        private void DestroyEncoder()
        {
            FinalizeEncoder();
        }

        /// <summary>
        /// Releases the native encoder once; the pointer is cleared so a second call does nothing.
        /// </summary>
        private unsafe void FinalizeEncoder()
        {
            if (_encoder != null)
            {
                NativeMethods.VideoEncoder_Destroy(_encoder);
                _encoder = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // The native encoder is already released here, so the finalizer is not needed.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}

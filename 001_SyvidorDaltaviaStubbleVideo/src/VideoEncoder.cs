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
        private unsafe NativeVideoEncoder* _encoder;
        private short[] _sampleData;
        private VideoEncoderSettings _settings;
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
        /// The native result is marshalled as a one-byte bool.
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

        /// <summary>
        /// Lets corrupted-state exceptions raised by native code be caught within this method.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DestroyEncoder();
            }
            else
            {
                // The finalizer path releases through FinalizeEncoder instead of DestroyEncoder.
                FinalizeEncoder();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize runs only after Dispose(true) returns, so if releasing throws, the
            // finalizer still runs later.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}

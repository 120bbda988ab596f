/*
 * Wraps a native loader object tied to one board index. The constructor allocates a native block,
 * builds the loader in it, and stores the pointer along with the board index and a fixed loader
 * name. Dispose(true) goes through ReleaseLoader, which runs the native cleanup once and then sets
 * the disposed flag. Dispose(false) calls the cleanup directly without checking that flag.
 */
using System;
using torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;

namespace torneTec.PlatformManagement.Loaders
{
    public partial class DS1005Loader : IPNGLoader, IPNGLoader2, IDisposable
    {
        unsafe DSC1005Loader* pinternalLoader;
        bool disposed;
        int boardIndex;
        torneTec.Common.MessageHandler.MessageWrapper.MessageWrapper msgWrapper;
        string loaderName;

        /// <summary>
        /// True only when the platform info reports the board index given to the constructor; for
        /// example, a loader built with 2 matches only info whose BoardIndex is 2.
        /// </summary>
        private bool IsMatchingBoardIndex(IClibPlatformInfo info)
        {
            return info.BoardIndex == this.boardIndex;
        }

        public DS1005Loader(int boardIndex)
        {
            unsafe
            {
                // Requests 8 bytes, the declared Size of the DSC1005Loader layout, which holds a
                // single pointer-sized field.
                DSC1005Loader* memory = (DSC1005Loader*)Module1.@new(8ul);
                DSC1005Loader* loader;
                bool constructed = false;
                try
                {
                    // A null allocation leaves the loader null instead of attempting construction.
                    loader = memory != null ? Module1.ConstructLoader(memory) : null;
                    constructed = true;
                }
                finally
                {
                    // If ConstructLoader throws, constructed is still false, so the raw block is
                    // freed before the exception continues upward.
                    if (!constructed)
                    {
                        Module1.delete(memory, 8ul);
                    }
                }
                this.pinternalLoader = loader;
            }
            this.disposed = false;
            this.boardIndex = boardIndex;
            this.msgWrapper = null;
            this.loaderName = "DS1005 Loader";
        }

        #region IDisposable

        public void Dispose()
        {
            Dispose(true);
            // Cleanup has already run, so the GC no longer needs to finalize this object.
            GC.SuppressFinalize(this);
        }

        private void ReleaseLoader()
        {
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // Because disposed is set right after this call, repeated Dispose calls release
                // the native loader only once.
                Dispose_CleanUp();

                // Note disposing has been done.
                this.disposed = true;
            }
        }

        private unsafe void Dispose_CleanUp()
        {
            // Frees the 8 bytes the constructor allocated; the null pointer left behind makes a
            // second call free nothing.
            Module1.delete(this.pinternalLoader, 8ul);
            this.pinternalLoader = null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseLoader();
            }
            else
            {
                // just release unmanaged ressources
                Dispose_CleanUp();
            }
        }

        #endregion // IDisposable
    }
}

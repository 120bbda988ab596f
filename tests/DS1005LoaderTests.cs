/*
 * xUnit tests that dispose DS1005Loader twice or after Dispose(false); with no assertions, passing
 * means nothing throws.
 */
using torneTec.PlatformManagement.Loaders;
using Xunit;

public class DS1005LoaderTests
{
    /// <summary>
    /// Subclass for board 0 that lets a test call Dispose(false) directly.
    /// </summary>
    class UnmanagedOnlyLoader : DS1005Loader
    {
        public UnmanagedOnlyLoader() : base(0)
        {
        }

        public void ReleaseUnmanaged()
        {
            Dispose(false);
        }
    }

    [Fact]
    public void LoadersForTwoBoardsAreReleasedOnce()
    {
        foreach (int board in new[] { 0, 1 })
        {
            var loader = new DS1005Loader(board);
            loader.Dispose();
            // Second Dispose on the same loader checks that repeated disposal does not throw.
            loader.Dispose();
        }
    }

    [Fact]
    public void UnmanagedReleaseThenDisposeFreesOnce()
    {
        var loader = new UnmanagedOnlyLoader();
        loader.ReleaseUnmanaged();
        loader.Dispose();
    }
}

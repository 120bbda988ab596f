// Stand-in for the native side of the loader: allocates, constructs and frees DSC1005Loader in native memory.
using System.Runtime.InteropServices;

internal static unsafe class Module1
{
	internal static void* @new(ulong size)
	{
		return NativeMemory.Alloc((nuint)size);
	}

	internal static void delete(void* block, ulong size)
	{
		NativeMemory.Free(block);
	}

	internal static DSC1005Loader* ConstructLoader(DSC1005Loader* loader)
	{
		*loader = default;
		return loader;
	}
}

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

//Native declaration of class DS1005Loader
[StructLayout(LayoutKind.Sequential, Size=8)]
[NativeCppClass]
internal struct DSC1005Loader
{
	// Fields
	private long _vfptr;
}

/*
 * Empty interface declaring no members, separate from IPNGLoader.
 */
namespace torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces
{
    public interface IPNGLoader2
    {
    }
}

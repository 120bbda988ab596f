/*
 * Interface exposing only a read-only integer board index.
 */
namespace torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess
{
    public interface IClibPlatformInfo
    {
        int BoardIndex { get; }
    }
}

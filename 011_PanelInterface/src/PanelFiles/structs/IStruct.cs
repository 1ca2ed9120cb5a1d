/*
 * Contract for types that report an integer size through SizeOf.
 */
namespace PanelInterface.PanelFiles.structs
{
    interface IStruct
    {
        int SizeOf();
    }
}

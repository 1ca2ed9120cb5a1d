/*
 * Declares a callback type that maps a row object to an object result.
 */
namespace BrightIdeasSoftware
{
    public delegate object ImageGetterDelegate(object rowObject);
}

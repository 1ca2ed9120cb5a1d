/*
 * Delegate type that reads one aspect value from a row object.
 */
namespace BrightIdeasSoftware
{
    public delegate object AspectGetterDelegate(object rowObject);
}

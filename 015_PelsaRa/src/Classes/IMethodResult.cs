/*
 * Reports whether a method call succeeded, through one flag.
 */
namespace PelsaRa.Classes
{
    public interface IMethodResult
    {
        bool Success { get; }
    }
}

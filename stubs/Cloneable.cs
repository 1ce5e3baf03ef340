// Stand-in for the maker's framework: the typed clone contract.
namespace Solribex;

/// <summary>An ICloneable whose Clone gives the implementing type.</summary>
public interface Cloneable<T> : ICloneable
{
    new T Clone();
}

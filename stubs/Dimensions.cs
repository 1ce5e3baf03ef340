// Stand-in for the maker's units library (Solribex.Mathematics.Model.Dimensions): values made from
// a number, compared and hashed by that number.
namespace Solribex.Mathematics.Model.Dimensions.Speed
{
    [Serializable]
    public readonly record struct KilometrePerHour(double Value);
}

namespace Solribex.Mathematics.Model.Dimensions.Mass
{
    [Serializable]
    public readonly record struct Kilogram(double Value);
}

namespace Solribex.Mathematics.Model.Dimensions.Time
{
    [Serializable]
    public readonly record struct Second(double Value);
}

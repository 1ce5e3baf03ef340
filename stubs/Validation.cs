// Stand-in for the maker's validation library (Solribex.Validation).
namespace Solribex.Validation;

public static class Requires
{
    /// <summary>Throws ArgumentNullException, naming the parameter, when the value is null.</summary>
    public static void NotNull(object value, string parameterName)
    {
        if (value is null)
        {
            throw new ArgumentNullException(parameterName);
        }
    }
}

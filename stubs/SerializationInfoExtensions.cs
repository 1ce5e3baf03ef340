// Stand-in for the maker's framework: typed reads and writes on SerializationInfo.
using System.Runtime.Serialization;

namespace Solribex;

public static class SerializationInfoExtensions
{
    public static T GetValue<T>(this SerializationInfo info, string name) => (T)info.GetValue(name, typeof(T));

    /// <summary>Like GetValue, but a stored null throws SerializationException.</summary>
    public static T GetNotNullValue<T>(this SerializationInfo info, string name) =>
        (T)(info.GetValue(name, typeof(T)) ?? throw new SerializationException($"{name} is null."));

    public static void AddValue<T>(this SerializationInfo info, string name, T value) => info.AddValue(name, value, typeof(T));
}

/*
 * Carries the controlling device's identity through ISerializable. The protected info constructor
 * reads back the single Identidade entry that GetObjectData writes, under the same key. A derived
 * event can override GetObjectData to add its own entries, and it reads them in its own info
 * constructor.
 */
namespace Solribex.Maquina.Cadastro.DominioControlador.Mensagens;

/// <summary>
/// Base of the events that a controlling device raises: it keeps that device's identity.
/// </summary>
[Serializable]
public abstract class EventoDispositivoControlando : ISerializable
{
    protected EventoDispositivoControlando()
    {
    }

    protected EventoDispositivoControlando(IdentidadeDispositivoControlando identidade)
    {
        Identidade = identidade;
    }

    protected EventoDispositivoControlando(SerializationInfo info, StreamingContext context)
    {
        // A null info throws here before anything is read; the tests reach this constructor by
        // reflection and expect ArgumentNullException.
        Requires.NotNull(info, nameof(info));

        Identidade = info.GetValue<IdentidadeDispositivoControlando>(nameof(Identidade));
    }

    [Display(Name = nameof(Identidade))]
    public IdentidadeDispositivoControlando Identidade { get; }

    /// <summary>
    /// The explicit interface method forwards to the protected virtual one, so derived types extend
    /// serialization by overriding instead of reimplementing ISerializable.
    /// </summary>
    void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) => GetObjectData(info, context);

    protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        Requires.NotNull(info, nameof(info));

        info.AddValue(nameof(Identidade), Identidade);
    }
}

/*
 * Carries the requester and the answering device through ISerializable. The two entries are
 * written and read under the keys nameof produces, "Solicitante" and "Identidade". Derived
 * requests can add entries by overriding the protected GetObjectData, and they read those entries
 * back in their own info constructor.
 */
namespace Solribex.Maquina.Cadastro.DominioControlador.Mensagens;

/// <summary>
/// Base of the requests sent to a controlling device: it keeps who asks and which device answers.
/// </summary>
[Serializable]
public abstract class RequisicaoDispositivoControlando : ISerializable
{
    protected RequisicaoDispositivoControlando()
    {
    }

    protected RequisicaoDispositivoControlando(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade)
    {
        Solicitante = solicitante;
        Identidade = identidade;
    }

    protected RequisicaoDispositivoControlando(SerializationInfo info, StreamingContext context)
    {
        Requires.NotNull(info, nameof(info));

        // The keys must match those written in GetObjectData; renaming either property changes its
        // key, and payloads written under the old name no longer read back.
        Solicitante = info.GetValue<IdentidadeDispositivo>(nameof(Solicitante));
        Identidade = info.GetValue<IdentidadeDispositivoControlando>(nameof(Identidade));
    }

    [Display(Name = nameof(Solicitante))]
    public IdentidadeDispositivo Solicitante { get; }

    [Display(Name = nameof(Identidade))]
    public IdentidadeDispositivoControlando Identidade { get; }

    /// <summary>
    /// Forwards to the protected virtual method so a derived request can add entries without
    /// reimplementing the interface.
    /// </summary>
    void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) => GetObjectData(info, context);

    protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        // A null info throws before any entry is added, which the tests check for the bases they
        // cover.
        Requires.NotNull(info, nameof(info));

        info.AddValue(nameof(Solicitante), Solicitante);
        info.AddValue(nameof(Identidade), Identidade);
    }
}

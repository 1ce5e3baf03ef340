namespace Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;

/// <summary>
/// Identity of a controlling device, the one a request is sent to or an event comes from.
/// </summary>
[Serializable]
public readonly record struct IdentidadeDispositivoControlando(Guid Id);

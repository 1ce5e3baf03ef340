namespace Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;

/// <summary>
/// Identity of a device on the machine, such as the one that sends a request.
/// </summary>
[Serializable]
public readonly record struct IdentidadeDispositivo(Guid Id);

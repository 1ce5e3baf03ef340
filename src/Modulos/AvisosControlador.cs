namespace Solribex.Maquina.Controladores.Mensagens.Controladores;

/// <summary>
/// Warnings that a controller answers a command or query with.
/// </summary>
[Flags]
public enum AvisosControlador : uint
{
    Nenhum = 0
}

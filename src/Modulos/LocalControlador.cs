namespace Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloBase.ComponentesTeorico;

/// <summary>
/// Section of the machine that a controller drives; sent as a byte.
/// </summary>
public enum LocalControlador : byte
{
    Secao1 = 1
}

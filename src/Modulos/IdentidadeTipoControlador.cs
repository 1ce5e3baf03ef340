namespace Solribex.Maquina.Cadastro.DominioControlador.Mensagens;

/// <summary>
/// Type of a controller: the application it serves and its type within that application. The
/// default value names no type.
/// </summary>
[Serializable]
public readonly record struct IdentidadeTipoControlador(byte Aplicacao, byte Tipo);

public static class FabricaIdentidadeTipoAplicacao
{
    public const byte Fertil = 1;
}

/// <summary>
/// Controller types of the fertiliser application.
/// </summary>
public enum AplicacaoFertilTipoControlador : byte
{
    SEMMODULO = 0,
    MOTOENTRADA90 = 1,
    HIDRAULICOENTRADA90 = 2
}

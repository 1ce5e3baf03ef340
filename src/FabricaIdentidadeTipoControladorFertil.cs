/*
 * Maps a fertilizer warning value to the controller-type identity for the Fertil application. Each
 * controller type is keyed by its own warning enum.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Fertil;

public static class FabricaIdentidadeTipoControladorFertil
{
    /// <summary>
    /// Boxes the default value of TAviso. The result therefore depends on whether that default
    /// equals one of the members listed below, or else falls to the empty identity.
    /// </summary>
    public static IdentidadeTipoControlador Criar<TAviso>() where TAviso : struct =>
        Criar(default(TAviso));

    /// <summary>
    /// Constant patterns on an object match only when the value has the same enum type and the same
    /// value. Anything else, including null, returns a default-constructed identity.
    /// </summary>
    [Pure]
    public static IdentidadeTipoControlador Criar(object aviso) => aviso switch
    {
        ControlandoFertilNenhum.AvisosFertilNenhum =>
            new(FabricaIdentidadeTipoAplicacao.Fertil, (byte)AplicacaoFertilTipoControlador.SEMMODULO),
        ControlandoFertilMotorEletrico.AvisosFertilMotorPosicional =>
            new(FabricaIdentidadeTipoAplicacao.Fertil,
                (byte)AplicacaoFertilTipoControlador.MOTOENTRADA90),
        ControlandoFertilMotorHidraulico.AvisosFertilMotorHidraulico =>
            new(FabricaIdentidadeTipoAplicacao.Fertil,
                (byte)AplicacaoFertilTipoControlador.HIDRAULICOENTRADA90),
        _ => new()
    };
}

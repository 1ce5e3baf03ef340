/*
 * Enumerates warnings for a three-product hydraulic-motor fertilizer controller as single-bit uint
 * flags, so that one value can report any mix of them. Zero (Nenhum) means none.
 */
using System;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilMotorHidraulicoTresProdutos;

[Flags]
public enum AvisosFertilMotorHidraulicoTresProdutos : uint
{
    Nenhum = 00000000,

    SolicitanteDesconhecido = 00000001,
    SolicitanteNaoPermitido = 00000002,

    IdentidadeJaExiste = 00000004,
    IdentidadeNaoExiste = 00000008,

    ControladorJaExiste = 00000016,
    ControladorNaoEncontrado = 00000032,
    ControladorDesconfigurado = 00000064,
    ControladorDesconectado = 00000128,
    ControladorNaEletronica = 00000256,
    SemComunicacao = 00000512,
    Erro = 00001024,

    EletronicaNaoEncontrada = 00002048,
    ComandoNaoPermitido = 00004096,
    ErroValidacao = 00008192,
    SessaoDeTrabalhoNaoEncontrada = 00016384,

    ControladorDesligado = 00032768,
    ControladorLigado = 00065536,

    /// <summary>
    /// NumeroDeSecosDiferente (131072, bit 17) and SecaoNaoExiste (262144, bit 18) are the highest
    /// bits. All nineteen flags together make 524287, which fits easily in uint.
    /// </summary>
    NumeroDeSecosDiferente = 00131072,
    SecaoNaoExiste = 00262144,
}

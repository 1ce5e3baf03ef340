/*
 * Holds warning flags for a fixed-rate electric-motor fertilizer controller as a uint bit field.
 * Each member sets one bit, so a result can carry several warnings. With Flags, ToString prints
 * them comma-separated, so 4 | 64 gives "IdentidadeJaExiste, ControladorDesconfigurado".
 */
using System;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilMotorEletricoTaxaFixa;

[Flags]
public enum AvisosFertilMotorEletricoTaxaFixa : uint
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

    /// <summary>
    /// ControladorDesligado (32768) and ControladorLigado (65536) are separate bits, so each one is
    /// set and tested on its own.
    /// </summary>
    ControladorDesligado = 00032768,
    ControladorLigado = 00065536,

    NumeroDeSecosDiferente = 00131072,
    SecaoNaoExiste = 00262144,
}

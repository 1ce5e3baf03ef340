/*
 * Lists warnings for an electric-motor fertilizer controller as a [Flags] uint. Each named value
 * is a distinct power of two from 1 to 262144 (bit 18), so warnings are combined with | and tested
 * with &.
 */
using System;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilMotorEletrico;

[Flags]
public enum AvisosFertilMotorEletrico : uint
{
    /// <summary>
    /// Nenhum is 0, so HasFlag(Nenhum) is true for any value. To check for no warnings, compare
    /// with == Nenhum instead.
    /// </summary>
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

    NumeroDeSecosDiferente = 00131072,
    SecaoNaoExiste = 00262144,
}

/*
 * Defines warning codes for a fertilizer controller as bit flags over uint, so that one value can
 * report several warnings at once. For example, SolicitanteDesconhecido | ControladorNaoEncontrado
 * is 1 | 32 = 33.
 */
using System;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilIsoBus;

[Flags]
public enum AvisosFertilIsoBus : uint
{
    /// <summary>
    /// Zero means no warning. The leading zeros in these literals are decimal because C# has no
    /// octal literals, so 00000016 is 16, which is bit 4.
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

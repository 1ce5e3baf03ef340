/*
 * Lists the warnings that the fertilizer controller of this kind can report, each as one bit of a
 * uint, so that several warnings combine into one value with bitwise OR. Nenhum is zero, meaning
 * no bit is set. Bits 0 through 18 are used, which leaves the upper bits of the uint free. The
 * names and bit positions match the motor positional and motor hidraulico warning enums one for
 * one, so their numeric values line up.
 */
using System;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilNenhum;

    /// <summary>
    /// Flags makes ToString list every set name: a value of 3 (bits 0 and 1) prints as
    /// "SolicitanteDesconhecido, SolicitanteNaoPermitido". Test for one warning with (value &amp;
    /// flag) != 0 or HasFlag. HasFlag(Nenhum) is always true, because its mask is zero, so check
    /// for no warnings with value == Nenhum.
    /// </summary>
    [Flags]
    public enum AvisosFertilNenhum : uint
    {
        /// <summary>
        /// Nenhum valor para a consulta.
        /// </summary>
        Nenhum = 0,
        /// <summary>
        /// Solicitante desconhecido para o controlador.
        /// </summary>
        SolicitanteDesconhecido = 1 << 0,
        /// <summary>
        /// Solicitante não permitido para o controlador.
        /// </summary>
        SolicitanteNaoPermitido = 1 << 1,
        /// <summary>
        /// Identidade já preenchida.
        /// </summary>
        IdentidadeJaExiste = 1 << 2,
        /// <summary>
        /// Identidade não preenchida.
        /// </summary>
        IdentidadeNaoExiste = 1 << 3,
        /// <summary>
        /// Controlador já configurado.
        /// </summary>
        ControladorJaExiste = 1 << 4,
        /// <summary>
        /// Controlador não configurado.
        /// </summary>
        ControladorNaoEncontrado = 1 << 5,
        /// <summary>
        /// Controlador desconfigurado.
        /// </summary>
        ControladorDesconfigurado = 1 << 6,
        /// <summary>
        /// Controlador desconectado.
        /// </summary>
        ControladorDesconectado = 1 << 7,
        /// <summary>
        /// Controlador não está na eletrônica.
        /// </summary>
        ControladorNaEletronica = 1 << 8,
        /// <summary>
        /// Controlador não encontrado.
        /// </summary>        
        SemComunicacao = 1 << 9,
        /// <summary>
        /// Erro não identificado.
        /// </summary>
        Erro = 1 << 10,
        /// <summary>
        /// Eletrônica não encontrada.
        /// </summary>        
        EletronicaNaoEncontrada = 1 << 11,
        /// <summary>
        /// Comando não permitido.
        /// </summary>
        ComandoNaoPermitido = 1 << 12,
        /// <summary>
        /// Erro de validação
        /// </summary>
        ErroValidacao = 1 << 13,
        /// <summary>
        /// Sessão de trabalho não encontrada.
        /// </summary>
        SessaoDeTrabalhoNaoEncontrada = 1 << 14,
        /// <summary>
        /// Controlador não ligado.
        /// </summary>
        ControladorDesligado = 1 << 15,
        /// <summary>
        /// Controlador já ligado.
        /// </summary>
        ControladorLigado = 1 << 16,
        /// <summary>
        /// Número de secionamentos diferente.
        /// </summary>
        NumeroDeSecosDiferente = 1 << 17,
        /// <summary>
        /// Secionamento não existe.
        /// </summary>
        SecaoNaoExiste = 1 << 18
    }

namespace Solribex.Maquina.Controladores.Mensagens.Fertil;

/// <summary>
/// Identifica a coluna da taxa variada.<br />
/// <b>Nenhum</b>: Coluna nao determinada (0).<br />
/// <b>Coluna1</b>: Primeira coluna (1).<br />
/// <b>Coluna2</b>: Segunda coluna (2).<br />
/// <b>Coluna3</b>: Terceira coluna (3).<br />
/// <b>Coluna4</b>: Quarta coluna (4).<br />
/// <b>Coluna5</b>: Quinta coluna (5).<br />
/// </summary>
public enum TaxaVariadaColuna : byte
{
    /// <summary>
    /// Coluna nao determinada.
    /// </summary>
    Nenhum = 0,

    /// <summary>
    /// Primeira coluna.
    /// </summary>
    Coluna1 = 1,

    /// <summary>
    /// Segunda coluna.
    /// </summary>
    Coluna2 = 2,

    /// <summary>
    /// Terceira coluna.
    /// </summary>
    Coluna3 = 3,

    /// <summary>
    /// Quarta coluna.
    /// </summary>
    Coluna4 = 4,

    /// <summary>
    /// Quinta coluna.
    /// </summary>
    Coluna5 = 5
}

/*
 * Each field is created once when the class is first used, and its name comes from nameof on the
 * ComandoFertil property. A rename therefore keeps the event name and the property in step. In the
 * tests, TaxaVariada is raised together with a column change, just before the column's own name.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Fertil;

/// <summary>
/// The change events that ComandoFertil raises, made once and shared.
/// </summary>
internal static class PropertyChangeArgs
{
    public static readonly PropertyChangedEventArgs DoseProduto1 = new(nameof(ComandoFertil.DoseProduto1));
    public static readonly PropertyChangedEventArgs DoseProduto2 = new(nameof(ComandoFertil.DoseProduto2));
    public static readonly PropertyChangedEventArgs DoseProduto3 = new(nameof(ComandoFertil.DoseProduto3));
    public static readonly PropertyChangedEventArgs TaxaVariada = new(nameof(ComandoFertil.TaxaVariada));
    public static readonly PropertyChangedEventArgs TaxaVariadaColunaP1 = new(nameof(ComandoFertil.TaxaVariadaColunaP1));
    public static readonly PropertyChangedEventArgs TaxaVariadaColunaP2 = new(nameof(ComandoFertil.TaxaVariadaColunaP2));
    public static readonly PropertyChangedEventArgs TaxaVariadaColunaP3 = new(nameof(ComandoFertil.TaxaVariadaColunaP3));
}

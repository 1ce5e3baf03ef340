/*
 * Carries three product doses and a variable-rate column choice for each of the three products,
 * and is the shared base for fertilizer commands that can be serialized and that report changes to
 * their values. Every constructor assigns through the public properties, so values always pass
 * through the same setters that raise PropertyChanged. Serialization goes both ways through named
 * keys. GetObjectData writes each value under its property name, and the protected constructor
 * reads them back by those same names. The TaxaVariada flag is computed on read from the three
 * column settings and is never stored.
 */
using System.Diagnostics;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil;

[Serializable]
[DoNotNotify]
public abstract class ComandoFertil : ISerializable, INotifyPropertyChanged
{
    /// <summary>
    /// Backing fields are written only by the property setters, which skip unchanged values and
    /// raise the matching change notification.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private float doseProduto1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private float doseProduto2;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private float doseProduto3;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private TaxaVariadaColuna taxaVariadaColunaP1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private TaxaVariadaColuna taxaVariadaColunaP2;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private TaxaVariadaColuna taxaVariadaColunaP3;
    
    /// <summary>
    /// Every argument is optional, so calling this with no arguments gives the same state as the
    /// parameterless constructor.
    /// </summary>
    protected   ComandoFertil(float doseProduto1 = 0f, float doseProduto2 = 0f, float doseProduto3 = 0f, TaxaVariadaColuna taxaVariadaColunaP1 = TaxaVariadaColuna.Nenhum, TaxaVariadaColuna taxaVariadaColunaP2 = TaxaVariadaColuna.Nenhum, TaxaVariadaColuna taxaVariadaColunaP3 = TaxaVariadaColuna.Nenhum)
    {
        DoseProduto1 = doseProduto1;
        DoseProduto2 = doseProduto2;
        DoseProduto3 = doseProduto3;
        TaxaVariadaColunaP1 = taxaVariadaColunaP1;
        TaxaVariadaColunaP2 = taxaVariadaColunaP2;
        TaxaVariadaColunaP3 = taxaVariadaColunaP3;
    }
    /// <summary>
    /// Sets zero doses and Nenhum for every column.
    /// </summary>
    protected ComandoFertil()
    {
        DoseProduto1 = 0f;
        DoseProduto2 = 0f;
        DoseProduto3 = 0f;
        TaxaVariadaColunaP1 = TaxaVariadaColuna.Nenhum;
        TaxaVariadaColunaP2 = TaxaVariadaColuna.Nenhum;
        TaxaVariadaColunaP3 = TaxaVariadaColuna.Nenhum;
    }
    /// <summary>
    /// Reads the keys written by GetObjectData. Each column is read as a single byte and cast back
    /// to the enum. No handler can be attached yet, so the setter calls here raise nothing.
    /// </summary>
    protected ComandoFertil(SerializationInfo info, StreamingContext context)
    {
        Requires.NotNull(info, nameof(info));

        DoseProduto1 = info.GetSingle(nameof(DoseProduto1));
        DoseProduto2 = info.GetSingle(nameof(DoseProduto2));
        DoseProduto3 = info.GetSingle(nameof(DoseProduto3));
        TaxaVariadaColunaP1 = (TaxaVariadaColuna)info.GetByte(nameof(TaxaVariadaColunaP1));
        TaxaVariadaColunaP2 = (TaxaVariadaColuna)info.GetByte(nameof(TaxaVariadaColunaP2));
        TaxaVariadaColunaP3 = (TaxaVariadaColuna)info.GetByte(nameof(TaxaVariadaColunaP3));
    }
    
    [Display(Name = nameof(DoseProduto1))]
    public float DoseProduto1
    {
        get => doseProduto1;
        set
        {
            // Assigning the current value returns early, so no event is raised. A float NaN never
            // equals itself, so assigning NaN raises the event every time.
            if (doseProduto1 == value)
            {
                return;
            }

            doseProduto1 = value;
            RaisePropertyChanged(PropertyChangeArgs.DoseProduto1);
        }
    }
    
    [Display(Name = nameof(DoseProduto2))]
    public float DoseProduto2
    {
        get => doseProduto2;
        set
        {
            if (doseProduto2 == value)
            {
                return;
            }

            doseProduto2 = value;
            RaisePropertyChanged(PropertyChangeArgs.DoseProduto2);
        }
    }
    
    [Display(Name = nameof(DoseProduto3))]
    public float DoseProduto3
    {
        get => doseProduto3;
        set
        {
            if (doseProduto3 == value)
            {
                return;
            }

            doseProduto3 = value;
            RaisePropertyChanged(PropertyChangeArgs.DoseProduto3);
        }
    }

    [Display(Name = nameof(TaxaVariadaColunaP1))]
    public TaxaVariadaColuna TaxaVariadaColunaP1
    {
        get => taxaVariadaColunaP1;
        set
        {
            if (taxaVariadaColunaP1 == value)
            {
                return;
            }

            taxaVariadaColunaP1 = value;
            // TaxaVariada is raised as well because its value comes from all three columns.
            // Changing P1 from Nenhum to another value can flip it from false to true.
            RaisePropertyChanged(PropertyChangeArgs.TaxaVariada);
            RaisePropertyChanged(PropertyChangeArgs.TaxaVariadaColunaP1);
        }
    }
    [Display(Name = nameof(TaxaVariadaColunaP2))]
    public TaxaVariadaColuna TaxaVariadaColunaP2
    {
        get => taxaVariadaColunaP2;
        set
        {
            if (taxaVariadaColunaP2 == value)
            {
                return;
            }

            taxaVariadaColunaP2 = value;
            RaisePropertyChanged(PropertyChangeArgs.TaxaVariada);
            RaisePropertyChanged(PropertyChangeArgs.TaxaVariadaColunaP2);
        }
    }
    [Display(Name = nameof(TaxaVariadaColunaP3))]
    public TaxaVariadaColuna TaxaVariadaColunaP3
    {
        get => taxaVariadaColunaP3;
        set
        {
            if (taxaVariadaColunaP3 == value)
            {
                return;
            }

            taxaVariadaColunaP3 = value;
            RaisePropertyChanged(PropertyChangeArgs.TaxaVariada);
            RaisePropertyChanged(PropertyChangeArgs.TaxaVariadaColunaP3);
        }
    }
    
    /// <summary>
    /// True as soon as any one column is not Nenhum. For example, P1 = Nenhum, P2 set, P3 = Nenhum
    /// gives true; only all three Nenhum gives false.
    /// </summary>
    public bool TaxaVariada => TaxaVariadaColunaP1 != TaxaVariadaColuna.Nenhum || TaxaVariadaColunaP2 != TaxaVariadaColuna.Nenhum || TaxaVariadaColunaP3 != TaxaVariadaColuna.Nenhum;

    void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) => GetObjectData(info, context);
    /// <summary>
    /// Virtual so subclasses can call this first and then add their own keys. Keys come from
    /// nameof, so renaming a property changes its key and older serialized data no longer matches.
    /// </summary>
    protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        Requires.NotNull(info, nameof(info));

        info.AddValue(nameof(DoseProduto1), DoseProduto1);
        info.AddValue(nameof(DoseProduto2), DoseProduto2);
        info.AddValue(nameof(DoseProduto3), DoseProduto3);
        info.AddValue(nameof(TaxaVariadaColunaP1), TaxaVariadaColunaP1);
        info.AddValue(nameof(TaxaVariadaColunaP2), TaxaVariadaColunaP2);
        info.AddValue(nameof(TaxaVariadaColunaP3), TaxaVariadaColunaP3);
    }

    /// <summary>
    /// Handlers are excluded from serialization, so a deserialized instance starts with no
    /// subscribers.
    /// </summary>
    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// The null-conditional call makes raising a no-op when nothing is subscribed.
    /// </summary>
    protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);
}

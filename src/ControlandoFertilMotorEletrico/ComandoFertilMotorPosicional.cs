using System;
using System.Runtime.Serialization;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilMotorEletrico;
[Serializable]
public sealed class ComandoFertilMotorPosicional : ComandoFertil, Cloneable<ComandoFertilMotorPosicional>, ICloneable
{
    /// <summary>
    /// Sets only the first product's dose; every column stays Nenhum.
    /// </summary>
    public ComandoFertilMotorPosicional(float dose)
    :
        base(dose,0,0,TaxaVariadaColuna.Nenhum,TaxaVariadaColuna.Nenhum,TaxaVariadaColuna.Nenhum)
    {

    }

    public ComandoFertilMotorPosicional(TaxaVariadaColuna taxaVariadaColunaP1)
    :
        base(0,0,0,taxaVariadaColunaP1, TaxaVariadaColuna.Nenhum,TaxaVariadaColuna.Nenhum)
    {

    }

    public ComandoFertilMotorPosicional():base()
    {

    }

    /// <summary>
    /// Called when deserializing; the base constructor reads all state.
    /// </summary>
    ComandoFertilMotorPosicional(SerializationInfo info,StreamingContext context):base(info,context)    {
    }

    public ComandoFertilMotorPosicional Clone()
    {
        // Only DoseProduto1 and TaxaVariadaColunaP1 are copied; the other doses come back as zero
        // and the other columns as Nenhum.
        return new ComandoFertilMotorPosicional(DoseProduto1) { TaxaVariadaColunaP1 = TaxaVariadaColunaP1 };
    }

    object ICloneable.Clone()
    {
        return Clone();
    }


    protected override void GetObjectData(SerializationInfo info,StreamingContext context)
    {
        base.GetObjectData(info,context);

    }
}

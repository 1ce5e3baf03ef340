/*
 * A command that carries a single tank product quantity for a controlled device, with that value
 * serialized alongside the base request data.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Fertil;

[Serializable]
public sealed class ComandoFertilCapacidadeDoTanque :RequisicaoDispositivoControlando, Command<AvisosControlador>
{
    public ComandoFertilCapacidadeDoTanque(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, float quantidadeProduto = 0) : base(solicitante, identidade)
    {
        QuantidadeProduto = quantidadeProduto;
    }
   
    public ComandoFertilCapacidadeDoTanque() 
    {
         QuantidadeProduto = 0;
    }

    [Display(Name = nameof(QuantidadeProduto))]
    public float QuantidadeProduto { get; set; }


    /// <summary>
    /// Reads the quantity after the base constructor restores its own keys, using the same key that
    /// GetObjectData writes.
    /// </summary>
    ComandoFertilCapacidadeDoTanque(SerializationInfo info, StreamingContext context) : base(info, context)
    {
        QuantidadeProduto = info.GetSingle(nameof(QuantidadeProduto));
    }

    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);
        info.AddValue(nameof(QuantidadeProduto), QuantidadeProduto);
    }
}

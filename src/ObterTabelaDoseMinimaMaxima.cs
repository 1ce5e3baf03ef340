/*
 * A query that asks for the minimum/maximum dose table for a given speed, dose and product. It
 * returns either the table or controller warnings. The three inputs are serialized after the base
 * request data.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Fertil;

[Serializable]
public sealed class ObterTabelaDoseMinimaMaxima : RequisicaoDispositivoControlando, Query<Result<TabelaDoseMinimaMaxima,AvisosControlador>>
{
    /// <summary>
    /// No defaults here, so the caller must supply speed, dose and product explicitly.
    /// </summary>
    public ObterTabelaDoseMinimaMaxima(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidadeDispositivoControlando, 
        KilometrePerHour velocidade, Kilogram dose, EnumProduto enumProduto) : base(solicitante, identidadeDispositivoControlando)
    {
        Velocidade = velocidade;
        Dose = dose;
        EnumProduto = enumProduto;
    }

    public ObterTabelaDoseMinimaMaxima()
    {
        // Speed and dose start as default-constructed units, and the product starts as Produto1.
        Velocidade = new();
        Dose = new();
        EnumProduto = EnumProduto.Produto1;
    }

    private ObterTabelaDoseMinimaMaxima(SerializationInfo info, StreamingContext context) : base(info, context)
    {
        Velocidade = info.GetValue<KilometrePerHour>(nameof(Velocidade));
        Dose = info.GetValue<Kilogram>(nameof(Dose));
        EnumProduto = (EnumProduto) info.GetByte(nameof(EnumProduto));
    }
    
    [Display(Name = nameof(Velocidade))]
    public KilometrePerHour Velocidade { get; set; }
    
    /// <summary>
    /// Has a getter only, so the dose can be set only by the constructors.
    /// </summary>
    [Display(Name = nameof(Dose))]
    public Kilogram Dose { get; }

    [Display(Name = nameof(EnumProduto))]
    public EnumProduto EnumProduto { get; set; }

    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);

        info.AddValue(nameof(Velocidade), Velocidade);
        info.AddValue(nameof(Dose), Dose);
        info.AddValue(nameof(EnumProduto), (byte)EnumProduto);
    }
}

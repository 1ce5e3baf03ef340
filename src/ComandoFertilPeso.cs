/*
 * A command that carries the settings for a weight run: section, test RPM, number of turns and
 * target product. The base request data is serialized first and these four values are added after
 * it. Enums are stored as single bytes.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Fertil;
[Serializable]
public sealed class ComandoFertilPeso : RequisicaoDispositivoControlando, Command<AvisosControlador>
{
    /// <summary>
    /// With only the two identities supplied, this gives 100 RPM, 50 turns, the default section and
    /// Produto1, the same as the parameterless constructor.
    /// </summary>
    public ComandoFertilPeso(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, LocalControlador secao = default, float rpmTeste = 100, int quantidadeDeVoltas = 50,
        EnumProduto enumProduto = EnumProduto.Produto1) : base(solicitante, identidade)
    {
        Secao = secao;
        RpmTeste = rpmTeste;
        QuantidadeDeVoltas = quantidadeDeVoltas;
        EnumProduto = enumProduto;
    }

    public ComandoFertilPeso()
    {
        Secao = default;
        RpmTeste = 100;
        QuantidadeDeVoltas = 50;
        EnumProduto = EnumProduto.Produto1;
    }
    
    /// <summary>
    /// Restores the same four keys that GetObjectData writes. The enums are read as bytes, so each
    /// enum value must fit in 0–255 to survive a round trip.
    /// </summary>
    ComandoFertilPeso(SerializationInfo info, StreamingContext context) : base(info, context)
    {
        RpmTeste = info.GetSingle(nameof(RpmTeste));
        QuantidadeDeVoltas = info.GetInt32(nameof(QuantidadeDeVoltas));
        EnumProduto = (EnumProduto)info.GetByte(nameof(EnumProduto));
        Secao = (LocalControlador) info.GetByte(nameof(Secao));
    }
    
    [Display(Name = nameof(RpmTeste))]
    public float RpmTeste { get; set; }

    [Display(Name = nameof(QuantidadeDeVoltas))]
    public int QuantidadeDeVoltas { get; set; }

    [Display(Name = nameof(Secao))]
    public LocalControlador Secao { get; set; }

    [Display(Name = nameof(EnumProduto))]
    public  EnumProduto EnumProduto { get; set; }

    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);

        info.AddValue(nameof(RpmTeste), RpmTeste);
        info.AddValue(nameof(QuantidadeDeVoltas), QuantidadeDeVoltas);
        // The explicit byte cast matches the GetByte calls in the deserialization constructor.
        info.AddValue(nameof(Secao), (byte)Secao);
        info.AddValue(nameof(EnumProduto), (byte)EnumProduto);
    }
}

/*
 * A command that carries a volume-calibration setup: weight, test RPM, section and product. These
 * are serialized after the base request data, with the weight as an object value and the enums as
 * bytes.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Fertil;

[Serializable]
public sealed class ComandoFertilVolume : RequisicaoDispositivoControlando,  Command<AvisosControlador>
{
    public ComandoFertilVolume(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, LocalControlador secao = default, Kilogram? peso =  null, float rpmTeste = 0,
        EnumProduto enumProduto = EnumProduto.Produto1) : base(solicitante, identidade)
    {
        // A null weight becomes 0 kg, so Peso is never left unset by either constructor.
        Peso = peso ?? new Kilogram(0);
        RpmTeste = rpmTeste;
        Secao = secao;
        EnumProduto = enumProduto;
    }
    public ComandoFertilVolume()
    {
        Peso = new Kilogram(0);
        RpmTeste = 0;
        Secao = default;
        EnumProduto = EnumProduto.Produto1;
    }

    /// <summary>
    /// Private, so it runs only through serialization. It reads the same four keys that
    /// GetObjectData writes after the base restores its part.
    /// </summary>
    private ComandoFertilVolume(SerializationInfo info, StreamingContext context):base(info,context)
    {
        Peso = info.GetValue<Kilogram>(nameof(Peso));
        RpmTeste = info.GetSingle(nameof(RpmTeste));
        Secao = (LocalControlador) info.GetByte(nameof(Secao));
        EnumProduto = (EnumProduto) info.GetByte(nameof(EnumProduto));
    }

    [Display(Name = nameof(Peso))]
    public Kilogram Peso { get; set; }

    [Display(Name = "Rpm Teste")]
    public float RpmTeste { get; set; }

    [Display(Name = nameof(EnumProduto))]
    public EnumProduto EnumProduto { get; set; }

    [Display(Name = nameof(Secao))]
    public LocalControlador Secao { get; set; }

    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);

        info.AddValue(nameof(Peso), Peso);
        info.AddValue(nameof(RpmTeste), RpmTeste);
        // Enums are narrowed to bytes here and read back with GetByte, which limits their values
        // to 0–255.
        info.AddValue(nameof(Secao), (byte) Secao);
        info.AddValue(nameof(EnumProduto), (byte) EnumProduto);
    }
}

/*
 * A command that asks for an RPM test on one section and product, with a maximum RPM and a motor
 * run time. It serializes these after the base request data. The section is fixed once the command
 * is built, while the other values stay writable.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Fertil;

[Serializable]
public sealed class ComandoFertilTestRpm : RequisicaoDispositivoControlando, Command<AvisosControlador>
{
    public ComandoFertilTestRpm(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, LocalControlador secao = default, float rpmMaximo = 1000,
        Second? tempoParaMotorRodar = null, EnumProduto enumProduto = EnumProduto.Produto1) : base(solicitante, identidade)
    {
        Secao = secao;
        RpmMaximo = rpmMaximo;
        // A null run time falls back to ten seconds, the same as the parameterless constructor.
        // Calling it with only the identities gives 1000 RPM, 10 s and Produto1.
        TempoParaMotorRodar =  tempoParaMotorRodar ?? new Second(10);
        EnumProduto = enumProduto;
    }

    public ComandoFertilTestRpm()
    {
        Secao = default;
        RpmMaximo = 1000;
        TempoParaMotorRodar = new Second(10);
        EnumProduto = EnumProduto.Produto1;
    }

    /// <summary>
    /// Restores the section before the base-independent values. Key lookup is by name, so the order
    /// of reads does not have to match the order in which GetObjectData writes them.
    /// </summary>
    ComandoFertilTestRpm(SerializationInfo info, StreamingContext context) : base(info, context)
    {
        Secao = (LocalControlador) info.GetByte(nameof(Secao));
        RpmMaximo = info.GetSingle(nameof(RpmMaximo));
        TempoParaMotorRodar = info.GetValue<Second>(nameof(TempoParaMotorRodar));
        EnumProduto = (EnumProduto)info.GetByte(nameof(EnumProduto));

    }

    /// <summary>
    /// Has a getter only, so the section can be set only inside the constructors.
    /// </summary>
    [Display(Name = nameof(Secao))]
    public LocalControlador Secao { get; }

    [Display(Name = "Rpm Maximo")]
    public float RpmMaximo { get; set; }
   
    [Display(Name = nameof(TempoParaMotorRodar))]
    public Second TempoParaMotorRodar { get; set; }

    [Display(Name = nameof(EnumProduto))]
    public EnumProduto EnumProduto { get; set; }

    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);

        info.AddValue(nameof(Secao), (byte) Secao);
        info.AddValue(nameof(RpmMaximo), RpmMaximo);
       info.AddValue(nameof(TempoParaMotorRodar), TempoParaMotorRodar);
        info.AddValue(nameof(EnumProduto), (byte)EnumProduto);
    }
}

/*
 * A command that carries a simulated ground speed and three doses, and serializes them after the
 * base request data. The two constructors give the doses different starting values. The speed is
 * stored as an object value, and the doses are stored as floats.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Fertil;

[Serializable]
public sealed class ComandoFertilVelocidadeSimulada : RequisicaoDispositivoControlando, Command<AvisosControlador>
{ 

    /// <summary>
    /// A null speed becomes 0 km/h. Doses not passed in default to -1 here.
    /// </summary>
    public ComandoFertilVelocidadeSimulada(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, KilometrePerHour? velocidadeSimulada = null,  float dose1 = -1,
        float dose2 = -1, float dose3 = -1) : base(solicitante, identidade)
    {
        VelocidadeSimulada = velocidadeSimulada ?? new KilometrePerHour(0);
        Dose1 = dose1;
        Dose2 = dose2;
        Dose3 = dose3;
    }

    /// <summary>
    /// This constructor sets all three doses to 0, not to the -1 defaults of the other constructor.
    /// </summary>
    public ComandoFertilVelocidadeSimulada()
    {
        VelocidadeSimulada = new KilometrePerHour(0);
        Dose1 = 0;
        Dose2 = 0;
        Dose3 = 0;
    }
    ComandoFertilVelocidadeSimulada(SerializationInfo info, StreamingContext context) : base(info, context)
    {
        VelocidadeSimulada = info.GetValue<KilometrePerHour>(nameof(VelocidadeSimulada));
        Dose1 = info.GetSingle(nameof(Dose1));
        Dose2 = info.GetSingle(nameof(Dose2));
        Dose3 = info.GetSingle(nameof(Dose3));
    }
    [Display(Name = nameof(VelocidadeSimulada))]
    public KilometrePerHour VelocidadeSimulada { get; set; }

    [Display(Name = nameof(Dose1))]
    public float Dose1 { get; set; }
    
    [Display(Name = nameof(Dose2))]
    public float Dose2 { get; set; }
    
    [Display(Name = nameof(Dose3))]
    public float Dose3 { get; set; }

    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);

        // The speed is written as a whole object, and the deserialization constructor reads it
        // back by type under the same key.
        info.AddValue(nameof(VelocidadeSimulada), VelocidadeSimulada);
        info.AddValue(nameof(Dose1), Dose1);
        info.AddValue(nameof(Dose2), Dose2);
        info.AddValue(nameof(Dose3), Dose3);

    }
}

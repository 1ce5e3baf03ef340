/*
 * Round-trips the fertiliser messages through DataContractSerializer in memory. It checks that
 * what comes back matches what was sent, that omitted constructor arguments arrive with their
 * defaults, and that the serializable bases reject a null SerializationInfo on writing and on
 * reading. IdaEVolta is the shared path: build the serializer from the runtime type and the known
 * types, write to a MemoryStream, rewind and read. The requester and device identities are static,
 * so every message in the data shares one pair.
 */
using System.Reflection;
using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloBase.ComponentesTeorico;
using Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilMotorHidraulicoDoisProdutos;
using Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilNenhum;
using Solribex.Maquina.Controladores.Mensagens.Fertil.Eventos;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Mathematics.Model.Dimensions.Mass;
using Solribex.Mathematics.Model.Dimensions.Speed;
using Solribex.Mathematics.Model.Dimensions.Time;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.Tests;

/// <summary>Messages sent as payloads and read back, as the machine does.</summary>
public class SerializacaoTests
{
    /// <summary>
    /// A fresh Guid each run; the tests only compare values within the same run.
    /// </summary>
    static readonly IdentidadeDispositivo Solicitante = new(Guid.NewGuid());
    static readonly IdentidadeDispositivoControlando Identidade = new(Guid.NewGuid());

    /// <summary>
    /// Types stored inside the messages' entries; TaxaVariadaColuna is needed for the two-product
    /// command.
    /// </summary>
    static readonly Type[] Conhecidos =
    [
        typeof(IdentidadeDispositivo), typeof(IdentidadeDispositivoControlando), typeof(KilometrePerHour), typeof(Kilogram),
        typeof(Second), typeof(EnumProduto), typeof(TaxaVariadaColuna), typeof(LocalControlador),
    ];

    static T IdaEVolta<T>(T mensagem)
    {
        // The runtime type is used because Mensagens passes each message as object; with typeof(T)
        // the root contract would be object rather than the message's own type.
        var serializador = new DataContractSerializer(mensagem.GetType(), Conhecidos);
        using var payload = new MemoryStream();
        serializador.WriteObject(payload, mensagem);
        // Rewinds so ReadObject starts at the written data.
        payload.Position = 0;
        return (T)serializador.ReadObject(payload);
    }

    public static TheoryData<object> Mensagens => new()
    {
        new ComandoFertilCapacidadeDoTanque(Solicitante, Identidade, 350f),
        new ComandoFertilPeso(Solicitante, Identidade, LocalControlador.Secao1, 80f, 30, EnumProduto.Produto2),
        new ComandoFertilTestRpm(Solicitante, Identidade, LocalControlador.Secao1, 700f, new Second(20), EnumProduto.Produto3),
        new ComandoFertilTestRPM(Solicitante, Identidade, true, 2, 700f, new Second(20), EnumProduto.Produto2),
        new ComandoFertilVelocidadeSimulada(Solicitante, Identidade, new KilometrePerHour(8), 1f, 2f, 3f),
        new ComandoFertilVolume(Solicitante, Identidade, LocalControlador.Secao1, new Kilogram(2.5), 60f, EnumProduto.Produto2),
        new ComandoFertilMotorHidraulicoDoisProdutos(1f, 2f, true, TaxaVariadaColuna.Coluna1, TaxaVariadaColuna.Coluna4),
        new ObterTabelaDoseMinimaMaxima(Solicitante, Identidade, new KilometrePerHour(12), new Kilogram(90), EnumProduto.Produto2),
        new TabelaDoseMinimaMaxima(new KilometrePerHour(12), 900f, 80f, 100f, 10f, true),
        new ComandoFertilCapacidadeDoTanqueAlterado(Identidade, 350f),
        new ComandoFertilPesoAlterado(Identidade, LocalControlador.Secao1, 80f, 30, EnumProduto.Produto3),
        new ComandoFertilRPMAlterado(Identidade, true, 2, 700f, EnumProduto.Produto2),
        new ComandoFertilRpmAlterado(Identidade, LocalControlador.Secao1, 700f, new Second(20), EnumProduto.Produto3),
        new ComandoFertilVelocidadeSimuladaAlterado(Identidade, new KilometrePerHour(8), 1f, 2f, 3f),
        new ComandoFertilVolumeAlterado(Identidade, LocalControlador.Secao1, new Kilogram(2.5), 60f, EnumProduto.Produto2),
        new ObterTabelaDoseMinimaMaximaAlterado(Identidade, new KilometrePerHour(12), new Kilogram(90), EnumProduto.Produto3),
    };

    /// <summary>
    /// Assert.Equivalent compares public members by value, and strict also fails if the read-back
    /// object has members the sent one lacks.
    /// </summary>
    [Theory]
    [MemberData(nameof(Mensagens))]
    public void MensagemVoltaIgualAoQueFoiEnviado(object enviada) =>
        Assert.Equivalent(enviada, IdaEVolta(enviada), strict: true);

    [Fact]
    public void ValoresOmitidosChegamComOsPadroesDocumentados()
    {
        // Built with only the two identities, the message must still carry 100 rpm, 50 turns and
        // Produto1 after the trip.
        var peso = IdaEVolta(new ComandoFertilPeso(Solicitante, Identidade));
        Assert.Equal((100f, 50, EnumProduto.Produto1), (peso.RpmTeste, peso.QuantidadeDeVoltas, peso.EnumProduto));

        var testeRpm = IdaEVolta(new ComandoFertilTestRpm(Solicitante, Identidade));
        Assert.Equal((1000f, new Second(10)), (testeRpm.RpmMaximo, testeRpm.TempoParaMotorRodar));

        // Its product is left at 0, no EnumProduto member, which DataContractSerializer will not write.
        var testeRPM = new ComandoFertilTestRPM(Solicitante, Identidade);
        // Checked on the built object only, without IdaEVolta.
        Assert.Equal((1000f, new Second(40)), (testeRPM.RpmMaximo, testeRPM.TempoParaMotorRodar));

        var velocidade = IdaEVolta(new ComandoFertilVelocidadeSimulada(Solicitante, Identidade));
        // Omitted doses default to -1 each, and the speed to 0 km/h.
        Assert.Equal((new KilometrePerHour(0), -1f, -1f, -1f), (velocidade.VelocidadeSimulada, velocidade.Dose1, velocidade.Dose2, velocidade.Dose3));

        // A null weight comes back as a zero Kilogram.
        Assert.Equal(new Kilogram(0), IdaEVolta(new ComandoFertilVolume(Solicitante, Identidade, peso: null)).Peso);
        Assert.Equal(0f, IdaEVolta(new ComandoFertilCapacidadeDoTanque(Solicitante, Identidade)).QuantidadeProduto);
    }

    /// <summary>One message for each base whose constructor and GetObjectData check the info.</summary>
    public static TheoryData<ISerializable> Bases => new()
    {
        new ComandoFertilNenhum(),
        new ComandoFertilVolume(),
        new ComandoFertilVolumeAlterado(),
        new TabelaDoseMinimaMaxima(),
    };

    [Theory]
    [MemberData(nameof(Bases))]
    public void InfoNuloLancaArgumentNullException(ISerializable mensagem)
    {
        // Writing with a null info must throw ArgumentNullException directly.
        Assert.Throws<ArgumentNullException>(() => mensagem.GetObjectData(null, default));

        // Calls the non-public (info, context) constructor by reflection, which wraps the
        // constructor's exception in TargetInvocationException; the inner exception is the one
        // that must be ArgumentNullException.
        var lida = Assert.Throws<TargetInvocationException>(() => Activator.CreateInstance(mensagem.GetType(),
            BindingFlags.Instance | BindingFlags.NonPublic, null, [null, default(StreamingContext)], null));
        Assert.IsType<ArgumentNullException>(lida.InnerException);
    }
}

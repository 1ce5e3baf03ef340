// Uses the fertiliser messages as a program on the machine does: binds a dose command, clones it,
// sends messages across as payloads and asks the factory for a controller type.
using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloBase.ComponentesTeorico;
using Solribex.Maquina.Controladores.Mensagens.Fertil;
using Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilMotorHidraulico;
using Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilMotorHidraulicoDoisProdutos;
using Solribex.Maquina.Controladores.Mensagens.Fertil.Eventos;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Mathematics.Model.Dimensions.Mass;
using Solribex.Mathematics.Model.Dimensions.Speed;
using Solribex.Mathematics.Model.Dimensions.Time;

// The arguments run dose of product 1, dose of product 2, TaxaVariada, then the column for product
// 1 and for product 2, in the order the tests' Estado array reads them back.
var comando = new ComandoFertilMotorHidraulicoDoisProdutos(120f, 80f, false, TaxaVariadaColuna.Nenhum, TaxaVariadaColuna.Nenhum);
// In the tests, assigning a value a property already holds raises nothing, so only real changes
// print here.
comando.PropertyChanged += (_, e) => Console.WriteLine($"PropertyChanged: {e.PropertyName}");
comando.DoseProduto1 = 150f;
// In the tests, setting a column on a command whose TaxaVariada is false raises TaxaVariada first
// and then the column's own name, leaving TaxaVariada true; so this prints True.
comando.TaxaVariadaColunaP2 = TaxaVariadaColuna.Coluna2;
Console.WriteLine($"TaxaVariada: {comando.TaxaVariada}");

// In the tests' Clonados data, a two-product clone keeps both doses, the first two columns and
// TaxaVariada; its third dose and third column come back as 0 and Nenhum.
var copia = comando.Clone();
Console.WriteLine($"Clone: {copia.DoseProduto1}, {copia.DoseProduto2}, {copia.TaxaVariadaColunaP2}, TaxaVariada {copia.TaxaVariada}");

var solicitante = new IdentidadeDispositivo(Guid.NewGuid());
var identidade = new IdentidadeDispositivoControlando(Guid.NewGuid());
// These types sit inside the messages' serialized entries rather than being the root type, so
// DataContractSerializer must be told of them to write and read them back.
Type[] conhecidos = [typeof(IdentidadeDispositivo), typeof(IdentidadeDispositivoControlando), typeof(KilometrePerHour),
    typeof(Kilogram), typeof(Second), typeof(EnumProduto), typeof(LocalControlador)];

// Enviar writes a message to memory, prints how many bytes it took and reads a new instance back.
// The serializer is built for the static T, so the declared type at the call site becomes the root
// contract.
T Enviar<T>(T mensagem)
{
    var serializador = new DataContractSerializer(typeof(T), conhecidos);
    using var payload = new MemoryStream();
    serializador.WriteObject(payload, mensagem);
    Console.WriteLine($"{typeof(T).Name}: {payload.Length} bytes sent");
    // WriteObject leaves the stream at its end; without rewinding, ReadObject would find no data
    // and fail.
    payload.Position = 0;
    return (T)serializador.ReadObject(payload);
}

var teste = Enviar(new ComandoFertilTestRpm(solicitante, identidade, LocalControlador.Secao1, 800f, new Second(20), EnumProduto.Produto2));
// The == comparison shows whether the identity read back matches the one sent.
Console.WriteLine($"  back: {teste.Secao}, {teste.RpmMaximo} rpm, {teste.TempoParaMotorRodar.Value} s, {teste.EnumProduto}, same device {teste.Identidade == identidade}");
var consulta = Enviar(new ObterTabelaDoseMinimaMaxima(solicitante, identidade, new KilometrePerHour(12), new Kilogram(90), EnumProduto.Produto1));
Console.WriteLine($"  back: {consulta.Velocidade.Value} km/h, {consulta.Dose.Value} kg, {consulta.EnumProduto}, same requester {consulta.Solicitante == solicitante}");
var evento = Enviar(new ComandoFertilVolumeAlterado(identidade, LocalControlador.Secao1, new Kilogram(2.5), 60f, EnumProduto.Produto2));
Console.WriteLine($"  back: {evento.Peso.Value} kg, {evento.RpmTeste} rpm, {evento.Secao}, {evento.EnumProduto}");

// In the tests, the factory maps this warnings type to the Fertil application with the
// HIDRAULICOENTRADA90 controller value.
Console.WriteLine($"Controller type for {nameof(AvisosFertilMotorHidraulico)}: {FabricaIdentidadeTipoControladorFertil.Criar<AvisosFertilMotorHidraulico>()}");

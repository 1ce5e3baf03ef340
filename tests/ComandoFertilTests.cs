/*
 * Tests the fertiliser commands and related messages in memory: construction, cloning, change
 * notification, table equality and the controller-type factory. Estado flattens a command's three
 * doses, three columns and TaxaVariada into one array in a fixed order, so a single Assert.Equal
 * covers the whole state. Theory data pairs each concrete command with the array it must yield.
 * The notification tests collect raised names in a list, which checks their order and that
 * repeating a value raises nothing.
 */
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Controladores.Mensagens.Fertil;
using Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilIsoBus;
using Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilMotorEletrico;
using Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilMotorEletricoTaxaFixa;
using Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilMotorHidraulico;
using Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilMotorHidraulicoDoisProdutos;
using Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilMotorHidraulicoTresProdutos;
using Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilNenhum;
using Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilSimulado;
using Solribex.Maquina.Controladores.Mensagens.Fertil.Eventos;
using Solribex.Mathematics.Model.Dimensions.Speed;
using static Solribex.Maquina.Controladores.Mensagens.Fertil.TaxaVariadaColuna;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.Tests;

public class ComandoFertilTests
{
    /// <summary>
    /// The expected arrays must follow this order and use the same boxed types: a float 5f does not
    /// equal an int 5 in an object array.
    /// </summary>
    static object[] Estado(ComandoFertil c) =>
        [c.DoseProduto1, c.DoseProduto2, c.DoseProduto3, c.TaxaVariadaColunaP1, c.TaxaVariadaColunaP2, c.TaxaVariadaColunaP3, c.TaxaVariada];

    /// <summary>Each controller's command as its constructor builds it: doses, columns, TaxaVariada.</summary>
    public static TheoryData<ComandoFertil, object[]> Construidos => new()
    {
        { new ComandoFertilIsoBus(5f, true, Coluna2), [5f, 0f, 0f, Coluna2, Nenhum, Nenhum, true] },
        { new ComandoFertilMotorEletrico(5f, true, Nenhum), [5f, 0f, 0f, Nenhum, Nenhum, Nenhum, false] },
        { new ComandoFertilMotorEletricoTaxaFixa(5f, false, Coluna1), [5f, 0f, 0f, Coluna1, Nenhum, Nenhum, true] },
        { new ComandoFertilSimulado(5f, true, Coluna3), [5f, 0f, 0f, Coluna3, Nenhum, Nenhum, true] },
        { new ComandoFertilMotorHidraulicoDoisProdutos(1f, 2f, true, Nenhum, Coluna4), [1f, 2f, 0f, Nenhum, Coluna4, Nenhum, true] },
        { new ComandoFertilMotorHidraulicoTresProdutos(1f, 2f, 3f, true, Nenhum, Nenhum, Coluna5), [1f, 2f, 3f, Nenhum, Nenhum, Coluna5, true] },
        { new ComandoFertilMotorPosicional(4f), [4f, 0f, 0f, Nenhum, Nenhum, Nenhum, false] },
        { new ComandoFertilMotorPosicional(Coluna2), [0f, 0f, 0f, Coluna2, Nenhum, Nenhum, true] },
        { new ComandoFertilMotorHidraulico(4f), [4f, 0f, 0f, Nenhum, Nenhum, Nenhum, false] },
        { new ComandoFertilMotorHidraulico(Coluna1), [0f, 0f, 0f, Coluna1, Nenhum, Nenhum, true] },
        { new ComandoFertilNenhum(), [0f, 0f, 0f, Nenhum, Nenhum, Nenhum, false] },
    };

    /// <summary>
    /// The Construidos rows tie TaxaVariada to the columns: MotorEletrico(5f, true, Nenhum) expects
    /// false, while TaxaFixa(5f, false, Coluna1) expects true. The single-argument constructors
    /// either take a dose, leaving no column, or take a column, leaving dose 0 with TaxaVariada
    /// true.
    /// </summary>
    [Theory]
    [MemberData(nameof(Construidos))]
    public void ComandoTemAsDosesEColunasComQueFoiConstruido(ComandoFertil comando, object[] esperado) =>
        Assert.Equal(esperado, Estado(comando));

    /// <summary>Every value set, then cloned: each class copies only what its Clone documents.</summary>
    public static TheoryData<ComandoFertil, object[]> Clonados => new()
    {
        { new ComandoFertilIsoBus(), [1f, 0f, 0f, Coluna1, Nenhum, Nenhum, true] },
        { new ComandoFertilMotorEletrico(), [1f, 0f, 0f, Coluna1, Nenhum, Nenhum, true] },
        { new ComandoFertilMotorEletricoTaxaFixa(), [1f, 0f, 0f, Coluna1, Nenhum, Nenhum, true] },
        { new ComandoFertilSimulado(), [1f, 0f, 0f, Coluna1, Nenhum, Nenhum, true] },
        { new ComandoFertilMotorPosicional(), [1f, 0f, 0f, Coluna1, Nenhum, Nenhum, true] },
        { new ComandoFertilMotorHidraulico(), [1f, 0f, 0f, Coluna1, Nenhum, Nenhum, true] },
        { new ComandoFertilMotorHidraulicoDoisProdutos(), [1f, 2f, 0f, Coluna1, Coluna2, Nenhum, true] },
        { new ComandoFertilMotorHidraulicoTresProdutos(), [1f, 2f, 3f, Coluna1, Coluna2, Coluna3, true] },
        { new ComandoFertilNenhum(), [0f, 0f, 0f, Nenhum, Nenhum, Nenhum, false] },
    };

    /// <summary>
    /// Every dose and column is first set to a non-default value, so the clone reveals which fields
    /// each class copies. Single-product classes come back with doses 2 and 3 at 0 and their
    /// columns at Nenhum. ComandoFertilNenhum comes back with all defaults.
    /// </summary>
    [Theory]
    [MemberData(nameof(Clonados))]
    public void CloneCopiaOQueCadaClasseDocumenta(ComandoFertil comando, object[] esperado)
    {
        (comando.DoseProduto1, comando.DoseProduto2, comando.DoseProduto3) = (1f, 2f, 3f);
        (comando.TaxaVariadaColunaP1, comando.TaxaVariadaColunaP2, comando.TaxaVariadaColunaP3) = (Coluna1, Coluna2, Coluna3);

        // The clone is called through ICloneable, and IsAssignableFrom checks the result is a
        // ComandoFertil and returns it typed.
        var copia = Assert.IsAssignableFrom<ComandoFertil>(((ICloneable)comando).Clone());

        Assert.NotSame(comando, copia);
        // An exact type check, so a clone that returns a base or sibling class fails.
        Assert.IsType(comando.GetType(), copia);
        Assert.Equal(esperado, Estado(copia));
    }

    [Fact]
    public void CadaMudancaRealAvisaUmaVezETaxaVariadaVemComSuaColuna()
    {
        var comando = new ComandoFertilMotorHidraulicoTresProdutos();
        var nomes = new List<string>();
        comando.PropertyChanged += (_, e) => nomes.Add(e.PropertyName);

        // Each value is assigned twice; the repeats must raise nothing.
        comando.DoseProduto2 = 3f;
        comando.DoseProduto2 = 3f;
        // TaxaVariada goes from false to true here, and the expected list shows its event comes
        // before the column's.
        comando.TaxaVariadaColunaP3 = Coluna1;
        comando.TaxaVariadaColunaP3 = Coluna1;

        Assert.Equal(["DoseProduto2", "TaxaVariada", "TaxaVariadaColunaP3"], nomes);
        Assert.True(comando.TaxaVariada);
    }

    [Fact]
    public void TesteDeRpmEEventoAvisamPelaInterfaceTecida()
    {
        var comando = new ComandoFertilTestRPM();
        var evento = new ComandoFertilRPMAlterado();
        var nomes = new List<string>();
        // IsAssignableFrom both checks that each type implements INotifyPropertyChanged and
        // returns it typed for subscribing.
        Assert.IsAssignableFrom<INotifyPropertyChanged>(comando).PropertyChanged += (_, e) => nomes.Add(e.PropertyName);
        Assert.IsAssignableFrom<INotifyPropertyChanged>(evento).PropertyChanged += (_, e) => nomes.Add(e.PropertyName);

        comando.RpmMaximo = 500;
        comando.RpmMaximo = 500;
        evento.IniciarTeste = true;

        // Both objects feed one list, so this also checks the order across them and that the
        // repeated 500 raised nothing.
        Assert.Equal(["RpmMaximo", "IniciarTeste"], nomes);
    }

    [Fact]
    public void TabelaEIgualDentroDeUmMilesimoEOCloneEIgual()
    {
        var tabela = new TabelaDoseMinimaMaxima(new KilometrePerHour(12), 900f, 80f, 100f, 10f, true);

        // Equality tolerates float differences within a thousandth: 900 against 900.0005 differs
        // by 0.0005 and counts as equal, while 10 against 10.01 differs by 0.01 and does not.
        Assert.Equal(tabela, new TabelaDoseMinimaMaxima(new KilometrePerHour(12), 900.0005f, 80f, 100f, 10f, true));
        Assert.NotEqual(tabela, new TabelaDoseMinimaMaxima(new KilometrePerHour(12), 900f, 80f, 100f, 10.01f, true));
        // The speed and the final bool take part in equality too.
        Assert.NotEqual(tabela, new TabelaDoseMinimaMaxima(new KilometrePerHour(13), 900f, 80f, 100f, 10f, true));
        Assert.NotEqual(tabela, new TabelaDoseMinimaMaxima(new KilometrePerHour(12), 900f, 80f, 100f, 10f, false));

        // The clone must be a separate object that still compares equal.
        var copia = ((ICloneable)tabela).Clone();
        Assert.NotSame(tabela, copia);
        Assert.Equal(tabela, copia);
    }

    [Fact]
    public void TabelaAvisaUmaVezCadaMudanca()
    {
        var tabela = new TabelaDoseMinimaMaxima();
        var nomes = new List<string>();
        tabela.PropertyChanged += (_, e) => nomes.Add(e.PropertyName);

        tabela.DoseMaximo = 40f;
        // The repeated assignment must not raise a second DoseMaximo.
        tabela.DoseMaximo = 40f;
        tabela.Calibrado = true;

        Assert.Equal(["DoseMaximo", "Calibrado"], nomes);
    }

    [Fact]
    public void FabricaDaOTipoDeControladorDeCadaAvisoEOPadraoAosOutros()
    {
        // Each warnings type maps to the Fertil application plus a controller value cast to byte.
        Assert.Equal(new IdentidadeTipoControlador(FabricaIdentidadeTipoAplicacao.Fertil, (byte)AplicacaoFertilTipoControlador.SEMMODULO),
            FabricaIdentidadeTipoControladorFertil.Criar<AvisosFertilNenhum>());
        Assert.Equal(new IdentidadeTipoControlador(FabricaIdentidadeTipoAplicacao.Fertil, (byte)AplicacaoFertilTipoControlador.MOTOENTRADA90),
            FabricaIdentidadeTipoControladorFertil.Criar<AvisosFertilMotorPosicional>());
        Assert.Equal(new IdentidadeTipoControlador(FabricaIdentidadeTipoAplicacao.Fertil, (byte)AplicacaoFertilTipoControlador.HIDRAULICOENTRADA90),
            FabricaIdentidadeTipoControladorFertil.Criar<AvisosFertilMotorHidraulico>());
        // AvisosFertilIsoBus has no mapping of its own and gets the default
        // IdentidadeTipoControlador.
        Assert.Equal(new IdentidadeTipoControlador(), FabricaIdentidadeTipoControladorFertil.Criar<AvisosFertilIsoBus>());
    }
}

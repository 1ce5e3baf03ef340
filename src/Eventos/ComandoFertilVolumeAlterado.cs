/*
 * Event for a controlled device that carries a weight in kilograms, a test rpm, a section and a
 * product. The default constructor gives a zero weight, 0 rpm, Secao1 and Produto1. GetObjectData
 * writes the base data and then the four values, and the private constructor reads them back under
 * the same nameof keys. Secao is stored as a byte and cast back when read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloBase.ComponentesTeorico;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Mathematics.Model.Dimensions.Mass;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.Eventos
{
    [Serializable]
    public sealed class ComandoFertilVolumeAlterado : EventoDispositivoControlando
    {
        #region Constructor(s)

        public ComandoFertilVolumeAlterado(IdentidadeDispositivoControlando identidade, LocalControlador secao,
            Kilogram peso, float rpmTeste,EnumProduto enumProduto) : base(identidade)
        {
            Peso = peso;
            // The rpmTeste parameter lands in RpmTeste; the order of these assignments has no
            // effect.
            RpmTeste = rpmTeste;
            Secao = secao;
            EnumProduto = enumProduto;
        }

        public ComandoFertilVolumeAlterado()
        {
            // Defaults: zero weight, 0 rpm, Secao1 and Produto1.
            Peso = new Kilogram(0);
            RpmTeste = 0;
            Secao = LocalControlador.Secao1;
            EnumProduto = EnumProduto.Produto1;
        }

        #endregion

        #region Private Constructor(s)

        private ComandoFertilVolumeAlterado(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Peso = info.GetValue<Kilogram>(nameof(Peso));
            RpmTeste = info.GetSingle(nameof(RpmTeste));
            // A byte read cast back to LocalControlador, mirroring the (byte) cast in
            // GetObjectData.
            Secao = (LocalControlador) info.GetByte(nameof(Secao));
            EnumProduto = (EnumProduto)info.GetByte(nameof(EnumProduto));
        }
        #endregion

        #region Public Property(s)

        [Display(Name = "Peso")]
        public Kilogram Peso { get; set; }

        [Display(Name = "Rpm Teste")]
        public float RpmTeste { get; set; }

        [Display(Name = "EnumProduto")]
        public EnumProduto EnumProduto { get; set; }

        [Display(Name = "Secao")]
        public LocalControlador Secao { get; set; }

        #endregion

        #region Protected Method(s)

        /// <summary>
        /// The key order here does not need to match the reads, because SerializationInfo looks
        /// values up by name.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(nameof(Peso), Peso);
            info.AddValue(nameof(RpmTeste), RpmTeste);
            info.AddValue(nameof(Secao), (byte) Secao);
            info.AddValue(nameof(EnumProduto), EnumProduto);
        }
        #endregion
    }
}

/*
 * Event for a controlled device that carries a test setup: test rpm, number of turns, section and
 * product. The default constructor fills in fixed values, while the other constructor takes all
 * four from its caller. GetObjectData writes the base data followed by the four values, and the
 * private constructor reads them back under the same nameof keys. The section is stored as a byte.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using PropertyChanged;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloBase.ComponentesTeorico;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.Eventos
{
    [Serializable]
    public sealed class ComandoFertilPesoAlterado : EventoDispositivoControlando
    {
        #region Constructor(s)

        public ComandoFertilPesoAlterado(IdentidadeDispositivoControlando identidade,
            LocalControlador secao, float rpm, int quantidadeDeVoltas, EnumProduto enumProduto) : base(identidade)
        {
            // The parameter rpm is stored in RpmTeste.
            RpmTeste = rpm;
            QuantidadeDeVoltas = quantidadeDeVoltas;
            Secao = secao;
            EnumProduto = enumProduto;
        }

        public ComandoFertilPesoAlterado()
        {
            // Defaults: Secao1, 100 rpm, 50 turns, Produto1.
            Secao = LocalControlador.Secao1;
            RpmTeste = 100;
            QuantidadeDeVoltas = 50;
            EnumProduto = EnumProduto.Produto1;
        }

        #endregion

        #region Private Constructor(s)

        private ComandoFertilPesoAlterado(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            RpmTeste = info.GetSingle(nameof(RpmTeste));
            QuantidadeDeVoltas = info.GetInt32(nameof(QuantidadeDeVoltas));
            // The section is read as a byte and cast back, so its value must fit in a byte to
            // survive a round trip.
            Secao = (LocalControlador) info.GetByte(nameof(Secao));
            EnumProduto = (EnumProduto) info.GetByte(nameof(EnumProduto));
        }

        #endregion

        #region Public Property(s)
        [Display(Name = "RpmTeste")]
        public float RpmTeste { get; set; }

        [Display(Name = "QuantidadeDeVoltas")]
        public int QuantidadeDeVoltas { get; set; }

        [Display(Name = "Secao")]
        public LocalControlador Secao { get; set; }

        [Display(Name = "EnumProduto")]
        public EnumProduto EnumProduto { get; set; }
        #endregion

        #region Protected Method(s)

        /// <summary>
        /// Keys come from nameof and must match the reads in the private constructor; renaming a
        /// property changes its key.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(nameof(RpmTeste), RpmTeste);
            info.AddValue(nameof(QuantidadeDeVoltas), QuantidadeDeVoltas);
            info.AddValue(nameof(Secao), (byte) Secao);
            info.AddValue(nameof(EnumProduto), EnumProduto);
        }
        #endregion
    }
}

/*
 * Event for a controlled device that carries a section, a maximum rpm, how long the motor should
 * run (as a Second) and a product. The default constructor supplies Secao1, 1000 rpm, 10 seconds
 * and Produto1. GetObjectData writes the base data followed by these four values, and the private
 * constructor reads them back under the same keys, with the section stored as a byte. Secao has no
 * setter.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using PropertyChanged;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloBase.ComponentesTeorico;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Mathematics.Model.Dimensions.Time;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.Eventos
{
    [Serializable]
    public sealed class ComandoFertilRpmAlterado : EventoDispositivoControlando
    {
        #region Constructor(s)

        public ComandoFertilRpmAlterado(IdentidadeDispositivoControlando identidade, LocalControlador secao,
           float rpmMaximo, Second tempoParaMotorRodar,EnumProduto enumProduto) : base(identidade)
        {
            Secao = secao;
            RpmMaximo = rpmMaximo;
            TempoParaMotorRodar = tempoParaMotorRodar;
            EnumProduto = enumProduto;
        }

        public ComandoFertilRpmAlterado()
        {
            Secao = LocalControlador.Secao1;
            RpmMaximo = 1000;
            TempoParaMotorRodar = new Second(10);
            EnumProduto = EnumProduto.Produto1;
        }

        #endregion

        #region Private Constructor(s)
        private ComandoFertilRpmAlterado(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Secao = (LocalControlador) info.GetByte(nameof(Secao));
            RpmMaximo = info.GetSingle(nameof(RpmMaximo));
            // Read back as a Second, the type that GetObjectData writes for this key.
            TempoParaMotorRodar = info.GetValue<Second>(nameof(TempoParaMotorRodar));
            EnumProduto = (EnumProduto)info.GetByte(nameof(EnumProduto));
        }
        #endregion
        #region Public Property(s)

        /// <summary>
        /// Without a setter, the section can only be set in the constructors, including the
        /// deserialization one.
        /// </summary>
        [Display(Name = "Secao")]
        public LocalControlador Secao { get;}

          [Display(Name = "Rpm Maximo")]
        public float RpmMaximo { get; set; }

        [Display(Name = "TempoParaMotorRodar")]
        public Second TempoParaMotorRodar { get; set; }
        [Display(Name = "EnumProduto")]
        public EnumProduto EnumProduto { get; set; }
        #endregion

        #region Protected Method(s)

        /// <summary>
        /// The write order differs from the read order, which is harmless because values are looked
        /// up by name.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(nameof(Secao),(byte)Secao);
            info.AddValue(nameof(RpmMaximo),RpmMaximo);
            info.AddValue(nameof(TempoParaMotorRodar),TempoParaMotorRodar);
            info.AddValue(nameof(EnumProduto),EnumProduto);
        }
        #endregion
    }
}

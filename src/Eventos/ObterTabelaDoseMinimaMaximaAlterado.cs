/*
 * Event for a controlled device that carries a speed, a dose in kilograms and a product. Dose is
 * get-only and is set only by the constructors. GetObjectData writes the base data, the speed, the
 * dose and the product cast to a byte, and the private constructor reads these back under the same
 * keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Mathematics.Model.Dimensions.Mass;
using Solribex.Mathematics.Model.Dimensions.Speed;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.Eventos
{
    
    /// <summary>
    /// Marked Serializable, with the base's serialization extended by three extra values.
    /// </summary>
    [Serializable]
    public sealed class ObterTabelaDoseMinimaMaximaAlterado : EventoDispositivoControlando
    {
        #region Constructor(s)

        public ObterTabelaDoseMinimaMaximaAlterado(IdentidadeDispositivoControlando identidadeDispositivoControlando,
            KilometrePerHour velocidade, Kilogram dose,EnumProduto enumProduto) : base(identidadeDispositivoControlando)
        {
            Velocidade = velocidade;
            Dose = dose;
            EnumProduto = enumProduto;
        }

        /// <summary>
        /// Only the product is set here, so Velocidade and Dose keep their type defaults.
        /// </summary>
        public ObterTabelaDoseMinimaMaximaAlterado()
        {
            EnumProduto = EnumProduto.Produto1;
        }

        #endregion

        #region Private Constructor(s)

        private ObterTabelaDoseMinimaMaximaAlterado(SerializationInfo info, StreamingContext context) : base(info,
            context)
        {
            // Velocidade and Dose are read back as the unit types that GetObjectData writes.
            Velocidade = info.GetValue<KilometrePerHour>(nameof(Velocidade));
            Dose = info.GetValue<Kilogram>(nameof(Dose));
            // Read as a byte, matching the (byte) cast used when it is written.
            EnumProduto = (EnumProduto)info.GetByte(nameof(EnumProduto));
        }

        #endregion
        [Display(Name = "Velocidade")]

        public KilometrePerHour Velocidade { get; set; }

        /// <summary>
        /// Because there is no setter, the dose can change only by building a new event.
        /// </summary>
        [Display(Name = "Dose")]
        public Kilogram Dose { get; }

        [Display(Name = "EnumProduto")]
        public EnumProduto EnumProduto { get; set; }

        #region Protected Method(s)

        /// <summary>
        /// Each key is the property name, and each must match the corresponding read in the private
        /// constructor.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(nameof(Velocidade), Velocidade);
            info.AddValue(nameof(Dose), Dose);
            info.AddValue(nameof(EnumProduto),(byte)EnumProduto);
        }
        #endregion
    }
}

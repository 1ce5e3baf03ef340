using System;
using System.Runtime.Serialization;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilMotorHidraulico
{
    [Serializable]
    public sealed class ComandoFertilMotorHidraulico : ComandoFertil, Cloneable<ComandoFertilMotorHidraulico>,
        ICloneable
    {
        #region Constructor(s)

        /// <summary>
        /// The dose goes in the base's first argument, and every other argument is 0.
        /// </summary>
        public ComandoFertilMotorHidraulico(float dose) : base(dose, 0, 0, 0, 0, 0)
        {
        }

        /// <summary>
        /// The column goes in the base's fourth argument, and all the others are 0.
        /// </summary>
        public ComandoFertilMotorHidraulico(TaxaVariadaColuna taxaVariadaColunaP1) : base(0, 0, 0, taxaVariadaColunaP1,
            0, 0)
        {
        }

        public ComandoFertilMotorHidraulico()
        {
        }

        #endregion

        #region Private Constructor(s)

        private ComandoFertilMotorHidraulico(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region Public Method(s)

        /// <summary>
        /// Copies DoseProduto1 through the dose constructor and then TaxaVariadaColunaP1. All other
        /// base values take what that constructor passes.
        /// </summary>
        public ComandoFertilMotorHidraulico Clone() => new ComandoFertilMotorHidraulico(DoseProduto1)
            {TaxaVariadaColunaP1 = this.TaxaVariadaColunaP1};

        #endregion

        #region Explicit Interface

        object ICloneable.Clone() => Clone();

        #endregion
    }
}

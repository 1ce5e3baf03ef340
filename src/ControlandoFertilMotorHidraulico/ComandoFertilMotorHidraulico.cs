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
        /// The dose goes in the base's first argument; the other doses are 0 and every column Nenhum.
        /// </summary>
        public ComandoFertilMotorHidraulico(float dose) : base(dose, 0, 0, TaxaVariadaColuna.Nenhum, TaxaVariadaColuna.Nenhum, TaxaVariadaColuna.Nenhum)
        {
        }

        /// <summary>
        /// The column goes in the base's fourth argument; the doses are 0 and the other columns Nenhum.
        /// </summary>
        public ComandoFertilMotorHidraulico(TaxaVariadaColuna taxaVariadaColunaP1) : base(0, 0, 0, taxaVariadaColunaP1,
            TaxaVariadaColuna.Nenhum, TaxaVariadaColuna.Nenhum)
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

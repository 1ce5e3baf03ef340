/*
 * Provides the simulated variant of ComandoFertil as a sealed, serializable subclass that adds no
 * state and forwards construction, cloning and serialization to the base.
 */
using System;
using System.Runtime.Serialization;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilSimulado
{
    [Serializable]
    public sealed class ComandoFertilSimulado: ComandoFertil, Cloneable<ComandoFertilSimulado>
    {
        #region .: Construtors :.

        /// <summary>
        /// Only dose and the product 1 column go to the base; taxaVariada is left unused.
        /// </summary>
        public ComandoFertilSimulado(float dose, bool taxaVariada, TaxaVariadaColuna taxaVariadaColunaP1) : base(dose, taxaVariadaColunaP1: taxaVariadaColunaP1)
        {

        }

        /// <summary>
        /// Values stay at the base parameterless defaults.
        /// </summary>
        public ComandoFertilSimulado()
            : base()
        {

        }
        #endregion
        #region .: Construtor para Serialização :.
        private ComandoFertilSimulado(SerializationInfo info, StreamingContext context) : base(info, context)
        {
          
        }

        #endregion
        #region .: Clone :.

        /// <summary>
        /// The new object gets the first dose and its column; TaxaVariada is passed yet ignored.
        /// </summary>
        public ComandoFertilSimulado Clone()
        {
            return new ComandoFertilSimulado(DoseProduto1, TaxaVariada, TaxaVariadaColunaP1);
        }

        object ICloneable.Clone()
        {
            return Clone();
        }
        #endregion
        #region .: Public Methods :.



        /// <summary>
        /// Nothing is written beyond the base data.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        #endregion

    }
}

/*
 * Provides the IsoBus variant of ComandoFertil as a sealed, serializable subclass with no fields
 * of its own; it only forwards construction, cloning and serialization to the base.
 */
using System;
using System.Runtime.Serialization;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilIsoBus
{
    [Serializable]
    public sealed class ComandoFertilIsoBus: ComandoFertil, Cloneable<ComandoFertilIsoBus>
    {
        #region .: Construtors :.

        /// <summary>
        /// The taxaVariada argument is not forwarded; only the dose and the product 1 column reach
        /// the base.
        /// </summary>
        public ComandoFertilIsoBus(float dose, bool taxaVariada, TaxaVariadaColuna taxaVariadaColunaP1) : base(dose, taxaVariadaColunaP1: taxaVariadaColunaP1)
        {

        }

        public ComandoFertilIsoBus()
            : base()
        {

        }
        #endregion
        #region .: Construtor para Serialização :.
        private ComandoFertilIsoBus(SerializationInfo info, StreamingContext context) : base(info, context)
        {
          
        }

        #endregion
        #region .: Clone :.

        /// <summary>
        /// Builds the copy from three base properties through the public constructor, which drops
        /// the TaxaVariada it is given.
        /// </summary>
        public ComandoFertilIsoBus Clone()
        {
            return new ComandoFertilIsoBus(DoseProduto1, TaxaVariada, TaxaVariadaColunaP1);
        }

        object ICloneable.Clone()
        {
            return Clone();
        }
        #endregion
        #region .: Public Methods :.



        /// <summary>
        /// Writes nothing beyond the base data.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        #endregion

    }
}

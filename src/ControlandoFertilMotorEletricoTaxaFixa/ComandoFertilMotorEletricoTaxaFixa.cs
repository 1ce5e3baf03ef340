/*
 * Provides the fixed-rate electric-motor variant of ComandoFertil as a sealed, serializable
 * subclass with no fields of its own. Its constructors, clone and serialization match the other
 * single-product variants and pass everything to the base.
 */
using System;
using System.Runtime.Serialization;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilMotorEletricoTaxaFixa
{
    [Serializable]
    public sealed class ComandoFertilMotorEletricoTaxaFixa: ComandoFertil, Cloneable<ComandoFertilMotorEletricoTaxaFixa>
    {
        #region .: Construtors :.

        /// <summary>
        /// The column is forwarded as given and TaxaVariada follows from it. This class does not
        /// force it off.
        /// </summary>
        public ComandoFertilMotorEletricoTaxaFixa(float dose, bool taxaVariada, TaxaVariadaColuna taxaVariadaColunaP1) : base(dose, taxaVariadaColunaP1: taxaVariadaColunaP1)
        {

        }

        /// <summary>
        /// Leaves all dose and rate settings at whatever the base parameterless constructor gives.
        /// </summary>
        public ComandoFertilMotorEletricoTaxaFixa()
            : base()
        {

        }
        #endregion
        #region .: Construtor para Serialização :.
        /// <summary>
        /// Relies wholly on the base to read back the fields written by GetObjectData.
        /// </summary>
        private ComandoFertilMotorEletricoTaxaFixa(SerializationInfo info, StreamingContext context) : base(info, context)
        {
          
        }

        #endregion
        #region .: Clone :.

        /// <summary>
        /// The TaxaVariada passed here is ignored by the constructor, so the copy gets only
        /// DoseProduto1 and TaxaVariadaColunaP1.
        /// </summary>
        public ComandoFertilMotorEletricoTaxaFixa Clone()
        {
            return new ComandoFertilMotorEletricoTaxaFixa(DoseProduto1, TaxaVariada, TaxaVariadaColunaP1);
        }

        object ICloneable.Clone()
        {
            return Clone();
        }
        #endregion
        #region .: Public Methods :.



        /// <summary>
        /// Adds no keys, so a stream written here is read back by the base serialization
        /// constructor alone.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        #endregion

    }
}

/*
 * Provides the three-product hydraulic-motor variant of ComandoFertil as a sealed, serializable
 * subclass with no fields of its own. Its constructor passes three doses and three rate columns to
 * the base, and Clone rebuilds a new instance from those six values.
 */
using System;
using System.Runtime.Serialization;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilMotorHidraulicoTresProdutos
{
    [Serializable]
    public sealed class ComandoFertilMotorHidraulicoTresProdutos: ComandoFertil, Cloneable<ComandoFertilMotorHidraulicoTresProdutos>
    {
        #region .: Construtors :.

        /// <summary>
        /// The base arguments are positional, so they must stay in the base's order of three doses
        /// then three columns; swapping two would set the wrong product without a compile error if
        /// the types match.
        /// </summary>
        public ComandoFertilMotorHidraulicoTresProdutos(float doseProduto1, float doseProduto2, float doseProduto3, bool taxaVariada, TaxaVariadaColuna taxaVariadaColunaP1, TaxaVariadaColuna taxaVariadaColunaP2, TaxaVariadaColuna taxaVariadaColunaP3) : base(doseProduto1, doseProduto2, doseProduto3, taxaVariadaColunaP1, taxaVariadaColunaP2, taxaVariadaColunaP3)
        {

        }

        /// <summary>
        /// No dose or column is set here beyond the base defaults.
        /// </summary>
        public ComandoFertilMotorHidraulicoTresProdutos()
            : base()
        {

        }
        #endregion
        #region .: Construtor para Serialização :.
        private ComandoFertilMotorHidraulicoTresProdutos(SerializationInfo info, StreamingContext context) : base(info, context)
        {
          
        }

        #endregion
        #region .: Clone :.

        /// <summary>
        /// Copies the three doses and three columns; the TaxaVariada passed is not forwarded.
        /// </summary>
        public ComandoFertilMotorHidraulicoTresProdutos Clone()
        {
            return new ComandoFertilMotorHidraulicoTresProdutos(DoseProduto1, DoseProduto2, DoseProduto3, TaxaVariada, TaxaVariadaColunaP1, TaxaVariadaColunaP2, TaxaVariadaColunaP3);
        }

        object ICloneable.Clone()
        {
            return Clone();
        }
        #endregion
        #region .: Public Methods :.



        /// <summary>
        /// Only the base writes data, so the six values ride on its keys.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        #endregion

    }
}

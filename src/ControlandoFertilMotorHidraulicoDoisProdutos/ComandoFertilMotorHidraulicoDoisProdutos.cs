/*
 * Provides the two-product hydraulic-motor variant of ComandoFertil as a sealed, serializable
 * subclass with no state of its own. Its constructor forwards two doses and two rate columns to
 * the base, and Clone copies those four values into a new instance.
 */
using System;
using System.Runtime.Serialization;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilMotorHidraulicoDoisProdutos
{
    [Serializable]
    public sealed class ComandoFertilMotorHidraulicoDoisProdutos: ComandoFertil, Cloneable<ComandoFertilMotorHidraulicoDoisProdutos>
    {
        #region .: Construtors :.

        /// <summary>
        /// Arguments go to the base by name for the columns, so their order there need not match;
        /// taxaVariada is not forwarded.
        /// </summary>
        public ComandoFertilMotorHidraulicoDoisProdutos(float doseProduto1, float doseProduto2, bool taxaVariada, TaxaVariadaColuna taxaVariadaColunaP1, TaxaVariadaColuna taxaVariadaColunaP2) : base(doseProduto1, doseProduto2, taxaVariadaColunaP1: taxaVariadaColunaP1, taxaVariadaColunaP2: taxaVariadaColunaP2)
        {

        }

        /// <summary>
        /// Both doses and columns keep the base parameterless defaults.
        /// </summary>
        public ComandoFertilMotorHidraulicoDoisProdutos()
            : base()
        {

        }
        #endregion
        #region .: Construtor para Serialização :.
        /// <summary>
        /// Both products' values come back through the base constructor.
        /// </summary>
        private ComandoFertilMotorHidraulicoDoisProdutos(SerializationInfo info, StreamingContext context) : base(info, context)
        {
          
        }

        #endregion
        #region .: Clone :.

        /// <summary>
        /// Copies only both doses and both columns; the TaxaVariada argument is dropped by the
        /// constructor again.
        /// </summary>
        public ComandoFertilMotorHidraulicoDoisProdutos Clone()
        {
            return new ComandoFertilMotorHidraulicoDoisProdutos(DoseProduto1, DoseProduto2, TaxaVariada, TaxaVariadaColunaP1, TaxaVariadaColunaP2);
        }

        object ICloneable.Clone()
        {
            return Clone();
        }
        #endregion
        #region .: Public Methods :.



        /// <summary>
        /// Serialization adds nothing here; the base writes every field.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        #endregion

    }
}

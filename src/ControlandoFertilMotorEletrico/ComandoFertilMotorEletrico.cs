/*
 * Provides the electric-motor variant of ComandoFertil as a sealed, serializable subclass that
 * adds no state; construction, cloning and serialization all pass through to the base.
 */
using System;
using System.Runtime.Serialization;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilMotorEletrico
{
    [Serializable]
    public sealed class ComandoFertilMotorEletrico: ComandoFertil, Cloneable<ComandoFertilMotorEletrico>
    {
        #region .: Construtors :.

        /// <summary>
        /// Only dose and the product 1 column are passed up; taxaVariada is accepted but not used.
        /// </summary>
        public ComandoFertilMotorEletrico(float dose, bool taxaVariada, TaxaVariadaColuna taxaVariadaColunaP1) : base(dose, taxaVariadaColunaP1: taxaVariadaColunaP1)
        {

        }

        public ComandoFertilMotorEletrico()
            : base()
        {

        }
        #endregion
        #region .: Construtor para Serialização :.
        /// <summary>
        /// Every field is restored by the base constructor.
        /// </summary>
        private ComandoFertilMotorEletrico(SerializationInfo info, StreamingContext context) : base(info, context)
        {
          
        }

        #endregion
        #region .: Clone :.

        /// <summary>
        /// The copy holds only what this constructor forwards, the first dose and its column.
        /// </summary>
        public ComandoFertilMotorEletrico Clone()
        {
            return new ComandoFertilMotorEletrico(DoseProduto1, TaxaVariada, TaxaVariadaColunaP1);
        }

        object ICloneable.Clone()
        {
            return Clone();
        }
        #endregion
        #region .: Public Methods :.



        /// <summary>
        /// The serialized form is exactly the base form.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        #endregion

    }
}

/*
 * Event for a controlled device that carries one product quantity as a float. The quantity is
 * stored in a backing field whose setter raises PropertyChanged by hand, only when the value
 * actually changes. For serialization, GetObjectData writes the base data and then the quantity
 * under its property name, and the private constructor reads it back under that same key.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using PropertyChanged;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.Eventos
{
    
    /// <summary>
    /// DoNotNotify keeps the PropertyChanged weaver from adding its own notifications, since the
    /// setter raises the event itself.
    /// </summary>
    [Serializable]
    [DoNotNotify]
    public sealed class ComandoFertilCapacidadeDoTanqueAlterado : EventoDispositivoControlando, INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _quantidadeProduto;

        #region Constructor(s)

        public ComandoFertilCapacidadeDoTanqueAlterado(IdentidadeDispositivoControlando identidade,
            float quantidadeProduto) : base(identidade)
        {
            // Goes through the setter; no handler can be subscribed yet, so no handler runs.
            QuantidadeProduto = quantidadeProduto;
        }

        public ComandoFertilCapacidadeDoTanqueAlterado()
        {
            // The field already holds 0, so the setter returns early and no event is raised.
            QuantidadeProduto = 0;
        }

        #endregion

        #region Private Constructor(s)

        private ComandoFertilCapacidadeDoTanqueAlterado(SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
            // Reads the float under the same nameof key that GetObjectData writes; renaming the
            // property changes the key.
            QuantidadeProduto = info.GetSingle(nameof(QuantidadeProduto));
        }

        #endregion
        [Display(Name = "QuantidadeProduto")]
        public float QuantidadeProduto
        {
            get => _quantidadeProduto;
            set {
                // Exact float comparison: setting 5 twice raises the event only once.
                if (_quantidadeProduto == value) return;
                _quantidadeProduto = value;
                this.RaisePropertyChanged(new PropertyChangedEventArgs("QuantidadeProduto"));
            }
        }


        #region Protected Method(s)

        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(nameof(QuantidadeProduto), QuantidadeProduto);
        }
        #endregion

        /// <summary>
        /// NonSerialized keeps subscribers out of the stream, so a deserialized event starts with
        /// none.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional call makes raising with no subscribers a no-op.
        /// </summary>
        private void RaisePropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);
    }
}

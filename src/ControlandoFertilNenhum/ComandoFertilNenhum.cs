/*
 * A ComandoFertil subtype with no state of its own: it adds nothing to the base's serialized data,
 * and cloning produces a fresh default instance.
 */
using System;
using System.Runtime.Serialization;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.ControlandoFertilNenhum
{
    [Serializable]
    public sealed class ComandoFertilNenhum : ComandoFertil, Cloneable<ComandoFertilNenhum>, ICloneable
    {
        #region Constructor(s)
        
        public ComandoFertilNenhum()
        {
        }
        #endregion

        #region Private Constructor(s)
        /// <summary>
        /// Deserialization passes everything to the base, since this type writes no extra values.
        /// </summary>
        private ComandoFertilNenhum(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
        #region Public Method(s)

        /// <summary>
        /// Returns a new default instance; base values set on this instance are not carried over.
        /// </summary>
        public ComandoFertilNenhum Clone() => new ComandoFertilNenhum();
        #endregion

        #region Explicit Interface

        object ICloneable.Clone() => Clone();

        #endregion
        #region Protected Method(s)

        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only base data is written, matching the private constructor, which only reads
            // through the base.
            base.GetObjectData(info, context);
            
        }
        #endregion
        
    }
}

/*
 * Event for a controlled device that carries a simulated speed in km/h and three doses. Every
 * property is get-only, so the values are fixed once a constructor runs. The doses are optional
 * and default to 0. GetObjectData writes the base data and the four values under their property
 * names, and the private constructor restores them from those same keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Mathematics.Model.Dimensions.Speed;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.Eventos
{
    [Serializable]
    public sealed class ComandoFertilVelocidadeSimuladaAlterado : EventoDispositivoControlando
    {
        #region Constructor(s)

        /// <summary>
        /// Example: passing new KilometrePerHour(8) and 120 gives Dose1 120, with Dose2 and Dose3
        /// left at 0.
        /// </summary>
        public ComandoFertilVelocidadeSimuladaAlterado(IdentidadeDispositivoControlando identidade, 
            KilometrePerHour velocidadeSimulada,float dose1 = 0,float dose2 = 0,float dose3 = 0) : base(identidade)
        {
            VelocidadeSimulada = velocidadeSimulada;
            Dose1 = dose1;
            Dose2 = dose2;
            Dose3 = dose3;
        }

        public ComandoFertilVelocidadeSimuladaAlterado()
        {
            // The default event is a zero speed with all three doses at 0.
            VelocidadeSimulada = new KilometrePerHour(0);
            Dose1 = 0;
            Dose2 = 0;
            Dose3 = 0;
        }

        #endregion

        #region Private Constructor(s)

        private ComandoFertilVelocidadeSimuladaAlterado(SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
            // The speed is read back as a KilometrePerHour, matching the type written under this
            // key.
            VelocidadeSimulada = info.GetValue<KilometrePerHour>(nameof(VelocidadeSimulada));
            Dose1 = info.GetSingle(nameof(Dose1));
            Dose2 = info.GetSingle(nameof(Dose2));
            Dose3 = info.GetSingle(nameof(Dose3));
        }
        #endregion
        #region Public Property(s)
        /// <summary>
        /// Get-only auto-properties can still be assigned in constructors, which is the only place
        /// these values are set.
        /// </summary>
        [Display(Name = "VelocidadeSimulada")]
        public KilometrePerHour VelocidadeSimulada { get;}
        [Display(Name = "Dose1")]
        public float Dose1 { get;}
        [Display(Name = "Dose2")]
        public float Dose2 { get;}
        [Display(Name = "Dose3")]
        public float Dose3 { get;}
        #endregion

        #region Protected Method(s)

        /// <summary>
        /// Keys come from nameof, so renaming a property breaks reading of data written under the
        /// old name.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(nameof(VelocidadeSimulada), VelocidadeSimulada);
            info.AddValue(nameof(Dose1), Dose1);
            info.AddValue(nameof(Dose2), Dose2);
            info.AddValue(nameof(Dose3), Dose3);
        }
        #endregion
    }
}

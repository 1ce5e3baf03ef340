/*
 * Defines a serializable command asking a controlled device to run an RPM test for one section and
 * product, with a maximum RPM and how long the motor should run. The parameterless and
 * identity-only constructors fill in defaults of 1000 RPM and 40 seconds, while the full
 * constructor takes every value from its caller. GetObjectData writes the five fields under string
 * keys after the base data, and the private serialization constructor reads those same keys back,
 * so the two must be changed together.
 */
using System;
using System.Runtime.Serialization;
using Solribex.Framework.Aplicacao.Messaging;
using PropertyChanged;
using System.ComponentModel.DataAnnotations;
using Solribex.Maquina.Controladores.Mensagens.Controladores;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Mathematics.Model.Dimensions.Time; 

namespace Solribex.Maquina.Controladores.Mensagens.Fertil
{
    /// <summary>
    /// The PropertyChanged weaver adds change notification to the settable properties at build
    /// time.
    /// </summary>
    [Serializable]
    [AddINotifyPropertyChangedInterface]
    public sealed class ComandoFertilTestRPM : RequisicaoDispositivoControlando, Command<AvisosControlador>
    {
        #region Constructor

        /// <summary>
        /// Secao stays 0 here, because it is get-only and only the full and serialization
        /// constructors assign it.
        /// </summary>
        public ComandoFertilTestRPM()
            : base()
        {
            RpmMaximo = 1000;
            TempoParaMotorRodar = new Second(40);
        }

        /// <summary>
        /// No defaults apply on this path: passing 0 for rpmMaximo gives 0, not 1000.
        /// </summary>
        public ComandoFertilTestRPM(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, bool iniciarTeste, int secao, float rpmMaximo, Second tempoParaMotorRodar, EnumProduto enumProduto)
            : base(solicitante, identidade)
        {
            Secao = secao;
            RpmMaximo = rpmMaximo;
            TempoParaMotorRodar = tempoParaMotorRodar;
            IniciarTeste = iniciarTeste;
            EnumProduto = enumProduto;
        }

        public ComandoFertilTestRPM(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade)
            : base(solicitante, identidade)
        {
            RpmMaximo = 1000;
            TempoParaMotorRodar = new Second(40);
        }

        #endregion

        #region .: Construtor para Serialização :.

        /// <summary>
        /// A key absent from info makes its Get call throw, so every key written by GetObjectData
        /// must be present.
        /// </summary>
        private ComandoFertilTestRPM(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Secao = info.GetInt32("Secao");
            RpmMaximo = info.GetSingle("RpmMaximo");
            TempoParaMotorRodar = info.GetValue<Second>("TempoParaMotorRodar");
            EnumProduto = (EnumProduto)info.GetByte("EnumProduto");
            IniciarTeste = info.GetBoolean("IniciarTeste");
        }
        #endregion
        
        #region .: Propriedades :.
        /// <summary>
        /// Has no setter, so after construction it cannot change.
        /// </summary>
        [Display(Name = "Secao")]
        public int Secao { get; }

        [Display(Name = "Rpm Maximo")]
        public float RpmMaximo { get; set; }

        [Display(Name = "TempoParaMotorRodar")]
        public Second TempoParaMotorRodar { get; set; }

        [Display(Name = "EnumProduto")]
        public EnumProduto EnumProduto { get; set; }

        [Display(Name = "IniciarTeste")]
        public bool IniciarTeste { get; set; }

        #endregion
        #region .: Public Methods :.
        /// <summary>
        /// Base data goes first, then each field under the exact key the serialization constructor
        /// reads.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue<int>("Secao", Secao);
            info.AddValue<float>("RpmMaximo", RpmMaximo);
            info.AddValue<Second>("TempoParaMotorRodar", TempoParaMotorRodar);
            info.AddValue<EnumProduto>("EnumProduto", EnumProduto);
            info.AddValue<bool>("IniciarTeste", IniciarTeste);
        }

        #endregion
    }
}

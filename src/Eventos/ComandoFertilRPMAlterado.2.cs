/*
 * Defines a serializable event carrying a section, maximum RPM, product and a test-start flag, the
 * same fields as ComandoFertilTestRPM except the motor run time. The parameterless constructor
 * presets 1000 RPM; the identity constructor takes every value as given. GetObjectData and the
 * private serialization constructor share four string keys, so renaming one on either side breaks
 * reading back saved events.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using System.Runtime.Serialization;
using PropertyChanged;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil.Eventos
{
    [Serializable]
    [AddINotifyPropertyChangedInterface]
    public sealed class ComandoFertilRPMAlterado : EventoDispositivoControlando
    {
        #region Constructor
        /// <summary>
        /// Secao stays 0 here because only the other constructors can set it.
        /// </summary>
        public ComandoFertilRPMAlterado()
            : base()
        {
            RpmMaximo = 1000;
        }

        /// <summary>
        /// Unlike the parameterless path, no default is applied: rpmMaximo is stored exactly as
        /// passed, even 0.
        /// </summary>
        public ComandoFertilRPMAlterado(IdentidadeDispositivoControlando identidade, bool iniciarTeste, int secao, float rpmMaximo, EnumProduto enumProduto) : base(identidade)
        {
            Secao = secao;
            RpmMaximo = rpmMaximo;
            IniciarTeste = iniciarTeste;
            EnumProduto = enumProduto;
        }
        #endregion

        #region .: Construtor para Serialização :.

        /// <summary>
        /// Reads the keys GetObjectData writes; a missing key makes its Get call throw.
        /// </summary>
        private ComandoFertilRPMAlterado(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Secao = info.GetInt32("Secao");
            RpmMaximo = info.GetSingle("RpmMaximo");
            EnumProduto = (EnumProduto)info.GetByte("EnumProduto");
            IniciarTeste = info.GetBoolean("IniciarTeste");
        }

        #endregion

        #region .: Propriedades :.
        /// <summary>
        /// Get-only, so only a constructor sets it.
        /// </summary>
        [Display(Name = "Secao")]
        public int Secao { get; }

        [Display(Name = "Rpm Maximo")]
        public float RpmMaximo { get; set; }

        [Display(Name = "EnumProduto")]
        public EnumProduto EnumProduto { get; set; }

        [Display(Name = "IniciarTeste")]
        public bool IniciarTeste { get; set; }

        #endregion

        #region .: Public Methods :.

        /// <summary>
        /// The base is written first, then the four fields under the keys the serialization
        /// constructor expects.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue<int>("Secao", Secao);
            info.AddValue<float>("RpmMaximo", RpmMaximo);
            info.AddValue<EnumProduto>("EnumProduto", EnumProduto);
            info.AddValue<bool>("IniciarTeste", IniciarTeste);
        }

        #endregion
    }
}

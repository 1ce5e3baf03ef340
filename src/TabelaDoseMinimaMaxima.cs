/*
 * One row of a minimum/maximum dose table for a given speed: the maximum rpm and dose, the minimum
 * rpm and dose, and whether the row is calibrated. Each property keeps its value in a private
 * field, and its setter raises PropertyChanged by hand only when the value changes. The class
 * serializes itself through ISerializable: GetObjectData writes the six values under their
 * property names, and the protected constructor reads them back under those same keys. Equality
 * compares the speed and the flag directly and the four floats within 0.001. The hash uses only
 * the speed and the flag.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using PropertyChanged;
using Solribex.Mathematics.Model.Dimensions.Speed;

namespace Solribex.Maquina.Controladores.Mensagens.Fertil
{
    [Serializable]
    [DoNotNotify]
    public class TabelaDoseMinimaMaxima : Cloneable<TabelaDoseMinimaMaxima>, ICloneable, ISerializable, IEquatable<TabelaDoseMinimaMaxima>, INotifyPropertyChanged
    {
        #region Constructor(s)

        /// <summary>
        /// The values go through the setters, but no handler can be subscribed yet, so no handler
        /// runs.
        /// </summary>
        public TabelaDoseMinimaMaxima(KilometrePerHour velocidade, float rpmMaximo, float doseMaximo, float rpmMinimo,
            float doseMinimo,bool calibrado)
        {
            Velocidade = velocidade;
            RpmMaximo = rpmMaximo;
            DoseMaximo = doseMaximo;
            RpmMinimo = rpmMinimo;
            DoseMinimo = doseMinimo;
            Calibrado = calibrado;
        }

        /// <summary>
        /// Every float already starts at 0 and the flag at false, so those setters return early
        /// without raising the event.
        /// </summary>
        public TabelaDoseMinimaMaxima()
        {
            Velocidade = new KilometrePerHour(0);
            RpmMaximo = 0;
            DoseMaximo = 0;
            RpmMinimo = 0;
            DoseMinimo = 0;
            Calibrado = false;
        }

        #endregion

        #region Protected Constructor(s)

        /// <summary>
        /// Protected so that derived types can chain to it; the keys read here must stay in step
        /// with GetObjectData.
        /// </summary>
        protected TabelaDoseMinimaMaxima(SerializationInfo info, StreamingContext context)
        {
            // info is checked with Requires.NotNull before anything is read.
            Requires.NotNull(info, nameof(info));
            Velocidade = info.GetNotNullValue<KilometrePerHour>(nameof(Velocidade));
            RpmMaximo = info.GetSingle(nameof(RpmMaximo));
            DoseMaximo = info.GetSingle(nameof(DoseMaximo));
            RpmMinimo = info.GetSingle(nameof(RpmMinimo));
            DoseMinimo = info.GetSingle(nameof(DoseMinimo));
            Calibrado = info.GetNotNullValue<bool>(nameof(Calibrado));
        }
        #endregion
        #region Public Property(s)

        public KilometrePerHour Velocidade
        {
            get => _velocidade;
            set {
                // Compared with KilometrePerHour's == operator; an equal speed raises no event.
                if (_velocidade == value) return;
                _velocidade = value;
                this.RaisePropertyChanged(new PropertyChangedEventArgs("Velocidade"));
            }
        }

        public float RpmMaximo
        {
            get => _rpmMaximo;
            set {
                // Exact float comparison: assigning 120 to a row that already holds 120 raises
                // nothing.
                if (_rpmMaximo == value) return;
                _rpmMaximo = value;
                this.RaisePropertyChanged(new PropertyChangedEventArgs("RpmMaximo"));
            }
        }

        public float DoseMaximo
        {
            get => _doseMaximo;
            set {
                if (_doseMaximo == value) return;
                _doseMaximo = value;
                this.RaisePropertyChanged(new PropertyChangedEventArgs("DoseMaximo"));
            }
        }

        public float RpmMinimo
        {
            get => _rpmMinimo;
            set {
                if (_rpmMinimo == value) return;
                _rpmMinimo = value;
                this.RaisePropertyChanged(new PropertyChangedEventArgs("RpmMinimo"));
            }
        }

        public float DoseMinimo
        {
            get => _doseMinimo;
            set {
                if (_doseMinimo == value) return;
                _doseMinimo = value;
                this.RaisePropertyChanged(new PropertyChangedEventArgs("DoseMinimo"));
            }
        }

        public bool Calibrado
        {
            get => _calibrado;
            set {
                if (_calibrado == value) return;
                _calibrado = value;
                this.RaisePropertyChanged(new PropertyChangedEventArgs("Calibrado"));
            }
        }
        #endregion

        #region Public Method(s)

        /// <summary>
        /// Builds a new row from the current values, so later changes to the copy do not touch this
        /// row; subscribers are not copied.
        /// </summary>
        public TabelaDoseMinimaMaxima Clone() => new TabelaDoseMinimaMaxima(Velocidade, RpmMaximo, DoseMaximo, RpmMinimo,
            DoseMinimo,Calibrado);

        public bool Equals(TabelaDoseMinimaMaxima other)
        {
            // With no == operator defined on this class, this null check compares references.
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            // Floats match within 0.001: a RpmMaximo of 100 against 100.0005 differs by 0.0005,
            // which counts as equal, while 100.002 does not.
            return Velocidade == other.Velocidade && Math.Abs(RpmMaximo - other.RpmMaximo) < .001f &&
                   Math.Abs(DoseMaximo-other.DoseMaximo) < .001f && Math.Abs(RpmMinimo-other.RpmMinimo) < .001f &&
                    (Math.Abs(DoseMinimo-other.DoseMinimo) < .001f && Calibrado == other.Calibrado);
        }

        public override bool Equals(object obj)
        {
            // A null or non-matching obj fails the type pattern and returns false.
            return ReferenceEquals(this, obj) || obj is TabelaDoseMinimaMaxima other && Equals(other);
        }

        /// <summary>
        /// Hashing only the speed and the flag, which Equals compares directly, keeps rows that are
        /// equal within the float tolerance on the same hash.
        /// </summary>
        public override int GetHashCode() => HashCode.Combine(Velocidade, Calibrado);

        /// <summary>
        /// Writes exactly the six keys that the protected constructor reads; adding a property
        /// requires changing both.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Requires.NotNull(info, nameof(info));
            info.AddValue(nameof(Velocidade), Velocidade);
            info.AddValue(nameof(RpmMaximo), RpmMaximo);
            info.AddValue(nameof(DoseMaximo), DoseMaximo);
            info.AddValue(nameof(RpmMinimo), RpmMinimo);
            info.AddValue(nameof(DoseMinimo), DoseMinimo);
            info.AddValue(nameof(Calibrado), Calibrado);
        }

        object ICloneable.Clone() => this.Clone();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private KilometrePerHour _velocidade;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _rpmMaximo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _doseMaximo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _rpmMinimo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _doseMinimo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _calibrado;

        /// <summary>
        /// Raising with no subscribers does nothing; being protected lets derived types raise the
        /// event too.
        /// </summary>
        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);

        /// <summary>
        /// NonSerialized keeps subscribers out of the stream, so a deserialized row starts with
        /// none.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
}

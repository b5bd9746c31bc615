/*
 * Adds to the ProdutosTamanhos entity a set of VisualStateRule properties, each paired by name
 * with a data member such as Grade, Quebra1 to Quebra5 or Tamanho1 to Tamanho48, and two methods
 * named for the add and delete steps. Each rule property has the same shape: a getter that returns
 * its underscore-prefixed backing field, and a setter that stores a new value and calls
 * RaisePropertyChanged only when the value differs. The rule properties and BusinessControl are
 * marked XmlIgnore and IgnoreDataMember, so XmlSerializer and DataContractSerializer leave them
 * out of a serialized record. OnAfterAdd stamps PrefixoErpOrigem with a random non-negative Int32.
 */
using System;
using Beltaro.Tools;
using Beltaro.Data;
using System.Runtime.Serialization;
using Beltaro.Omni.Stage.ERP.EDM;
namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    public partial class ProdutosTamanhos : Beltaro.Data.Entity
    {
        /// <summary>
        /// Overwrites whatever PrefixoErpOrigem held before the call, and nothing here stops two
        /// records from drawing the same number, because 31 random bits carry no uniqueness
        /// guarantee. Worked example: if the Guid's first four bytes are FB FF FF FF, BitConverter
        /// on a little-endian machine reads them as -5, and -5 &amp; int.MaxValue clears the top
        /// bit to give 2147483643. The result always lies between 0 and 2147483647.
        /// </summary>
        public void OnAfterAdd()
        {
            // The first four bytes of a fresh Guid give an Int32 that is random across records.
            // Masking off the sign bit makes it non-negative, so zero is possible. This value is
            // only set on add, so a record keeps its prefix across later saves.
            this.PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        #region Member 

        /// <summary>
        /// Always returns null, so code that reads BusinessControl from this entity gets no
        /// IBusinessContextControl and must handle a null result. The two attributes keep the
        /// property out of both XML and data-contract output, so the serializers never evaluate it.
        /// </summary>
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Holds the rule paired by name with DataParaTransferencia. Because of XmlIgnore and
        /// IgnoreDataMember the rule is not written when the entity is serialized, so it does not
        /// survive a serialize-and-deserialize round trip and has to be assigned again on such a
        /// copy.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                // The inequality check stops a repeated assignment of an equal rule from raising
                // PropertyChanged; without it, every set, even one that changes nothing, would
                // notify listeners and could trigger needless refresh work in them.
                if ((_DataParaTransferenciaStateRule != value))
                {
                    _DataParaTransferenciaStateRule = value;
                    // The property name is passed as a string literal, so it must be edited by
                    // hand whenever the property is renamed, or listeners will receive a name that
                    // no longer matches any property.
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Grade. GradeBase and GradeCodigo follow with their own fields and
        /// notifications, so changing any one of the three rules leaves the other two and their
        /// listeners untouched.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule GradeStateRule
        {
            get
            {
                return _GradeStateRule;
            }
            set
            {
                // Assignment comes before notification inside this branch, so by the time
                // RaisePropertyChanged runs the field already holds the new rule and a handler
                // that reads GradeStateRule sees the updated value, not the old one.
                if ((_GradeStateRule != value))
                {
                    _GradeStateRule = value;
                    this.RaisePropertyChanged("GradeStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for GradeBase, kept separate from the GradeStateRule above; a listener watching for
        /// "GradeStateRule" is not told when this one changes, because the notification string here
        /// is "GradeBaseStateRule".
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule GradeBaseStateRule
        {
            get
            {
                return _GradeBaseStateRule;
            }
            set
            {
                if ((_GradeBaseStateRule != value))
                {
                    _GradeBaseStateRule = value;
                    this.RaisePropertyChanged("GradeBaseStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for GradeCodigo. Like the other Grade rules, its setter raises only its own name,
        /// so code reacting to several Grade rules has to subscribe to each name it cares about.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule GradeCodigoStateRule
        {
            get
            {
                return _GradeCodigoStateRule;
            }
            set
            {
                if ((_GradeCodigoStateRule != value))
                {
                    _GradeCodigoStateRule = value;
                    this.RaisePropertyChanged("GradeCodigoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for IdAtributo, following the same compare, store and notify order as every other
        /// rule property in this class.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdAtributoStateRule
        {
            get
            {
                return _IdAtributoStateRule;
            }
            set
            {
                if ((_IdAtributoStateRule != value))
                {
                    _IdAtributoStateRule = value;
                    this.RaisePropertyChanged("IdAtributoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule paired with PrefixoErpOrigem, the value that OnAfterAdd fills with a random number.
        /// Setting this rule does not touch the prefix, and OnAfterAdd does not touch this rule, so
        /// the two change independently.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                return _PrefixoErpOrigemStateRule;
            }
            set
            {
                if ((_PrefixoErpOrigemStateRule != value))
                {
                    _PrefixoErpOrigemStateRule = value;
                    this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for NumeroQuebras, separate from the five QuebraN rules below; changing it raises
        /// only "NumeroQuebrasStateRule" and updates none of the Quebra1 to Quebra5 rules.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule NumeroQuebrasStateRule
        {
            get
            {
                return _NumeroQuebrasStateRule;
            }
            set
            {
                if ((_NumeroQuebrasStateRule != value))
                {
                    _NumeroQuebrasStateRule = value;
                    this.RaisePropertyChanged("NumeroQuebrasStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for NumeroTamanhos, separate from the Tamanho1 to Tamanho48 rules; setting it
        /// changes no TamanhoN rule and raises only its own property name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule NumeroTamanhosStateRule
        {
            get
            {
                return _NumeroTamanhosStateRule;
            }
            set
            {
                if ((_NumeroTamanhosStateRule != value))
                {
                    _NumeroTamanhosStateRule = value;
                    this.RaisePropertyChanged("NumeroTamanhosStateRule");
                }
            }
        }

        /// <summary>
        /// First of five Quebra rules, Quebra1 through Quebra5, each backed by its own field and
        /// announced under its own name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Quebra1StateRule
        {
            get
            {
                return _Quebra1StateRule;
            }
            set
            {
                // When the incoming value compares equal to the stored one under !=, the setter
                // neither assigns nor raises anything, so the call has no visible effect.
                if ((_Quebra1StateRule != value))
                {
                    _Quebra1StateRule = value;
                    this.RaisePropertyChanged("Quebra1StateRule");
                }
            }
        }

        /// <summary>
        /// Second Quebra rule; its field and notification string differ from Quebra1's only in the
        /// digit, so an edit copied from a neighbouring block must change both of them.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Quebra2StateRule
        {
            get
            {
                return _Quebra2StateRule;
            }
            set
            {
                if ((_Quebra2StateRule != value))
                {
                    _Quebra2StateRule = value;
                    this.RaisePropertyChanged("Quebra2StateRule");
                }
            }
        }

        /// <summary>
        /// Third Quebra rule, with the same setter pattern as the others.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Quebra3StateRule
        {
            get
            {
                return _Quebra3StateRule;
            }
            set
            {
                if ((_Quebra3StateRule != value))
                {
                    _Quebra3StateRule = value;
                    this.RaisePropertyChanged("Quebra3StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Quebra4StateRule
        {
            get
            {
                return _Quebra4StateRule;
            }
            set
            {
                if ((_Quebra4StateRule != value))
                {
                    _Quebra4StateRule = value;
                    this.RaisePropertyChanged("Quebra4StateRule");
                }
            }
        }

        /// <summary>
        /// Last of the five Quebra rules in this class.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Quebra5StateRule
        {
            get
            {
                return _Quebra5StateRule;
            }
            set
            {
                if ((_Quebra5StateRule != value))
                {
                    _Quebra5StateRule = value;
                    this.RaisePropertyChanged("Quebra5StateRule");
                }
            }
        }

        /// <summary>
        /// The Tamanho rules cover Tamanho1 to Tamanho48 but are declared in text sort order:
        /// Tamanho1, then Tamanho10 to Tamanho19, then Tamanho2, Tamanho20 to Tamanho29, and so on,
        /// so Tamanho9StateRule is the last of them. Search by name rather than by position when
        /// editing one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho1StateRule
        {
            get
            {
                return _Tamanho1StateRule;
            }
            set
            {
                if ((_Tamanho1StateRule != value))
                {
                    // Stores the rule first so that a handler reading Tamanho1StateRule during the
                    // notification already sees the new value.
                    _Tamanho1StateRule = value;
                    this.RaisePropertyChanged("Tamanho1StateRule");
                }
            }
        }

        /// <summary>
        /// Placed right after Tamanho1 because of the text ordering. Its field and notification
        /// string differ from Tamanho1's only by the trailing digit, so a copied block must have
        /// both changed or it will update or announce the wrong member.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho10StateRule
        {
            get
            {
                return _Tamanho10StateRule;
            }
            set
            {
                if ((_Tamanho10StateRule != value))
                {
                    _Tamanho10StateRule = value;
                    this.RaisePropertyChanged("Tamanho10StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho11StateRule
        {
            get
            {
                return _Tamanho11StateRule;
            }
            set
            {
                if ((_Tamanho11StateRule != value))
                {
                    _Tamanho11StateRule = value;
                    this.RaisePropertyChanged("Tamanho11StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Tamanho12; it is independent of Tamanho1 and Tamanho2 even though it sits
        /// between them in this file.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho12StateRule
        {
            get
            {
                return _Tamanho12StateRule;
            }
            set
            {
                if ((_Tamanho12StateRule != value))
                {
                    _Tamanho12StateRule = value;
                    this.RaisePropertyChanged("Tamanho12StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho13StateRule
        {
            get
            {
                return _Tamanho13StateRule;
            }
            set
            {
                if ((_Tamanho13StateRule != value))
                {
                    _Tamanho13StateRule = value;
                    this.RaisePropertyChanged("Tamanho13StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho14StateRule
        {
            get
            {
                return _Tamanho14StateRule;
            }
            set
            {
                if ((_Tamanho14StateRule != value))
                {
                    _Tamanho14StateRule = value;
                    this.RaisePropertyChanged("Tamanho14StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho15StateRule
        {
            get
            {
                return _Tamanho15StateRule;
            }
            set
            {
                if ((_Tamanho15StateRule != value))
                {
                    _Tamanho15StateRule = value;
                    this.RaisePropertyChanged("Tamanho15StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Tamanho16; like each TamanhoN rule it raises only its own name, so a listener
        /// that wants every size rule must handle all 48 names.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho16StateRule
        {
            get
            {
                return _Tamanho16StateRule;
            }
            set
            {
                if ((_Tamanho16StateRule != value))
                {
                    _Tamanho16StateRule = value;
                    this.RaisePropertyChanged("Tamanho16StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho17StateRule
        {
            get
            {
                return _Tamanho17StateRule;
            }
            set
            {
                if ((_Tamanho17StateRule != value))
                {
                    _Tamanho17StateRule = value;
                    this.RaisePropertyChanged("Tamanho17StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho18StateRule
        {
            get
            {
                return _Tamanho18StateRule;
            }
            set
            {
                if ((_Tamanho18StateRule != value))
                {
                    _Tamanho18StateRule = value;
                    this.RaisePropertyChanged("Tamanho18StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Tamanho19, the last of the teens before the declarations jump back to Tamanho2.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho19StateRule
        {
            get
            {
                return _Tamanho19StateRule;
            }
            set
            {
                if ((_Tamanho19StateRule != value))
                {
                    _Tamanho19StateRule = value;
                    this.RaisePropertyChanged("Tamanho19StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Tamanho2, declared only after Tamanho10 to Tamanho19 because of the text
        /// ordering.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho2StateRule
        {
            get
            {
                return _Tamanho2StateRule;
            }
            set
            {
                if ((_Tamanho2StateRule != value))
                {
                    _Tamanho2StateRule = value;
                    this.RaisePropertyChanged("Tamanho2StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Tamanho20, opening the twenties block that follows Tamanho2.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho20StateRule
        {
            get
            {
                return _Tamanho20StateRule;
            }
            set
            {
                if ((_Tamanho20StateRule != value))
                {
                    _Tamanho20StateRule = value;
                    this.RaisePropertyChanged("Tamanho20StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho21StateRule
        {
            get
            {
                return _Tamanho21StateRule;
            }
            set
            {
                if ((_Tamanho21StateRule != value))
                {
                    _Tamanho21StateRule = value;
                    this.RaisePropertyChanged("Tamanho21StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho22StateRule
        {
            get
            {
                return _Tamanho22StateRule;
            }
            set
            {
                if ((_Tamanho22StateRule != value))
                {
                    _Tamanho22StateRule = value;
                    this.RaisePropertyChanged("Tamanho22StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho23StateRule
        {
            get
            {
                return _Tamanho23StateRule;
            }
            set
            {
                if ((_Tamanho23StateRule != value))
                {
                    _Tamanho23StateRule = value;
                    this.RaisePropertyChanged("Tamanho23StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho24StateRule
        {
            get
            {
                return _Tamanho24StateRule;
            }
            set
            {
                if ((_Tamanho24StateRule != value))
                {
                    _Tamanho24StateRule = value;
                    this.RaisePropertyChanged("Tamanho24StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho25StateRule
        {
            get
            {
                return _Tamanho25StateRule;
            }
            set
            {
                if ((_Tamanho25StateRule != value))
                {
                    _Tamanho25StateRule = value;
                    this.RaisePropertyChanged("Tamanho25StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho26StateRule
        {
            get
            {
                return _Tamanho26StateRule;
            }
            set
            {
                if ((_Tamanho26StateRule != value))
                {
                    _Tamanho26StateRule = value;
                    this.RaisePropertyChanged("Tamanho26StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho27StateRule
        {
            get
            {
                return _Tamanho27StateRule;
            }
            set
            {
                if ((_Tamanho27StateRule != value))
                {
                    _Tamanho27StateRule = value;
                    this.RaisePropertyChanged("Tamanho27StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho28StateRule
        {
            get
            {
                return _Tamanho28StateRule;
            }
            set
            {
                if ((_Tamanho28StateRule != value))
                {
                    _Tamanho28StateRule = value;
                    this.RaisePropertyChanged("Tamanho28StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Tamanho29, the last of the twenties before Tamanho3.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho29StateRule
        {
            get
            {
                return _Tamanho29StateRule;
            }
            set
            {
                if ((_Tamanho29StateRule != value))
                {
                    _Tamanho29StateRule = value;
                    this.RaisePropertyChanged("Tamanho29StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Tamanho3, which in this ordering comes after Tamanho29 and before Tamanho30.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho3StateRule
        {
            get
            {
                return _Tamanho3StateRule;
            }
            set
            {
                if ((_Tamanho3StateRule != value))
                {
                    _Tamanho3StateRule = value;
                    this.RaisePropertyChanged("Tamanho3StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Tamanho30, first of the thirties block.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho30StateRule
        {
            get
            {
                return _Tamanho30StateRule;
            }
            set
            {
                if ((_Tamanho30StateRule != value))
                {
                    _Tamanho30StateRule = value;
                    this.RaisePropertyChanged("Tamanho30StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho31StateRule
        {
            get
            {
                return _Tamanho31StateRule;
            }
            set
            {
                if ((_Tamanho31StateRule != value))
                {
                    _Tamanho31StateRule = value;
                    this.RaisePropertyChanged("Tamanho31StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho32StateRule
        {
            get
            {
                return _Tamanho32StateRule;
            }
            set
            {
                if ((_Tamanho32StateRule != value))
                {
                    _Tamanho32StateRule = value;
                    this.RaisePropertyChanged("Tamanho32StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho33StateRule
        {
            get
            {
                return _Tamanho33StateRule;
            }
            set
            {
                if ((_Tamanho33StateRule != value))
                {
                    _Tamanho33StateRule = value;
                    this.RaisePropertyChanged("Tamanho33StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho34StateRule
        {
            get
            {
                return _Tamanho34StateRule;
            }
            set
            {
                if ((_Tamanho34StateRule != value))
                {
                    _Tamanho34StateRule = value;
                    this.RaisePropertyChanged("Tamanho34StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho35StateRule
        {
            get
            {
                return _Tamanho35StateRule;
            }
            set
            {
                if ((_Tamanho35StateRule != value))
                {
                    _Tamanho35StateRule = value;
                    this.RaisePropertyChanged("Tamanho35StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Tamanho36; the notification string must stay identical to the property name for
        /// bindings on "Tamanho36StateRule" to react.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho36StateRule
        {
            get
            {
                return _Tamanho36StateRule;
            }
            set
            {
                if ((_Tamanho36StateRule != value))
                {
                    _Tamanho36StateRule = value;
                    this.RaisePropertyChanged("Tamanho36StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho37StateRule
        {
            get
            {
                return _Tamanho37StateRule;
            }
            set
            {
                if ((_Tamanho37StateRule != value))
                {
                    _Tamanho37StateRule = value;
                    this.RaisePropertyChanged("Tamanho37StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho38StateRule
        {
            get
            {
                return _Tamanho38StateRule;
            }
            set
            {
                if ((_Tamanho38StateRule != value))
                {
                    _Tamanho38StateRule = value;
                    this.RaisePropertyChanged("Tamanho38StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho39StateRule
        {
            get
            {
                return _Tamanho39StateRule;
            }
            set
            {
                if ((_Tamanho39StateRule != value))
                {
                    _Tamanho39StateRule = value;
                    this.RaisePropertyChanged("Tamanho39StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Tamanho4, placed after Tamanho39 by the text ordering.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho4StateRule
        {
            get
            {
                return _Tamanho4StateRule;
            }
            set
            {
                if ((_Tamanho4StateRule != value))
                {
                    _Tamanho4StateRule = value;
                    this.RaisePropertyChanged("Tamanho4StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Tamanho40. The forties block stops at Tamanho48, so after it the declarations
        /// move on to Tamanho5.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho40StateRule
        {
            get
            {
                return _Tamanho40StateRule;
            }
            set
            {
                if ((_Tamanho40StateRule != value))
                {
                    _Tamanho40StateRule = value;
                    this.RaisePropertyChanged("Tamanho40StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho41StateRule
        {
            get
            {
                return _Tamanho41StateRule;
            }
            set
            {
                if ((_Tamanho41StateRule != value))
                {
                    _Tamanho41StateRule = value;
                    this.RaisePropertyChanged("Tamanho41StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho42StateRule
        {
            get
            {
                return _Tamanho42StateRule;
            }
            set
            {
                if ((_Tamanho42StateRule != value))
                {
                    _Tamanho42StateRule = value;
                    this.RaisePropertyChanged("Tamanho42StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho43StateRule
        {
            get
            {
                return _Tamanho43StateRule;
            }
            set
            {
                if ((_Tamanho43StateRule != value))
                {
                    _Tamanho43StateRule = value;
                    this.RaisePropertyChanged("Tamanho43StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho44StateRule
        {
            get
            {
                return _Tamanho44StateRule;
            }
            set
            {
                if ((_Tamanho44StateRule != value))
                {
                    _Tamanho44StateRule = value;
                    this.RaisePropertyChanged("Tamanho44StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho45StateRule
        {
            get
            {
                return _Tamanho45StateRule;
            }
            set
            {
                if ((_Tamanho45StateRule != value))
                {
                    _Tamanho45StateRule = value;
                    this.RaisePropertyChanged("Tamanho45StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho46StateRule
        {
            get
            {
                return _Tamanho46StateRule;
            }
            set
            {
                if ((_Tamanho46StateRule != value))
                {
                    _Tamanho46StateRule = value;
                    this.RaisePropertyChanged("Tamanho46StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho47StateRule
        {
            get
            {
                return _Tamanho47StateRule;
            }
            set
            {
                if ((_Tamanho47StateRule != value))
                {
                    _Tamanho47StateRule = value;
                    this.RaisePropertyChanged("Tamanho47StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Tamanho48, the highest-numbered Tamanho rule in this class.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho48StateRule
        {
            get
            {
                return _Tamanho48StateRule;
            }
            set
            {
                if ((_Tamanho48StateRule != value))
                {
                    _Tamanho48StateRule = value;
                    this.RaisePropertyChanged("Tamanho48StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Tamanho5; from here to Tamanho9 the single-digit rules come in plain numeric
        /// order, since no two-digit numbers starting with 5 to 9 remain.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho5StateRule
        {
            get
            {
                return _Tamanho5StateRule;
            }
            set
            {
                if ((_Tamanho5StateRule != value))
                {
                    _Tamanho5StateRule = value;
                    this.RaisePropertyChanged("Tamanho5StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho6StateRule
        {
            get
            {
                return _Tamanho6StateRule;
            }
            set
            {
                if ((_Tamanho6StateRule != value))
                {
                    _Tamanho6StateRule = value;
                    this.RaisePropertyChanged("Tamanho6StateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho7StateRule
        {
            get
            {
                return _Tamanho7StateRule;
            }
            set
            {
                if ((_Tamanho7StateRule != value))
                {
                    _Tamanho7StateRule = value;
                    this.RaisePropertyChanged("Tamanho7StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Tamanho8, using the same compare, store and notify sequence as the rest.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho8StateRule
        {
            get
            {
                return _Tamanho8StateRule;
            }
            set
            {
                if ((_Tamanho8StateRule != value))
                {
                    _Tamanho8StateRule = value;
                    this.RaisePropertyChanged("Tamanho8StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Tamanho9, the last TamanhoN rule declared in this file, even though Tamanho48
        /// is numerically higher.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule Tamanho9StateRule
        {
            get
            {
                return _Tamanho9StateRule;
            }
            set
            {
                if ((_Tamanho9StateRule != value))
                {
                    _Tamanho9StateRule = value;
                    this.RaisePropertyChanged("Tamanho9StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for TamanhosDigitados, kept apart from the numbered Tamanho rules and
        /// NumeroTamanhos; setting it raises only "TamanhosDigitadosStateRule".
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule TamanhosDigitadosStateRule
        {
            get
            {
                return _TamanhosDigitadosStateRule;
            }
            set
            {
                // Equality guard as in the other setters: an equal value leaves the field as it is
                // and raises nothing.
                if ((_TamanhosDigitadosStateRule != value))
                {
                    _TamanhosDigitadosStateRule = value;
                    this.RaisePropertyChanged("TamanhosDigitadosStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for FiltroRep, excluded from XML and data-contract output like every other rule, so
        /// it is not carried in serialized data.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                if ((_FiltroRepStateRule != value))
                {
                    _FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for TabelaRep. Its setter follows the same order as the rest: compare, store, then
        /// raise "TabelaRepStateRule", so handlers already read the new rule.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if ((_TabelaRepStateRule != value))
                {
                    // The field is written before RaisePropertyChanged, keeping the getter
                    // consistent with the notification listeners receive.
                    _TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        #endregion

        public void OnBeforeDelete()
        {
        }
    }
}

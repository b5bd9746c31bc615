/*
 * Holds the visual-state rules for the profile screen: one VisualStateRule per scalar field and
 * one nested rule holder per child collection. Field rules are plain settable properties that
 * start null and raise PropertyChanged only when they change. Holder properties have no setter and
 * create their holder on first read, so every read returns the same instance and bindings to its
 * inner properties stay attached. None of these rules is serialized.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    public partial class TcsPerfil : Beltaro.Data.Entity
    {
        #region Members

        /// <summary>
        /// Field rules have no default; each getter returns null until a rule is assigned.
        /// </summary>
        private VisualStateRule _DescPerfilStateRule;
        private VisualStateRule _IdPerfilStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _IndicaPerfilBeltaroStateRule;
        private VisualStateRule _PerfilAutenticacaoStateRule;
        /// <summary>
        /// The getters below create these holders on demand, and the profile then keeps them for
        /// its lifetime.
        /// </summary>
        private TcsUsuarioPerfilVisualStateRule _TcsUsuarioPerfilListStateRule;
        private TcsPerfilRegraModuloVisualStateRule _TcsPerfilRegraModuloListStateRule;
        private TcsPerfilRegraColunaVisualStateRule _TcsPerfilRegraColunaListStateRule;
        private TcsPerfilRegraTransacaoVisualStateRule _TcsPerfilRegraTransacaoListStateRule;
        private TcsPerfilTransacaoFiltroVisualStateRule _TcsPerfilTransacaoFiltroListStateRule;

        #endregion

        #region Properties

        /// <summary>
        /// Rule to control the visual state of field DescPerfil.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescPerfilStateRule
        {
            get
            {
                return this._DescPerfilStateRule;
            }
            set
            {
                // The != test compares the rules, so assigning the current rule again raises no
                // event.
                if ((this._DescPerfilStateRule != value))
                {
                    this._DescPerfilStateRule = value;
                    // The name raised is the property name with its StateRule suffix, not the
                    // field name DescPerfil.
                    RaisePropertyChanged("DescPerfilStateRule");
                }
            }
        }

        /// <summary>
        /// Rule to control the visual state of field IdPerfil.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdPerfilStateRule
        {
            get
            {
                return this._IdPerfilStateRule;
            }
            set
            {
                // The rule for the IdPerfil field lives here on the profile; each nested holder
                // keeps its own IdPerfil rule for child rows.
                if ((this._IdPerfilStateRule != value))
                {
                    this._IdPerfilStateRule = value;
                    RaisePropertyChanged("IdPerfilStateRule");
                }
            }
        }

        /// <summary>
        /// Rule to control the visual state of field Inativo.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }
            set
            {
                // This rule is independent of the Inativo value: nothing here changes the rule
                // when the flag changes.
                if ((this._InativoStateRule != value))
                {
                    this._InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule to control the visual state of field IndicaPerfilBeltaro.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaPerfilBeltaroStateRule
        {
            get
            {
                return this._IndicaPerfilBeltaroStateRule;
            }
            set
            {
                if ((this._IndicaPerfilBeltaroStateRule != value))
                {
                    this._IndicaPerfilBeltaroStateRule = value;
                    RaisePropertyChanged("IndicaPerfilBeltaroStateRule");
                }
            }
        }

        /// <summary>
        /// Rule to control the visual state of field PerfilAutenticacao.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PerfilAutenticacaoStateRule
        {
            get
            {
                return this._PerfilAutenticacaoStateRule;
            }
            set
            {
                if ((this._PerfilAutenticacaoStateRule != value))
                {
                    this._PerfilAutenticacaoStateRule = value;
                    // Last field rule; it follows the same compare, store and raise order as the
                    // others.
                    RaisePropertyChanged("PerfilAutenticacaoStateRule");
                }
            }
        }

        /// <summary>
        /// View state rule for this class.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public TcsUsuarioPerfilVisualStateRule TcsUsuarioPerfilListStateRule
        {
            get
            {
                // Created on first read. Because there is no setter, the holder cannot be replaced
                // or cleared, and its PropertyChanged subscriptions persist.
                if (this._TcsUsuarioPerfilListStateRule == null)
                    this._TcsUsuarioPerfilListStateRule = new TcsUsuarioPerfilVisualStateRule();
                return this._TcsUsuarioPerfilListStateRule;
            }
        }

        /// <summary>
        /// View state rule for this class.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public TcsPerfilRegraModuloVisualStateRule TcsPerfilRegraModuloListStateRule
        {
            get
            {
                // The module-rule holder is created lazily in the same way; two reads return the
                // same object.
                if (this._TcsPerfilRegraModuloListStateRule == null)
                    this._TcsPerfilRegraModuloListStateRule = new TcsPerfilRegraModuloVisualStateRule();
                return this._TcsPerfilRegraModuloListStateRule;
            }
        }

        /// <summary>
        /// View state rule for this class.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public TcsPerfilRegraColunaVisualStateRule TcsPerfilRegraColunaListStateRule
        {
            get
            {
                if (this._TcsPerfilRegraColunaListStateRule == null)
                    this._TcsPerfilRegraColunaListStateRule = new TcsPerfilRegraColunaVisualStateRule();
                return this._TcsPerfilRegraColunaListStateRule;
            }
        }

        /// <summary>
        /// View state rule for this class.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public TcsPerfilRegraTransacaoVisualStateRule TcsPerfilRegraTransacaoListStateRule
        {
            get
            {
                if (this._TcsPerfilRegraTransacaoListStateRule == null)
                    this._TcsPerfilRegraTransacaoListStateRule = new TcsPerfilRegraTransacaoVisualStateRule();
                return this._TcsPerfilRegraTransacaoListStateRule;
            }
        }

        /// <summary>
        /// View state rule for this class.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public TcsPerfilTransacaoFiltroVisualStateRule TcsPerfilTransacaoFiltroListStateRule
        {
            get
            {
                // The filter holder is created the same way, and its first creation raises no
                // event.
                if (this._TcsPerfilTransacaoFiltroListStateRule == null)
                    this._TcsPerfilTransacaoFiltroListStateRule = new TcsPerfilTransacaoFiltroVisualStateRule();
                return this._TcsPerfilTransacaoFiltroListStateRule;
            }
        }

        #endregion
    }
}

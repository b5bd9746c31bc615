namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using System.Xml.Serialization;

    /// <summary>
    ///  Esta entidade representa o mapeamento ORM da tabela CADASTRO_CLI_FOR no banco de dados.
    /// </summary>
    /// <remarks>
    /// Camada: Repositório
    /// Instancia - é Similar a um objeto em c#. Governa os atributos e comportamentos.
    /// Ambiente - Todos.
    /// Precedência - C# 5.
    /// </remarks>
    public partial class CadastroCliFor : Entity
    {   
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - IdExcecaoGrupo.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdExcecaoGrupoStateRule
        {
            // Reads the backing field directly, so the value is whatever was last assigned through
            // the setter; nothing here computes or refreshes it.
            get
            {
                return _IdExcecaoGrupoStateRule;
            }
            set
            {
                // Change guard: an assignment that compares equal under the type's != operator
                // leaves the field untouched and raises no notification. This avoids redundant UI
                // refreshes and notification loops when a binding writes back the value it just
                // read.
                if (_IdExcecaoGrupoStateRule != value)
                {
                    // The field is stored before the notification is raised, so a listener that
                    // reads IdExcecaoGrupoStateRule from its handler already sees the new rule.
                    _IdExcecaoGrupoStateRule = value;
                    // The string must match the property name exactly, including case. A rename
                    // that leaves this literal behind makes bindings stop hearing about changes,
                    // and the compiler does not catch it.
                    this.RaisePropertyChanged("IdExcecaoGrupoStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - Im.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ImStateRule
        {
            get
            {
                return _ImStateRule;
            }
            // Same contract as the other state rules: store only on a real change, then notify
            // under the exact property name.
            set
            {
                if (_ImStateRule != value)
                {
                    _ImStateRule = value;
                    // Notification name must stay in step with the property name ImStateRule.
                    this.RaisePropertyChanged("ImStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - ImCobranca.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ImCobrancaStateRule
        {
            get
            {
                return _ImCobrancaStateRule;
            }
            set
            {
                // An equal value is ignored, so assigning the same rule twice raises a single
                // notification at most.
                if (_ImCobrancaStateRule != value)
                {
                    _ImCobrancaStateRule = value;
                    // Notification name must stay in step with the property name
                    // ImCobrancaStateRule.
                    this.RaisePropertyChanged("ImCobrancaStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - ImEntrega.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ImEntregaStateRule
        {
            get
            {
                return _ImEntregaStateRule;
            }
            set
            {
                // The guard keeps repeated assignments of the same rule from re-notifying the UI.
                if (_ImEntregaStateRule != value)
                {
                    _ImEntregaStateRule = value;
                    // Notification name must stay in step with the property name
                    // ImEntregaStateRule.
                    this.RaisePropertyChanged("ImEntregaStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - Inativo.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return _InativoStateRule;
            }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    // Notification name must stay in step with the property name InativoStateRule.
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - InclAutoGrpEcon.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule InclAutoGrpEconStateRule
        {
            get
            {
                return _InclAutoGrpEconStateRule;
            }
            set
            {
                if (_InclAutoGrpEconStateRule != value)
                {
                    _InclAutoGrpEconStateRule = value;
                    // Notification name must stay in step with the property name
                    // InclAutoGrpEconStateRule.
                    this.RaisePropertyChanged("InclAutoGrpEconStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - IndicaCliente.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaClienteStateRule
        {
            get
            {
                return _IndicaClienteStateRule;
            }
            set
            {
                if (_IndicaClienteStateRule != value)
                {
                    _IndicaClienteStateRule = value;
                    // Notification name must stay in step with the property name
                    // IndicaClienteStateRule.
                    this.RaisePropertyChanged("IndicaClienteStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - IndicaCprb.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaCprbStateRule
        {
            get
            {
                return _IndicaCprbStateRule;
            }
            set
            {
                if (_IndicaCprbStateRule != value)
                {
                    _IndicaCprbStateRule = value;
                    // Notification name must stay in step with the property name
                    // IndicaCprbStateRule.
                    this.RaisePropertyChanged("IndicaCprbStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - IndicadorFiscalTerceiro.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicadorFiscalTerceiroStateRule
        {
            get
            {
                return _IndicadorFiscalTerceiroStateRule;
            }
            set
            {
                if (_IndicadorFiscalTerceiroStateRule != value)
                {
                    _IndicadorFiscalTerceiroStateRule = value;
                    // Notification name must stay in step with the property name
                    // IndicadorFiscalTerceiroStateRule.
                    this.RaisePropertyChanged("IndicadorFiscalTerceiroStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - IndicaFilial.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaFilialStateRule
        {
            get
            {
                return _IndicaFilialStateRule;
            }
            set
            {
                if (_IndicaFilialStateRule != value)
                {
                    _IndicaFilialStateRule = value;
                    // Notification name must stay in step with the property name
                    // IndicaFilialStateRule.
                    this.RaisePropertyChanged("IndicaFilialStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - IndicaFornecedor.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaFornecedorStateRule
        {
            get
            {
                return _IndicaFornecedorStateRule;
            }
            set
            {
                if (_IndicaFornecedorStateRule != value)
                {
                    _IndicaFornecedorStateRule = value;
                    // Notification name must stay in step with the property name
                    // IndicaFornecedorStateRule.
                    this.RaisePropertyChanged("IndicaFornecedorStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - IndRepresentante.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndRepresentanteStateRule
        {
            get
            {
                return _IndRepresentanteStateRule;
            }
            set
            {
                if (_IndRepresentanteStateRule != value)
                {
                    _IndRepresentanteStateRule = value;
                    // Notification name must stay in step with the property name
                    // IndRepresentanteStateRule.
                    this.RaisePropertyChanged("IndRepresentanteStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - InscricaoSuframa.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule InscricaoSuframaStateRule
        {
            get
            {
                return _InscricaoSuframaStateRule;
            }
            set
            {
                if (_InscricaoSuframaStateRule != value)
                {
                    _InscricaoSuframaStateRule = value;
                    // Notification name must stay in step with the property name
                    // InscricaoSuframaStateRule.
                    this.RaisePropertyChanged("InscricaoSuframaStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - Irrf.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IrrfStateRule
        {
            get
            {
                return _IrrfStateRule;
            }
            set
            {
                if (_IrrfStateRule != value)
                {
                    _IrrfStateRule = value;
                    // Notification name must stay in step with the property name IrrfStateRule.
                    this.RaisePropertyChanged("IrrfStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - IsentoIcms.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IsentoIcmsStateRule
        {
            get
            {
                return _IsentoIcmsStateRule;
            }
            set
            {
                if (_IsentoIcmsStateRule != value)
                {
                    _IsentoIcmsStateRule = value;
                    // Notification name must stay in step with the property name
                    // IsentoIcmsStateRule.
                    this.RaisePropertyChanged("IsentoIcmsStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - IsentoIpi.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IsentoIpiStateRule
        {
            get
            {
                return _IsentoIpiStateRule;
            }
            set
            {
                if (_IsentoIpiStateRule != value)
                {
                    _IsentoIpiStateRule = value;
                    // Notification name must stay in step with the property name
                    // IsentoIpiStateRule.
                    this.RaisePropertyChanged("IsentoIpiStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - MesesSemVencimento.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule MesesSemVencimentoStateRule
        {
            get
            {
                return _MesesSemVencimentoStateRule;
            }
            set
            {
                if (_MesesSemVencimentoStateRule != value)
                {
                    _MesesSemVencimentoStateRule = value;
                    // Notification name must stay in step with the property name
                    // MesesSemVencimentoStateRule.
                    this.RaisePropertyChanged("MesesSemVencimentoStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - NomeClifor.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NomeCliforStateRule
        {
            get
            {
                return _NomeCliforStateRule;
            }
            set
            {
                if (_NomeCliforStateRule != value)
                {
                    _NomeCliforStateRule = value;
                    // Notification name must stay in step with the property name
                    // NomeCliforStateRule.
                    this.RaisePropertyChanged("NomeCliforStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - Numero.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NumeroStateRule
        {
            get
            {
                return _NumeroStateRule;
            }
            set
            {
                if (_NumeroStateRule != value)
                {
                    _NumeroStateRule = value;
                    // Notification name must stay in step with the property name NumeroStateRule.
                    this.RaisePropertyChanged("NumeroStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - NumeroViasFatura.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NumeroViasFaturaStateRule
        {
            get
            {
                return _NumeroViasFaturaStateRule;
            }
            set
            {
                if (_NumeroViasFaturaStateRule != value)
                {
                    _NumeroViasFaturaStateRule = value;
                    // Notification name must stay in step with the property name
                    // NumeroViasFaturaStateRule.
                    this.RaisePropertyChanged("NumeroViasFaturaStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - ObsDeFaturamento.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ObsDeFaturamentoStateRule
        {
            get
            {
                return _ObsDeFaturamentoStateRule;
            }
            set
            {
                if (_ObsDeFaturamentoStateRule != value)
                {
                    _ObsDeFaturamentoStateRule = value;
                    // Notification name must stay in step with the property name
                    // ObsDeFaturamentoStateRule.
                    this.RaisePropertyChanged("ObsDeFaturamentoStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - Pais.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PaisStateRule
        {
            get
            {
                return _PaisStateRule;
            }
            set
            {
                if (_PaisStateRule != value)
                {
                    _PaisStateRule = value;
                    // Notification name must stay in step with the property name PaisStateRule.
                    this.RaisePropertyChanged("PaisStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - Passweb.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PasswebStateRule
        {
            get
            {
                return _PasswebStateRule;
            }
            set
            {
                if (_PasswebStateRule != value)
                {
                    _PasswebStateRule = value;
                    // Notification name must stay in step with the property name PasswebStateRule.
                    this.RaisePropertyChanged("PasswebStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - PjPf.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PjPfStateRule
        {
            get
            {
                return _PjPfStateRule;
            }
            set
            {
                if (_PjPfStateRule != value)
                {
                    _PjPfStateRule = value;
                    // Notification name must stay in step with the property name PjPfStateRule.
                    this.RaisePropertyChanged("PjPfStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - PossuiRecargo.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PossuiRecargoStateRule
        {
            get
            {
                return _PossuiRecargoStateRule;
            }
            set
            {
                if (_PossuiRecargoStateRule != value)
                {
                    _PossuiRecargoStateRule = value;
                    // Notification name must stay in step with the property name
                    // PossuiRecargoStateRule.
                    this.RaisePropertyChanged("PossuiRecargoStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - Ramal1.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ramal1StateRule
        {
            get
            {
                return _Ramal1StateRule;
            }
            set
            {
                if (_Ramal1StateRule != value)
                {
                    _Ramal1StateRule = value;
                    // Notification name must stay in step with the property name Ramal1StateRule.
                    this.RaisePropertyChanged("Ramal1StateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - Ramal2.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Ramal2StateRule
        {
            get
            {
                return _Ramal2StateRule;
            }
            set
            {
                if (_Ramal2StateRule != value)
                {
                    _Ramal2StateRule = value;
                    // Notification name must stay in step with the property name Ramal2StateRule.
                    this.RaisePropertyChanged("Ramal2StateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - RazaoSocial.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule RazaoSocialStateRule
        {
            get
            {
                return _RazaoSocialStateRule;
            }
            set
            {
                if (_RazaoSocialStateRule != value)
                {
                    _RazaoSocialStateRule = value;
                    // Notification name must stay in step with the property name
                    // RazaoSocialStateRule.
                    this.RaisePropertyChanged("RazaoSocialStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - RefAnterior.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule RefAnteriorStateRule
        {
            get
            {
                return _RefAnteriorStateRule;
            }
            set
            {
                if (_RefAnteriorStateRule != value)
                {
                    _RefAnteriorStateRule = value;
                    // Notification name must stay in step with the property name
                    // RefAnteriorStateRule.
                    this.RaisePropertyChanged("RefAnteriorStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - ReportFatura.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ReportFaturaStateRule
        {
            get
            {
                return _ReportFaturaStateRule;
            }
            set
            {
                if (_ReportFaturaStateRule != value)
                {
                    _ReportFaturaStateRule = value;
                    // Notification name must stay in step with the property name
                    // ReportFaturaStateRule.
                    this.RaisePropertyChanged("ReportFaturaStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - RgIe.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule RgIeStateRule
        {
            get
            {
                return _RgIeStateRule;
            }
            set
            {
                if (_RgIeStateRule != value)
                {
                    _RgIeStateRule = value;
                    // Notification name must stay in step with the property name RgIeStateRule.
                    this.RaisePropertyChanged("RgIeStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - StatusEnvio.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule StatusEnvioStateRule
        {
            get
            {
                return _StatusEnvioStateRule;
            }
            set
            {
                if (_StatusEnvioStateRule != value)
                {
                    _StatusEnvioStateRule = value;
                    // Notification name must stay in step with the property name
                    // StatusEnvioStateRule.
                    this.RaisePropertyChanged("StatusEnvioStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - Telefone1.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Telefone1StateRule
        {
            get
            {
                return _Telefone1StateRule;
            }
            set
            {
                if (_Telefone1StateRule != value)
                {
                    _Telefone1StateRule = value;
                    // Notification name must stay in step with the property name
                    // Telefone1StateRule.
                    this.RaisePropertyChanged("Telefone1StateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - Telefone2.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Telefone2StateRule
        {
            get
            {
                return _Telefone2StateRule;
            }
            set
            {
                if (_Telefone2StateRule != value)
                {
                    _Telefone2StateRule = value;
                    // Notification name must stay in step with the property name
                    // Telefone2StateRule.
                    this.RaisePropertyChanged("Telefone2StateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - TipoRelacaoComercial.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TipoRelacaoComercialStateRule
        {
            get
            {
                return _TipoRelacaoComercialStateRule;
            }
            set
            {
                if (_TipoRelacaoComercialStateRule != value)
                {
                    _TipoRelacaoComercialStateRule = value;
                    // Notification name must stay in step with the property name
                    // TipoRelacaoComercialStateRule.
                    this.RaisePropertyChanged("TipoRelacaoComercialStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - Uf.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UfStateRule
        {
            get
            {
                return _UfStateRule;
            }
            set
            {
                if (_UfStateRule != value)
                {
                    _UfStateRule = value;
                    // Notification name must stay in step with the property name UfStateRule.
                    this.RaisePropertyChanged("UfStateRule");
                }
            }
        }
        /// <summary>
        /// Stae da coluna de acordo com expressão lógica do banco.
        /// </summary>
        /// <remarks>
        /// Camada: Repositório
        /// Instancia - VencimentoPassweb.
        /// Ambiente - Todos.
        /// Precedência - C# 5.
        /// </remarks>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule VencimentoPasswebStateRule
        {
            get
            {
                return _VencimentoPasswebStateRule;
            }
            set
            {
                if (_VencimentoPasswebStateRule != value)
                {
                    _VencimentoPasswebStateRule = value;
                    // Notification name must stay in step with the property name
                    // VencimentoPasswebStateRule. All of these rules carry XmlIgnore and
                    // IgnoreDataMember, so none of them travels with the entity when it is
                    // serialized; each side holds its own values.
                    this.RaisePropertyChanged("VencimentoPasswebStateRule");
                }
            }
        }

        /// <summary>
        /// A public parameterless constructor is required by XmlSerializer and by Entity Framework
        /// materialization. Keep it public and argument-free even if other constructors are added.
        /// </summary>
        public CadastroCliFor()
        {
        }

        /// <summary>
        /// Predicate that matches metadata belonging to this entity's source table. Any other
        /// entity set name returns false.
        /// </summary>
        private static bool rf(EdmEntityMetaData e)
        {
            // Plain string equality is ordinal and case-sensitive, so the schema prefix, the dot
            // and the table name must match exactly. For example, "POS9508.cadastro_cli_for" or
            // "CADASTRO_CLI_FOR" without the prefix both return false.
            return e.QualifiedEntitySetName == "POS9508.CADASTRO_CLI_FOR";
        }
    }
}

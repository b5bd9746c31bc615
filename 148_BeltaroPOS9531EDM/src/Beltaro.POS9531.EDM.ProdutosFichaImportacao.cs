/*
 * Maps two entity types of the model in the conceptual namespace PriviNia9531EDM to change-tracked
 * EntityObject classes. Each class keeps one private field per column behind a property. Each
 * setter calls a partial Changing hook, tells the change tracker the member is about to change,
 * stores the value through StructuralObject.SetValidValue, reports the change, and then calls a
 * partial Changed hook. Both classes share the same four-column key: PRODUTO, CODIGO_BARRA, FILIAL
 * and CODIGO_FCI. Their static Create methods fill every column the model marks as not nullable.
 * The second class carries a subset of the first class's columns.
 */
namespace Beltaro.POS9531.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using System.Runtime.Versioning;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PRODUTOS_FICHA_IMPORTACAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PRODUTOS_FICHA_IMPORTACAO : EntityObject
    {
        /// <summary>
        /// Builds a detached entity from the seven non-nullable columns. The other five
        /// (DATA_INATIVACAO, VALOR_SAIDA_MERCADORIA_INTERESTADUAL, CONTEUDO_IMPORTACAO_CI,
        /// IN_VALIDACAO_FICHA, EMPRESA) stay null until assigned. Every argument goes through the
        /// public setter, so the hooks and change reports run for each one. Because the new object
        /// is not yet attached to a context, writing its key members here is accepted.
        /// </summary>
        public static PRODUTOS_FICHA_IMPORTACAO CreatePRODUTOS_FICHA_IMPORTACAO(string pRODUTO, string cODIGO_BARRA, bool iNATIVO, string fILIAL, decimal vALOR_PARCELA_IMPORTADA_EXTERIOR, string cODIGO_FCI, global::System.DateTime dATA_PARA_TRANSFERENCIA)
        {
            PRODUTOS_FICHA_IMPORTACAO pRODUTOS_FICHA_IMPORTACAO = new PRODUTOS_FICHA_IMPORTACAO();
            // A null key argument is not rejected here. The field starts as null, so the setter's
            // inequality test is false and SetValidValue is never reached, leaving PRODUTO null.
            // The same holds for the other three string keys.
            pRODUTOS_FICHA_IMPORTACAO.PRODUTO = pRODUTO;
            pRODUTOS_FICHA_IMPORTACAO.CODIGO_BARRA = cODIGO_BARRA;
            pRODUTOS_FICHA_IMPORTACAO.INATIVO = iNATIVO;
            pRODUTOS_FICHA_IMPORTACAO.FILIAL = fILIAL;
            pRODUTOS_FICHA_IMPORTACAO.VALOR_PARCELA_IMPORTADA_EXTERIOR = vALOR_PARCELA_IMPORTADA_EXTERIOR;
            pRODUTOS_FICHA_IMPORTACAO.CODIGO_FCI = cODIGO_FCI;
            pRODUTOS_FICHA_IMPORTACAO.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            return pRODUTOS_FICHA_IMPORTACAO;
        }
        /// <summary>
        /// Backing field for a key column. The setter below is the path that reports writes to the
        /// change tracker; assigning the field directly skips both the hooks and the reports.
        /// </summary>
        private string _PRODUTO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                // Key setters skip all work when the new value equals the current one, so
                // reassigning the same key raises no notification. String inequality is ordinal
                // and case-sensitive, so "abc" to "ABC" counts as a change and goes on to the
                // tracker.
                if (_PRODUTO != value)
                {
                    // The Changing hook runs before the tracker is told anything, so an
                    // implementation that throws leaves both the field and the tracker state
                    // untouched. If the hook has no implementation, the call is removed.
                    OnPRODUTOChanging(value);
                    // For an entity attached to a context in any state other than Added, the
                    // change tracker rejects a change to a key member here by throwing
                    // InvalidOperationException. A key can therefore only be changed on a new or
                    // detached object.
                    ReportPropertyChanging("PRODUTO");
                    // Passing false makes SetValidValue throw a ConstraintException when given
                    // null, which enforces the IsNullable=false flag on the attribute above.
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    // The change is reported only after the field holds the new value, pairing
                    // with the Changing call above. PropertyChanged listeners that read the
                    // property then see the new value.
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        
        private string _CODIGO_BARRA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CODIGO_BARRA
        {
            get
            {
                return _CODIGO_BARRA;
            }
            set
            {
                if (_CODIGO_BARRA != value)
                {
                    OnCODIGO_BARRAChanging(value);
                    ReportPropertyChanging("CODIGO_BARRA");
                    _CODIGO_BARRA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_BARRA");
                    OnCODIGO_BARRAChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-key setters like this one have no equality check. Assigning the current value again
        /// still runs both hooks and both change reports.
        /// </summary>
        private bool _INATIVO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        
        /// <summary>
        /// Null means no inactivation date is stored. The Nullable overload of SetValidValue
        /// accepts null, so this path has no null check.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_INATIVACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_INATIVACAO
        {
            get
            {
                return _DATA_INATIVACAO;
            }
            set
            {
                OnDATA_INATIVACAOChanging(value);
                ReportPropertyChanging("DATA_INATIVACAO");
                _DATA_INATIVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_INATIVACAO");
                OnDATA_INATIVACAOChanged();
            }
        }
        
        /// <summary>
        /// Key column with the same setter pattern as PRODUTO. That includes the equality
        /// short-circuit and the rule against changing it once the entity is tracked.
        /// </summary>
        private string _FILIAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        
        /// <summary>
        /// Optional amount. Unlike VALOR_PARCELA_IMPORTADA_EXTERIOR it may be null, and the Create
        /// method leaves it unset.
        /// </summary>
        private Nullable<decimal> _VALOR_SAIDA_MERCADORIA_INTERESTADUAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> VALOR_SAIDA_MERCADORIA_INTERESTADUAL
        {
            get
            {
                return _VALOR_SAIDA_MERCADORIA_INTERESTADUAL;
            }
            set
            {
                OnVALOR_SAIDA_MERCADORIA_INTERESTADUALChanging(value);
                ReportPropertyChanging("VALOR_SAIDA_MERCADORIA_INTERESTADUAL");
                _VALOR_SAIDA_MERCADORIA_INTERESTADUAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_SAIDA_MERCADORIA_INTERESTADUAL");
                OnVALOR_SAIDA_MERCADORIA_INTERESTADUALChanged();
            }
        }
        
        /// <summary>
        /// Non-nullable decimal. An instance made with new rather than the Create method holds 0
        /// here until assigned, so an unset value and a real 0 cannot be told apart.
        /// </summary>
        private decimal _VALOR_PARCELA_IMPORTADA_EXTERIOR;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VALOR_PARCELA_IMPORTADA_EXTERIOR
        {
            get
            {
                return _VALOR_PARCELA_IMPORTADA_EXTERIOR;
            }
            set
            {
                OnVALOR_PARCELA_IMPORTADA_EXTERIORChanging(value);
                ReportPropertyChanging("VALOR_PARCELA_IMPORTADA_EXTERIOR");
                _VALOR_PARCELA_IMPORTADA_EXTERIOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_PARCELA_IMPORTADA_EXTERIOR");
                OnVALOR_PARCELA_IMPORTADA_EXTERIORChanged();
            }
        }
        
        /// <summary>
        /// Optional decimal present in both entity types; both Create methods leave it null.
        /// </summary>
        private Nullable<decimal> _CONTEUDO_IMPORTACAO_CI;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> CONTEUDO_IMPORTACAO_CI
        {
            get
            {
                return _CONTEUDO_IMPORTACAO_CI;
            }
            set
            {
                OnCONTEUDO_IMPORTACAO_CIChanging(value);
                ReportPropertyChanging("CONTEUDO_IMPORTACAO_CI");
                _CONTEUDO_IMPORTACAO_CI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONTEUDO_IMPORTACAO_CI");
                OnCONTEUDO_IMPORTACAO_CIChanged();
            }
        }
        
        /// <summary>
        /// Fourth key column. Together with PRODUTO, CODIGO_BARRA and FILIAL it identifies a row.
        /// Two objects that differ only in non-key columns such as INATIVO or EMPRESA therefore
        /// carry the same key.
        /// </summary>
        private string _CODIGO_FCI;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CODIGO_FCI
        {
            get
            {
                return _CODIGO_FCI;
            }
            set
            {
                if (_CODIGO_FCI != value)
                {
                    OnCODIGO_FCIChanging(value);
                    ReportPropertyChanging("CODIGO_FCI");
                    _CODIGO_FCI = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FCI");
                    OnCODIGO_FCIChanged();
                }
            }
        }
        
        /// <summary>
        /// The only string column in this class that the model marks nullable. That is why its
        /// setter passes true to SetValidValue, which stores null as is instead of throwing a
        /// ConstraintException.
        /// </summary>
        private string _IN_VALIDACAO_FICHA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IN_VALIDACAO_FICHA
        {
            get
            {
                return _IN_VALIDACAO_FICHA;
            }
            set
            {
                OnIN_VALIDACAO_FICHAChanging(value);
                ReportPropertyChanging("IN_VALIDACAO_FICHA");
                _IN_VALIDACAO_FICHA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IN_VALIDACAO_FICHA");
                OnIN_VALIDACAO_FICHAChanged();
            }
        }
        
        /// <summary>
        /// Optional integer. Because the field is Nullable&lt;int&gt;, null and 0 are distinct
        /// values.
        /// </summary>
        private Nullable<int> _EMPRESA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                OnEMPRESAChanging(value);
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
                OnEMPRESAChanged();
            }
        }
        
        /// <summary>
        /// Non-nullable date that the Create method requires. An instance made with new holds
        /// DateTime.MinValue until assigned.
        /// </summary>
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }

        #region Partial Methods
    
        /// <summary>
        /// Declarations of the hooks called from the setters above. Either hook of a pair may be
        /// implemented in another part of this partial class. Hooks left without a body add no
        /// cost, because their calls are removed.
        /// </summary>
        partial void OnCODIGO_BARRAChanged();
        partial void OnCODIGO_BARRAChanging(string value);
        partial void OnCODIGO_FCIChanged();
        partial void OnCODIGO_FCIChanging(string value);
        partial void OnCONTEUDO_IMPORTACAO_CIChanged();
        partial void OnCONTEUDO_IMPORTACAO_CIChanging(Nullable<decimal> value);
        partial void OnDATA_INATIVACAOChanged();
        partial void OnDATA_INATIVACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.DateTime value);
        partial void OnEMPRESAChanged();
        partial void OnEMPRESAChanging(Nullable<int> value);
        partial void OnFILIALChanged();
        partial void OnFILIALChanging(string value);
        partial void OnINATIVOChanged();
        partial void OnINATIVOChanging(bool value);
        partial void OnIN_VALIDACAO_FICHAChanged();
        partial void OnIN_VALIDACAO_FICHAChanging(string value);
        partial void OnPRODUTOChanged();
        partial void OnPRODUTOChanging(string value);
        partial void OnVALOR_PARCELA_IMPORTADA_EXTERIORChanged();
        partial void OnVALOR_PARCELA_IMPORTADA_EXTERIORChanging(decimal value);
        partial void OnVALOR_SAIDA_MERCADORIA_INTERESTADUALChanged();
        partial void OnVALOR_SAIDA_MERCADORIA_INTERESTADUALChanging(Nullable<decimal> value);
    
        #endregion
        
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PRODUTOS_FICHA_IMPORTACAO_VALOR")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PRODUTOS_FICHA_IMPORTACAO_VALOR : EntityObject
    {
        /// <summary>
        /// Same construction as the first factory, but with six non-nullable columns;
        /// DATA_INATIVACAO, EMPRESA and CONTEUDO_IMPORTACAO_CI start null. The parameter order
        /// differs from CreatePRODUTOS_FICHA_IMPORTACAO: FILIAL comes first and CODIGO_FCI last.
        /// Positional arguments written for one factory therefore land in different columns in the
        /// other.
        /// </summary>
        public static PRODUTOS_FICHA_IMPORTACAO_VALOR CreatePRODUTOS_FICHA_IMPORTACAO_VALOR(string fILIAL, string pRODUTO, string cODIGO_BARRA, bool iNATIVO, global::System.DateTime dATA_PARA_TRANSFERENCIA, string cODIGO_FCI)
        {
            PRODUTOS_FICHA_IMPORTACAO_VALOR pRODUTOS_FICHA_IMPORTACAO_VALOR = new PRODUTOS_FICHA_IMPORTACAO_VALOR();
            // The key setters run while the object is detached, so the tracker accepts the key
            // values. As in the other factory, a null key argument leaves the property null,
            // because it matches the field's initial value.
            pRODUTOS_FICHA_IMPORTACAO_VALOR.FILIAL = fILIAL;
            pRODUTOS_FICHA_IMPORTACAO_VALOR.PRODUTO = pRODUTO;
            pRODUTOS_FICHA_IMPORTACAO_VALOR.CODIGO_BARRA = cODIGO_BARRA;
            pRODUTOS_FICHA_IMPORTACAO_VALOR.INATIVO = iNATIVO;
            pRODUTOS_FICHA_IMPORTACAO_VALOR.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            pRODUTOS_FICHA_IMPORTACAO_VALOR.CODIGO_FCI = cODIGO_FCI;
            return pRODUTOS_FICHA_IMPORTACAO_VALOR;
        }
        /// <summary>
        /// This class has the same four key columns as PRODUTOS_FICHA_IMPORTACAO. Each one enforces
        /// non-null through SetValidValue(value, false) whenever the value actually changes.
        /// </summary>
        private string _FILIAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        
        private string _PRODUTO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                if (_PRODUTO != value)
                {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        
        private string _CODIGO_BARRA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CODIGO_BARRA
        {
            get
            {
                return _CODIGO_BARRA;
            }
            set
            {
                if (_CODIGO_BARRA != value)
                {
                    OnCODIGO_BARRAChanging(value);
                    ReportPropertyChanging("CODIGO_BARRA");
                    _CODIGO_BARRA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_BARRA");
                    OnCODIGO_BARRAChanged();
                }
            }
        }
        
        /// <summary>
        /// The factory sets INATIVO, so a caller must choose a value when creating the object. No
        /// check in these setters ties INATIVO to DATA_INATIVACAO.
        /// </summary>
        private bool _INATIVO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        
        /// <summary>
        /// Setting this date does not change INATIVO, and setting INATIVO does not change this
        /// date; the setters assign each column independently.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_INATIVACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_INATIVACAO
        {
            get
            {
                return _DATA_INATIVACAO;
            }
            set
            {
                OnDATA_INATIVACAOChanging(value);
                ReportPropertyChanging("DATA_INATIVACAO");
                _DATA_INATIVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_INATIVACAO");
                OnDATA_INATIVACAOChanged();
            }
        }
        
        /// <summary>
        /// Optional integer; the Create method does not set it, so it stays null until assigned.
        /// </summary>
        private Nullable<int> _EMPRESA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                OnEMPRESAChanging(value);
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
                OnEMPRESAChanged();
            }
        }
        
        /// <summary>
        /// The factory requires this value. An object made with new instead holds DateTime.MinValue
        /// here until assigned.
        /// </summary>
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        
        /// <summary>
        /// The last factory parameter, but still one of the four key columns. The equality
        /// short-circuit and the rule against changing tracked keys apply here as well.
        /// </summary>
        private string _CODIGO_FCI;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CODIGO_FCI
        {
            get
            {
                return _CODIGO_FCI;
            }
            set
            {
                if (_CODIGO_FCI != value)
                {
                    OnCODIGO_FCIChanging(value);
                    ReportPropertyChanging("CODIGO_FCI");
                    _CODIGO_FCI = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FCI");
                    OnCODIGO_FCIChanged();
                }
            }
        }
        
        /// <summary>
        /// Every property, this one included, carries DataMemberAttribute and so belongs to the
        /// data contract. The class-level IsReference=true makes the serializer write a shared
        /// instance once and refer back to it.
        /// </summary>
        private Nullable<decimal> _CONTEUDO_IMPORTACAO_CI;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> CONTEUDO_IMPORTACAO_CI
        {
            get
            {
                return _CONTEUDO_IMPORTACAO_CI;
            }
            set
            {
                OnCONTEUDO_IMPORTACAO_CIChanging(value);
                ReportPropertyChanging("CONTEUDO_IMPORTACAO_CI");
                _CONTEUDO_IMPORTACAO_CI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONTEUDO_IMPORTACAO_CI");
                OnCONTEUDO_IMPORTACAO_CIChanged();
            }
        }

        #region Partial Methods
    
        /// <summary>
        /// Nine hook pairs, one for each property of this class. The hooks for the first class's
        /// extra columns have no counterparts here.
        /// </summary>
        partial void OnCODIGO_BARRAChanged();
        partial void OnCODIGO_BARRAChanging(string value);
        partial void OnCODIGO_FCIChanged();
        partial void OnCODIGO_FCIChanging(string value);
        partial void OnCONTEUDO_IMPORTACAO_CIChanged();
        partial void OnCONTEUDO_IMPORTACAO_CIChanging(Nullable<decimal> value);
        partial void OnDATA_INATIVACAOChanged();
        partial void OnDATA_INATIVACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.DateTime value);
        partial void OnEMPRESAChanged();
        partial void OnEMPRESAChanging(Nullable<int> value);
        partial void OnFILIALChanged();
        partial void OnFILIALChanging(string value);
        partial void OnINATIVOChanged();
        partial void OnINATIVOChanging(bool value);
        partial void OnPRODUTOChanged();
        partial void OnPRODUTOChanging(string value);
    
        #endregion
        
    }
}

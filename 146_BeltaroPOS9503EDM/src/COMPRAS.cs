/*
 * Maps one row of the COMPRAS entity set (key PEDIDO) to an Entity Framework EntityObject, so an
 * object context can track, load and save it and WCF can serialize it. CreateCOMPRAS builds a
 * detached instance by running every required value through the public setters. Each setter runs
 * the same chain: a partial Changing hook, ReportPropertyChanging, a validated write to the
 * backing field through StructuralObject.SetValidValue, ReportPropertyChanged, then a partial
 * Changed hook. The change tracker depends on that Changing-then-Changed pairing. The
 * COMPRAS_PRODUTO navigation property reads and seeds the related line collection through the
 * entity's RelationshipManager.
 */
namespace Beltaro.POS9503.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PriviNia9503EDM", Name="COMPRAS")]
    public partial class COMPRAS : EntityObject
    {
        /// <summary>
        /// Create a new COMPRAS object.
        /// </summary>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="fORNECEDOR">Initial value of the FORNECEDOR property.</param>
        /// <param name="fILIAL_A_ENTREGAR">Initial value of the FILIAL_A_ENTREGAR property.</param>
        /// <param name="fILIAL_COBRANCA">Initial value of the FILIAL_COBRANCA property.</param>
        /// <param name="fILIAL_A_FATURAR">Initial value of the FILIAL_A_FATURAR property.</param>
        /// <param name="cONDICAO_PGTO">Initial value of the CONDICAO_PGTO property.</param>
        /// <param name="tRANSPORTADORA">Initial value of the TRANSPORTADORA property.</param>
        /// <param name="mOEDA">Initial value of the MOEDA property.</param>
        /// <param name="cOD_TRANSACAO">Initial value of the COD_TRANSACAO property.</param>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        /// <param name="cADASTRAMENTO">Initial value of the CADASTRAMENTO property.</param>
        /// <param name="cTRL_MULT_ENTREGAS">Initial value of the CTRL_MULT_ENTREGAS property.</param>
        /// <param name="tABELA_FILHA">Initial value of the TABELA_FILHA property.</param>
        public static COMPRAS CreateCOMPRAS(global::System.String pEDIDO, global::System.String fORNECEDOR, global::System.String fILIAL_A_ENTREGAR, global::System.String fILIAL_COBRANCA, global::System.String fILIAL_A_FATURAR, global::System.String cONDICAO_PGTO, global::System.String tRANSPORTADORA, global::System.String mOEDA, global::System.String cOD_TRANSACAO, global::System.DateTime eMISSAO, global::System.DateTime cADASTRAMENTO, global::System.Boolean cTRL_MULT_ENTREGAS, global::System.String tABELA_FILHA)
        {
            // Builds the object with the default constructor and fills it through the public
            // setters rather than the fields, so the null checks and partial hooks run for every
            // required value.
            COMPRAS cOMPRAS = new COMPRAS();
            // The key is assigned first. A null here makes SetValidValue throw before any other
            // property is set, so a failed call never returns a half-filled object.
            cOMPRAS.PEDIDO = pEDIDO;
            // Every string argument from here to mOEDA maps to a column declared IsNullable=false.
            // Passing null for any of them, for example fORNECEDOR, throws inside that setter and
            // the factory returns nothing.
            cOMPRAS.FORNECEDOR = fORNECEDOR;
            cOMPRAS.FILIAL_A_ENTREGAR = fILIAL_A_ENTREGAR;
            cOMPRAS.FILIAL_COBRANCA = fILIAL_COBRANCA;
            cOMPRAS.FILIAL_A_FATURAR = fILIAL_A_FATURAR;
            cOMPRAS.CONDICAO_PGTO = cONDICAO_PGTO;
            cOMPRAS.TRANSPORTADORA = tRANSPORTADORA;
            cOMPRAS.MOEDA = mOEDA;
            cOMPRAS.COD_TRANSACAO = cOD_TRANSACAO;
            // DateTime is a value type, so EMISSAO and CADASTRAMENTO cannot be null. The compiler
            // still accepts default(DateTime), which is DateTime.MinValue, because nothing here
            // checks the range.
            cOMPRAS.EMISSAO = eMISSAO;
            cOMPRAS.CADASTRAMENTO = cADASTRAMENTO;
            // The flag has to be passed in even though the field would default to false, because
            // the factory signature lists every non-nullable column.
            cOMPRAS.CTRL_MULT_ENTREGAS = cTRL_MULT_ENTREGAS;
            // TABELA_FILHA is the one required string that comes after the date and flag arguments
            // in the signature. It goes through the same null check as the other strings.
            cOMPRAS.TABELA_FILHA = tABELA_FILHA;
            // Every nullable column, such as DESCONTO or OBS, is left null. The object is not
            // attached to any context until the caller adds it to one.
            return cOMPRAS;
        }
        #region Primitive Properties
        
        /// <summary>
        /// EntityKeyProperty=true makes PEDIDO the identity the context uses for this row. Two
        /// tracked COMPRAS instances with the same PEDIDO value collide in the same context.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string PEDIDO
        {
            get
            {
                return _PEDIDO;
            }
            // This is the only setter with an equality guard. Assigning "P1" to an instance whose
            // PEDIDO is already "P1" skips the whole notification chain, so no key change is
            // reported.
            set
            {
                // string != compares by value, so a different string instance with the same
                // characters counts as equal and is skipped.
                if (_PEDIDO != value)
                {
                    // The Changing hook runs before the tracker is told, so a partial
                    // implementation still sees the old _PEDIDO and can throw to cancel the
                    // assignment.
                    OnPEDIDOChanging(value);
                    // Reports a change to a key member. When the entity is tracked in any state
                    // other than Added, Entity Framework rejects a key change with an exception,
                    // so the field is never overwritten.
                    ReportPropertyChanging("PEDIDO");
                    // The false argument marks the column as not nullable. A null value throws
                    // here, after ReportPropertyChanging has already run but before the field
                    // changes.
                    _PEDIDO = StructuralObject.SetValidValue(value, false);
                    // Must follow the field write and pair with the earlier Changing call. The
                    // tracker records the new value and the PropertyChanged event fires here.
                    ReportPropertyChanged("PEDIDO");
                    // The Changed hook runs last, after the field already holds the new value.
                    OnPEDIDOChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the key. Writing it directly would bypass validation and change
        /// tracking, so writes go through PEDIDO.
        /// </summary>
        private string _PEDIDO;
        /// <summary>
        /// A partial method with no body elsewhere in this partial class does nothing, so the calls
        /// to it have no effect unless another part implements it.
        /// </summary>
        partial void OnPEDIDOChanging(string value);
        partial void OnPEDIDOChanged();
        
        /// <summary>
        /// A required, non-key column. Unlike PEDIDO, any assignment is reported and marks the
        /// property changed, even when the value equals the current one.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string FORNECEDOR
        {
            get
            {
                return _FORNECEDOR;
            }
            set
            {
                // No equality guard, so setting FORNECEDOR to its current value still runs both
                // hooks and both tracker reports.
                OnFORNECEDORChanging(value);
                ReportPropertyChanging("FORNECEDOR");
                // Rejects null like the other required strings. An empty string is not null and is
                // accepted.
                _FORNECEDOR = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FORNECEDOR");
                OnFORNECEDORChanged();
            }
        }
        private string _FORNECEDOR;
        partial void OnFORNECEDORChanging(string value);
        partial void OnFORNECEDORChanged();
        
        /// <summary>
        /// FILIAL_A_ENTREGAR, FILIAL_COBRANCA and FILIAL_A_FATURAR are three separate required
        /// strings. Each validates and reports on its own, so setting all three sends three
        /// Changing/Changed pairs.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string FILIAL_A_ENTREGAR
        {
            get
            {
                return _FILIAL_A_ENTREGAR;
            }
            set
            {
                OnFILIAL_A_ENTREGARChanging(value);
                ReportPropertyChanging("FILIAL_A_ENTREGAR");
                // The false argument in SetValidValue matches IsNullable=false in the attribute.
                // If these two disagree, a value could pass in memory and then fail when saved.
                _FILIAL_A_ENTREGAR = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL_A_ENTREGAR");
                OnFILIAL_A_ENTREGARChanged();
            }
        }
        private string _FILIAL_A_ENTREGAR;
        partial void OnFILIAL_A_ENTREGARChanging(string value);
        partial void OnFILIAL_A_ENTREGARChanged();
        
        /// <summary>
        /// Required column set on its own. Nothing in this class checks it against the other branch
        /// fields.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string FILIAL_COBRANCA
        {
            get
            {
                return _FILIAL_COBRANCA;
            }
            set
            {
                OnFILIAL_COBRANCAChanging(value);
                ReportPropertyChanging("FILIAL_COBRANCA");
                _FILIAL_COBRANCA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL_COBRANCA");
                OnFILIAL_COBRANCAChanged();
            }
        }
        private string _FILIAL_COBRANCA;
        partial void OnFILIAL_COBRANCAChanging(string value);
        partial void OnFILIAL_COBRANCAChanged();
        
        /// <summary>
        /// Required column and the third of the branch strings. The factory sets it right after
        /// FILIAL_COBRANCA.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string FILIAL_A_FATURAR
        {
            get
            {
                return _FILIAL_A_FATURAR;
            }
            set
            {
                OnFILIAL_A_FATURARChanging(value);
                ReportPropertyChanging("FILIAL_A_FATURAR");
                _FILIAL_A_FATURAR = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL_A_FATURAR");
                OnFILIAL_A_FATURARChanged();
            }
        }
        private string _FILIAL_A_FATURAR;
        partial void OnFILIAL_A_FATURARChanging(string value);
        partial void OnFILIAL_A_FATURARChanged();
        
        /// <summary>
        /// A required string assigned as given. The setter checks only for null, not the content.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string CONDICAO_PGTO
        {
            get
            {
                return _CONDICAO_PGTO;
            }
            set
            {
                OnCONDICAO_PGTOChanging(value);
                ReportPropertyChanging("CONDICAO_PGTO");
                // The check here is the same null check used by the other required strings.
                _CONDICAO_PGTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CONDICAO_PGTO");
                OnCONDICAO_PGTOChanged();
            }
        }
        private string _CONDICAO_PGTO;
        partial void OnCONDICAO_PGTOChanging(string value);
        partial void OnCONDICAO_PGTOChanged();
        
        /// <summary>
        /// A required string. Its Changing hook receives the incoming value before the tracker is
        /// told.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string TRANSPORTADORA
        {
            get
            {
                return _TRANSPORTADORA;
            }
            set
            {
                OnTRANSPORTADORAChanging(value);
                ReportPropertyChanging("TRANSPORTADORA");
                _TRANSPORTADORA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TRANSPORTADORA");
                OnTRANSPORTADORAChanged();
            }
        }
        private string _TRANSPORTADORA;
        partial void OnTRANSPORTADORAChanging(string value);
        partial void OnTRANSPORTADORAChanged();
        
        /// <summary>
        /// A required string with no format or length check in this class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string MOEDA
        {
            get
            {
                return _MOEDA;
            }
            set
            {
                OnMOEDAChanging(value);
                ReportPropertyChanging("MOEDA");
                _MOEDA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MOEDA");
                OnMOEDAChanged();
            }
        }
        private string _MOEDA;
        partial void OnMOEDAChanging(string value);
        partial void OnMOEDAChanged();
        
        /// <summary>
        /// A required string and the last one the factory sets before the dates.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string COD_TRANSACAO
        {
            get
            {
                return _COD_TRANSACAO;
            }
            set
            {
                OnCOD_TRANSACAOChanging(value);
                ReportPropertyChanging("COD_TRANSACAO");
                _COD_TRANSACAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COD_TRANSACAO");
                OnCOD_TRANSACAOChanged();
            }
        }
        private string _COD_TRANSACAO;
        partial void OnCOD_TRANSACAOChanging(string value);
        partial void OnCOD_TRANSACAOChanged();
        
        /// <summary>
        /// A required DateTime. The single-argument SetValidValue overload needs no nullability
        /// flag because the type cannot hold null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                OnEMISSAOChanging(value);
                ReportPropertyChanging("EMISSAO");
                // Passes the value through unchanged apart from any checks the library applies to
                // that type.
                _EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
                OnEMISSAOChanged();
            }
        }
        private global::System.DateTime _EMISSAO;
        partial void OnEMISSAOChanging(global::System.DateTime value);
        partial void OnEMISSAOChanged();
        
        /// <summary>
        /// A second required DateTime, separate from EMISSAO. Nothing here enforces any order
        /// between the two dates.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CADASTRAMENTO
        {
            get
            {
                return _CADASTRAMENTO;
            }
            set
            {
                OnCADASTRAMENTOChanging(value);
                ReportPropertyChanging("CADASTRAMENTO");
                _CADASTRAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CADASTRAMENTO");
                OnCADASTRAMENTOChanged();
            }
        }
        private global::System.DateTime _CADASTRAMENTO;
        partial void OnCADASTRAMENTOChanging(global::System.DateTime value);
        partial void OnCADASTRAMENTOChanged();
        
        /// <summary>
        /// The first nullable string. Passing true to SetValidValue lets null through, and the
        /// factory leaves this column null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string APROVADO_POR
        {
            get
            {
                return _APROVADO_POR;
            }
            set
            {
                OnAPROVADO_PORChanging(value);
                ReportPropertyChanging("APROVADO_POR");
                // With true as the second argument, null is stored as null and reported as a
                // change like any other value.
                _APROVADO_POR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("APROVADO_POR");
                OnAPROVADO_PORChanged();
            }
        }
        private string _APROVADO_POR;
        partial void OnAPROVADO_PORChanging(string value);
        partial void OnAPROVADO_PORChanged();
        
        /// <summary>
        /// An optional string kept apart from the key PEDIDO. It is not part of the entity's
        /// identity.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PEDIDO_FORNECEDOR
        {
            get
            {
                return _PEDIDO_FORNECEDOR;
            }
            set
            {
                OnPEDIDO_FORNECEDORChanging(value);
                ReportPropertyChanging("PEDIDO_FORNECEDOR");
                _PEDIDO_FORNECEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PEDIDO_FORNECEDOR");
                OnPEDIDO_FORNECEDORChanged();
            }
        }
        private string _PEDIDO_FORNECEDOR;
        partial void OnPEDIDO_FORNECEDORChanging(string value);
        partial void OnPEDIDO_FORNECEDORChanged();
        
        /// <summary>
        /// Nullable&lt;decimal&gt; lets the column be absent. Null and 0m are distinct values, and
        /// both are reported as changes.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> DESCONTO
        {
            get
            {
                return _DESCONTO;
            }
            set
            {
                OnDESCONTOChanging(value);
                ReportPropertyChanging("DESCONTO");
                // Resolves to the Nullable<decimal> overload of SetValidValue, so null is accepted
                // without a flag.
                _DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO");
                OnDESCONTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO;
        partial void OnDESCONTOChanging(Nullable<global::System.Decimal> value);
        partial void OnDESCONTOChanged();
        
        /// <summary>
        /// Optional decimal, with the same null-or-value behaviour as DESCONTO.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> ENCARGO
        {
            get
            {
                return _ENCARGO;
            }
            set
            {
                OnENCARGOChanging(value);
                ReportPropertyChanging("ENCARGO");
                _ENCARGO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENCARGO");
                OnENCARGOChanged();
            }
        }
        private Nullable<global::System.Decimal> _ENCARGO;
        partial void OnENCARGOChanging(Nullable<global::System.Decimal> value);
        partial void OnENCARGOChanged();
        
        /// <summary>
        /// Optional decimal. No sign or range is enforced in this class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> VALOR_IPI
        {
            get
            {
                return _VALOR_IPI;
            }
            set
            {
                OnVALOR_IPIChanging(value);
                ReportPropertyChanging("VALOR_IPI");
                _VALOR_IPI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_IPI");
                OnVALOR_IPIChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_IPI;
        partial void OnVALOR_IPIChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_IPIChanged();
        
        /// <summary>
        /// A nullable byte, so only null or 0 through 255 fits. A larger int has to be cast by the
        /// caller before it can even be assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Byte> FRETE_A_PAGAR
        {
            get
            {
                return _FRETE_A_PAGAR;
            }
            set
            {
                OnFRETE_A_PAGARChanging(value);
                ReportPropertyChanging("FRETE_A_PAGAR");
                _FRETE_A_PAGAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FRETE_A_PAGAR");
                OnFRETE_A_PAGARChanged();
            }
        }
        private Nullable<global::System.Byte> _FRETE_A_PAGAR;
        partial void OnFRETE_A_PAGARChanging(Nullable<global::System.Byte> value);
        partial void OnFRETE_A_PAGARChanged();
        
        /// <summary>
        /// Optional decimal. The four TOT_ totals are independent properties, and none is computed
        /// from another or from the COMPRAS_PRODUTO lines in this class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> TOT_QTDE_ORIGINAL
        {
            get
            {
                return _TOT_QTDE_ORIGINAL;
            }
            set
            {
                OnTOT_QTDE_ORIGINALChanging(value);
                ReportPropertyChanging("TOT_QTDE_ORIGINAL");
                _TOT_QTDE_ORIGINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOT_QTDE_ORIGINAL");
                OnTOT_QTDE_ORIGINALChanged();
            }
        }
        private Nullable<global::System.Decimal> _TOT_QTDE_ORIGINAL;
        partial void OnTOT_QTDE_ORIGINALChanging(Nullable<global::System.Decimal> value);
        partial void OnTOT_QTDE_ORIGINALChanged();
        
        /// <summary>
        /// Optional decimal, stored exactly as assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> TOT_QTDE_ENTREGAR
        {
            get
            {
                return _TOT_QTDE_ENTREGAR;
            }
            set
            {
                OnTOT_QTDE_ENTREGARChanging(value);
                ReportPropertyChanging("TOT_QTDE_ENTREGAR");
                _TOT_QTDE_ENTREGAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOT_QTDE_ENTREGAR");
                OnTOT_QTDE_ENTREGARChanged();
            }
        }
        private Nullable<global::System.Decimal> _TOT_QTDE_ENTREGAR;
        partial void OnTOT_QTDE_ENTREGARChanging(Nullable<global::System.Decimal> value);
        partial void OnTOT_QTDE_ENTREGARChanged();
        
        /// <summary>
        /// Optional decimal. Setting it does not update any other total.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> TOT_VALOR_ORIGINAL
        {
            get
            {
                return _TOT_VALOR_ORIGINAL;
            }
            set
            {
                OnTOT_VALOR_ORIGINALChanging(value);
                ReportPropertyChanging("TOT_VALOR_ORIGINAL");
                _TOT_VALOR_ORIGINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOT_VALOR_ORIGINAL");
                OnTOT_VALOR_ORIGINALChanged();
            }
        }
        private Nullable<global::System.Decimal> _TOT_VALOR_ORIGINAL;
        partial void OnTOT_VALOR_ORIGINALChanging(Nullable<global::System.Decimal> value);
        partial void OnTOT_VALOR_ORIGINALChanged();
        
        /// <summary>
        /// Optional decimal, with change tracking the same as the other totals.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> TOT_VALOR_ENTREGAR
        {
            get
            {
                return _TOT_VALOR_ENTREGAR;
            }
            set
            {
                OnTOT_VALOR_ENTREGARChanging(value);
                ReportPropertyChanging("TOT_VALOR_ENTREGAR");
                _TOT_VALOR_ENTREGAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOT_VALOR_ENTREGAR");
                OnTOT_VALOR_ENTREGARChanged();
            }
        }
        private Nullable<global::System.Decimal> _TOT_VALOR_ENTREGAR;
        partial void OnTOT_VALOR_ENTREGARChanging(Nullable<global::System.Decimal> value);
        partial void OnTOT_VALOR_ENTREGARChanged();
        
        /// <summary>
        /// A required bool. An instance made with new and never assigned holds false, but the
        /// factory always sets it from its argument.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean CTRL_MULT_ENTREGAS
        {
            get
            {
                return _CTRL_MULT_ENTREGAS;
            }
            set
            {
                OnCTRL_MULT_ENTREGASChanging(value);
                ReportPropertyChanging("CTRL_MULT_ENTREGAS");
                _CTRL_MULT_ENTREGAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTRL_MULT_ENTREGAS");
                OnCTRL_MULT_ENTREGASChanged();
            }
        }
        private global::System.Boolean _CTRL_MULT_ENTREGAS;
        partial void OnCTRL_MULT_ENTREGASChanging(global::System.Boolean value);
        partial void OnCTRL_MULT_ENTREGASChanged();
        
        /// <summary>
        /// A required string placed after the bool in the factory signature. Null is rejected as
        /// for the other required strings.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string TABELA_FILHA
        {
            get
            {
                return _TABELA_FILHA;
            }
            set
            {
                OnTABELA_FILHAChanging(value);
                ReportPropertyChanging("TABELA_FILHA");
                _TABELA_FILHA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TABELA_FILHA");
                OnTABELA_FILHAChanged();
            }
        }
        private string _TABELA_FILHA;
        partial void OnTABELA_FILHAChanging(string value);
        partial void OnTABELA_FILHAChanged();
        
        /// <summary>
        /// Optional decimal, separate from the delivery-control flag. This class does not relate
        /// the two.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> ENTREGA_ACEITAVEL
        {
            get
            {
                return _ENTREGA_ACEITAVEL;
            }
            set
            {
                OnENTREGA_ACEITAVELChanging(value);
                ReportPropertyChanging("ENTREGA_ACEITAVEL");
                _ENTREGA_ACEITAVEL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTREGA_ACEITAVEL");
                OnENTREGA_ACEITAVELChanged();
            }
        }
        private Nullable<global::System.Decimal> _ENTREGA_ACEITAVEL;
        partial void OnENTREGA_ACEITAVELChanging(Nullable<global::System.Decimal> value);
        partial void OnENTREGA_ACEITAVELChanged();
        
        /// <summary>
        /// An optional free-text string. A null OBS is stored and reported just like text.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private string _OBS;
        partial void OnOBSChanging(string value);
        partial void OnOBSChanged();
        
        /// <summary>
        /// Optional string, assigned with nullable validation.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string REQUERIDO_POR
        {
            get
            {
                return _REQUERIDO_POR;
            }
            set
            {
                OnREQUERIDO_PORChanging(value);
                ReportPropertyChanging("REQUERIDO_POR");
                _REQUERIDO_POR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REQUERIDO_POR");
                OnREQUERIDO_PORChanged();
            }
        }
        private string _REQUERIDO_POR;
        partial void OnREQUERIDO_PORChanging(string value);
        partial void OnREQUERIDO_PORChanged();
        
        /// <summary>
        /// Optional string, stored as given with no check on its content.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string TIPO_COMPRA
        {
            get
            {
                return _TIPO_COMPRA;
            }
            set
            {
                OnTIPO_COMPRAChanging(value);
                ReportPropertyChanging("TIPO_COMPRA");
                _TIPO_COMPRA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_COMPRA");
                OnTIPO_COMPRAChanged();
            }
        }
        private string _TIPO_COMPRA;
        partial void OnTIPO_COMPRAChanging(string value);
        partial void OnTIPO_COMPRAChanged();
        
        /// <summary>
        /// Optional string with nullable validation.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PROGRAMACAO
        {
            get
            {
                return _PROGRAMACAO;
            }
            set
            {
                OnPROGRAMACAOChanging(value);
                ReportPropertyChanging("PROGRAMACAO");
                _PROGRAMACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROGRAMACAO");
                OnPROGRAMACAOChanged();
            }
        }
        private string _PROGRAMACAO;
        partial void OnPROGRAMACAOChanging(string value);
        partial void OnPROGRAMACAOChanged();
        
        /// <summary>
        /// Optional string, independent of DATA_APROVACAO. Setting one does not set the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string STATUS_APROVACAO
        {
            get
            {
                return _STATUS_APROVACAO;
            }
            set
            {
                OnSTATUS_APROVACAOChanging(value);
                ReportPropertyChanging("STATUS_APROVACAO");
                _STATUS_APROVACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_APROVACAO");
                OnSTATUS_APROVACAOChanged();
            }
        }
        private string _STATUS_APROVACAO;
        partial void OnSTATUS_APROVACAOChanging(string value);
        partial void OnSTATUS_APROVACAOChanged();
        
        /// <summary>
        /// Nullable&lt;DateTime&gt;, so it can be cleared to null, which the required EMISSAO and
        /// CADASTRAMENTO cannot.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_APROVACAO
        {
            get
            {
                return _DATA_APROVACAO;
            }
            set
            {
                OnDATA_APROVACAOChanging(value);
                ReportPropertyChanging("DATA_APROVACAO");
                _DATA_APROVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_APROVACAO");
                OnDATA_APROVACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_APROVACAO;
        partial void OnDATA_APROVACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_APROVACAOChanged();
        
        /// <summary>
        /// Optional string with nullable validation.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ORIGEM_DA_COMPRA
        {
            get
            {
                return _ORIGEM_DA_COMPRA;
            }
            set
            {
                OnORIGEM_DA_COMPRAChanging(value);
                ReportPropertyChanging("ORIGEM_DA_COMPRA");
                _ORIGEM_DA_COMPRA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ORIGEM_DA_COMPRA");
                OnORIGEM_DA_COMPRAChanged();
            }
        }
        private string _ORIGEM_DA_COMPRA;
        partial void OnORIGEM_DA_COMPRAChanging(string value);
        partial void OnORIGEM_DA_COMPRAChanged();
        
        /// <summary>
        /// Optional string, separate from STATUS_APROVACAO. Each reports its own change.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string STATUS_COMPRA
        {
            get
            {
                return _STATUS_COMPRA;
            }
            set
            {
                OnSTATUS_COMPRAChanging(value);
                ReportPropertyChanging("STATUS_COMPRA");
                _STATUS_COMPRA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_COMPRA");
                OnSTATUS_COMPRAChanged();
            }
        }
        private string _STATUS_COMPRA;
        partial void OnSTATUS_COMPRAChanging(string value);
        partial void OnSTATUS_COMPRAChanged();
        
        /// <summary>
        /// Optional string kept apart from both PEDIDO and PEDIDO_FORNECEDOR.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PEDIDO_VENDA
        {
            get
            {
                return _PEDIDO_VENDA;
            }
            set
            {
                OnPEDIDO_VENDAChanging(value);
                ReportPropertyChanging("PEDIDO_VENDA");
                _PEDIDO_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PEDIDO_VENDA");
                OnPEDIDO_VENDAChanged();
            }
        }
        private string _PEDIDO_VENDA;
        partial void OnPEDIDO_VENDAChanging(string value);
        partial void OnPEDIDO_VENDAChanged();
        
        /// <summary>
        /// Optional decimal, stored and reported like the other nullable decimals.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> COMPRIMENTO_DE_ROLOS
        {
            get
            {
                return _COMPRIMENTO_DE_ROLOS;
            }
            set
            {
                OnCOMPRIMENTO_DE_ROLOSChanging(value);
                ReportPropertyChanging("COMPRIMENTO_DE_ROLOS");
                _COMPRIMENTO_DE_ROLOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COMPRIMENTO_DE_ROLOS");
                OnCOMPRIMENTO_DE_ROLOSChanged();
            }
        }
        private Nullable<global::System.Decimal> _COMPRIMENTO_DE_ROLOS;
        partial void OnCOMPRIMENTO_DE_ROLOSChanging(Nullable<global::System.Decimal> value);
        partial void OnCOMPRIMENTO_DE_ROLOSChanged();
        
        /// <summary>
        /// Optional decimal total that follows the same null-or-value rules.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> TOT_VALOR_DESPESA
        {
            get
            {
                return _TOT_VALOR_DESPESA;
            }
            set
            {
                OnTOT_VALOR_DESPESAChanging(value);
                ReportPropertyChanging("TOT_VALOR_DESPESA");
                _TOT_VALOR_DESPESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOT_VALOR_DESPESA");
                OnTOT_VALOR_DESPESAChanged();
            }
        }
        private Nullable<global::System.Decimal> _TOT_VALOR_DESPESA;
        partial void OnTOT_VALOR_DESPESAChanging(Nullable<global::System.Decimal> value);
        partial void OnTOT_VALOR_DESPESAChanged();
        
        /// <summary>
        /// Declared as Nullable&lt;decimal&gt;, so fractional values are accepted as stored.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> MARCA_VOLUMES
        {
            get
            {
                return _MARCA_VOLUMES;
            }
            set
            {
                OnMARCA_VOLUMESChanging(value);
                ReportPropertyChanging("MARCA_VOLUMES");
                _MARCA_VOLUMES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MARCA_VOLUMES");
                OnMARCA_VOLUMESChanged();
            }
        }
        private Nullable<global::System.Decimal> _MARCA_VOLUMES;
        partial void OnMARCA_VOLUMESChanging(Nullable<global::System.Decimal> value);
        partial void OnMARCA_VOLUMESChanged();
        
        /// <summary>
        /// APROVADOR_POR is a column separate from APROVADO_POR. Each has its own field, hooks and
        /// tracker reports, and setting one leaves the other unchanged.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string APROVADOR_POR
        {
            get
            {
                return _APROVADOR_POR;
            }
            set
            {
                OnAPROVADOR_PORChanging(value);
                ReportPropertyChanging("APROVADOR_POR");
                _APROVADOR_POR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("APROVADOR_POR");
                OnAPROVADOR_PORChanged();
            }
        }
        private string _APROVADOR_POR;
        partial void OnAPROVADOR_PORChanging(string value);
        partial void OnAPROVADOR_PORChanged();
        
        /// <summary>
        /// Optional string with nullable validation.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string RATEIO_CENTRO_CUSTO
        {
            get
            {
                return _RATEIO_CENTRO_CUSTO;
            }
            set
            {
                OnRATEIO_CENTRO_CUSTOChanging(value);
                ReportPropertyChanging("RATEIO_CENTRO_CUSTO");
                _RATEIO_CENTRO_CUSTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RATEIO_CENTRO_CUSTO");
                OnRATEIO_CENTRO_CUSTOChanged();
            }
        }
        private string _RATEIO_CENTRO_CUSTO;
        partial void OnRATEIO_CENTRO_CUSTOChanging(string value);
        partial void OnRATEIO_CENTRO_CUSTOChanged();
        
        /// <summary>
        /// Optional string, with no link in this class to the three required FILIAL_ columns.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string RATEIO_FILIAL
        {
            get
            {
                return _RATEIO_FILIAL;
            }
            set
            {
                OnRATEIO_FILIALChanging(value);
                ReportPropertyChanging("RATEIO_FILIAL");
                _RATEIO_FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RATEIO_FILIAL");
                OnRATEIO_FILIALChanged();
            }
        }
        private string _RATEIO_FILIAL;
        partial void OnRATEIO_FILIALChanging(string value);
        partial void OnRATEIO_FILIALChanged();
        
        /// <summary>
        /// Optional date that can be cleared to null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_FATURAMENTO_RELATIVO
        {
            get
            {
                return _DATA_FATURAMENTO_RELATIVO;
            }
            set
            {
                OnDATA_FATURAMENTO_RELATIVOChanging(value);
                ReportPropertyChanging("DATA_FATURAMENTO_RELATIVO");
                _DATA_FATURAMENTO_RELATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_FATURAMENTO_RELATIVO");
                OnDATA_FATURAMENTO_RELATIVOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_FATURAMENTO_RELATIVO;
        partial void OnDATA_FATURAMENTO_RELATIVOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_FATURAMENTO_RELATIVOChanged();
        
        /// <summary>
        /// Optional string, separate from NATUREZA.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NATUREZA_ENTRADA
        {
            get
            {
                return _NATUREZA_ENTRADA;
            }
            set
            {
                OnNATUREZA_ENTRADAChanging(value);
                ReportPropertyChanging("NATUREZA_ENTRADA");
                _NATUREZA_ENTRADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NATUREZA_ENTRADA");
                OnNATUREZA_ENTRADAChanged();
            }
        }
        private string _NATUREZA_ENTRADA;
        partial void OnNATUREZA_ENTRADAChanging(string value);
        partial void OnNATUREZA_ENTRADAChanged();
        
        /// <summary>
        /// Optional date with nullable validation.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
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
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        
        /// <summary>
        /// Optional string with its own change notifications.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NATUREZA
        {
            get
            {
                return _NATUREZA;
            }
            set
            {
                OnNATUREZAChanging(value);
                ReportPropertyChanging("NATUREZA");
                _NATUREZA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NATUREZA");
                OnNATUREZAChanged();
            }
        }
        private string _NATUREZA;
        partial void OnNATUREZAChanging(string value);
        partial void OnNATUREZAChanged();
        
        /// <summary>
        /// Nullable&lt;float&gt;, so values carry single precision. For example, 0.1f is stored as
        /// the nearest float, not an exact decimal.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Single> FATOR_COMPRA_LIQUIDA
        {
            get
            {
                return _FATOR_COMPRA_LIQUIDA;
            }
            set
            {
                OnFATOR_COMPRA_LIQUIDAChanging(value);
                ReportPropertyChanging("FATOR_COMPRA_LIQUIDA");
                _FATOR_COMPRA_LIQUIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_COMPRA_LIQUIDA");
                OnFATOR_COMPRA_LIQUIDAChanged();
            }
        }
        private Nullable<global::System.Single> _FATOR_COMPRA_LIQUIDA;
        partial void OnFATOR_COMPRA_LIQUIDAChanging(Nullable<global::System.Single> value);
        partial void OnFATOR_COMPRA_LIQUIDAChanged();
        
        /// <summary>
        /// Nullable&lt;int&gt;. Null and 0 are distinct values here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> ID_ASSINATURA_DOCUMENTO
        {
            get
            {
                return _ID_ASSINATURA_DOCUMENTO;
            }
            set
            {
                OnID_ASSINATURA_DOCUMENTOChanging(value);
                ReportPropertyChanging("ID_ASSINATURA_DOCUMENTO");
                _ID_ASSINATURA_DOCUMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ASSINATURA_DOCUMENTO");
                OnID_ASSINATURA_DOCUMENTOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_ASSINATURA_DOCUMENTO;
        partial void OnID_ASSINATURA_DOCUMENTOChanging(Nullable<global::System.Int32> value);
        partial void OnID_ASSINATURA_DOCUMENTOChanged();
        
        /// <summary>
        /// Optional string holding another order number. It is not enforced as a relationship in
        /// this class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PEDIDO_COMPRA_ORIGEM
        {
            get
            {
                return _PEDIDO_COMPRA_ORIGEM;
            }
            set
            {
                OnPEDIDO_COMPRA_ORIGEMChanging(value);
                ReportPropertyChanging("PEDIDO_COMPRA_ORIGEM");
                _PEDIDO_COMPRA_ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PEDIDO_COMPRA_ORIGEM");
                OnPEDIDO_COMPRA_ORIGEMChanged();
            }
        }
        private string _PEDIDO_COMPRA_ORIGEM;
        partial void OnPEDIDO_COMPRA_ORIGEMChanging(string value);
        partial void OnPEDIDO_COMPRA_ORIGEMChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the line collection out of XML and SOAP serialization.
        /// DataMember still includes it in DataContract serialization, where IsReference=true lets
        /// cycles between the order and its lines round-trip.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9503EDM", "XFK12184_COMPRAS_PRODUTO", "COMPRAS_PRODUTO")]
        public EntityCollection<COMPRAS_PRODUTO> COMPRAS_PRODUTO
        {
            get
            {
                // Asks the RelationshipManager for the collection under the relationship name and
                // the COMPRAS_PRODUTO role. Repeated reads on the same instance go through the
                // same manager.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<COMPRAS_PRODUTO>("PriviNia9503EDM.XFK12184_COMPRAS_PRODUTO", "COMPRAS_PRODUTO");
            }
            set
            {
                // A null assignment is ignored, so the setter cannot clear the relationship. A
                // non-null collection is handed to InitializeRelatedCollection so the manager can
                // use it for this relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<COMPRAS_PRODUTO>("PriviNia9503EDM.XFK12184_COMPRAS_PRODUTO", "COMPRAS_PRODUTO", value);
                }
            }
        }

        #endregion

    }
}

/*
 * Defines an Entity Framework EntityObject that holds one row of the W_ETL_PRODUTOS_PRECO_FILIAL
 * entity type from the PriviNia9531EDM model as change-tracked properties. Every setter follows
 * the same sequence: a partial Changing hook, ReportPropertyChanging, a write through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. This lets
 * the owning object context and any PropertyChanged listeners see each write. Six members form the
 * entity key, and only their setters skip a same-value assignment. The static factory sets exactly
 * those six, and every other member is nullable and starts empty. Warning 1591 is turned off for
 * the file so that public members without XML docs raise no warnings.
 */
#pragma warning disable 1591
using System;

namespace Beltaro.POS9531.EDM
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="W_ETL_PRODUTOS_PRECO_FILIAL")]
    public partial class W_ETL_PRODUTOS_PRECO_FILIAL : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Cria um novo objeto de W_ETL_PRODUTOS_PRECO_FILIAL
        /// Create a new W_ETL_PRODUTOS_PRECO_FILIAL object.
        /// </summary>
        /// <param name="cODIGO_TAB_PRECO">Valor inicial da propriedade CODIGO_TAB_PRECO</param>
        /// <param name="pRODUTO">Valor inicial da propriedade PRODUTO</param>
        /// <param name="cOR_PRODUTO">Valor inicial da propriedade COR_PRODUTO</param>
        /// <param name="eNVIA_LOJA_VAREJO">Valor inicial da propriedade ENVIA_LOJA_VAREJO</param>
        /// <param name="iNATIVO">Valor inicial da propriedade INATIVO</param>
        /// <param name="lX_STATUS_REGISTRO">Valor inicial da propriedade LX_STATUS_REGISTRO</param>
        public static W_ETL_PRODUTOS_PRECO_FILIAL CreateW_ETL_PRODUTOS_PRECO_FILIAL(global::System.String cODIGO_TAB_PRECO, global::System.String pRODUTO, global::System.String cOR_PRODUTO, global::System.Boolean eNVIA_LOJA_VAREJO, global::System.Boolean iNATIVO, global::System.Int32 lX_STATUS_REGISTRO)
        {
            // The instance is built with the parameterless constructor and then filled through the
            // public setters rather than the fields, so each value passes the same validation and
            // notification path as a later edit. If any of the three string keys is null,
            // SetValidValue(value, false) throws inside its setter and the partly filled object is
            // never returned.
            W_ETL_PRODUTOS_PRECO_FILIAL w_ETL_PRODUTOS_PRECO_FILIAL = new W_ETL_PRODUTOS_PRECO_FILIAL();
            w_ETL_PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
            w_ETL_PRODUTOS_PRECO_FILIAL.PRODUTO = pRODUTO;
            w_ETL_PRODUTOS_PRECO_FILIAL.COR_PRODUTO = cOR_PRODUTO;
            // A new instance already holds false and 0 in its bool and int fields. Passing false
            // here, or 0 for LX_STATUS_REGISTRO, therefore meets the setter's equality guard: the
            // field keeps its default and no hook or notification runs. Passing true runs the full
            // setter sequence.
            w_ETL_PRODUTOS_PRECO_FILIAL.ENVIA_LOJA_VAREJO = eNVIA_LOJA_VAREJO;
            w_ETL_PRODUTOS_PRECO_FILIAL.INATIVO = iNATIVO;
            w_ETL_PRODUTOS_PRECO_FILIAL.LX_STATUS_REGISTRO = lX_STATUS_REGISTRO;
            // FILIAL, REDE_LOJAS, TIPO_STATUS_PRODUTO, all prices and factors, the three dates and
            // LX_HASH are still null on the returned object and must be assigned separately if
            // needed.
            return w_ETL_PRODUTOS_PRECO_FILIAL;
        }

        #endregion

        #region Simple Properties
        /// <summary>
        /// Backing field of the first of the six key members. Writing it through the property
        /// rather than directly is what keeps the change tracker and the hooks informed.
        /// </summary>
        private global::System.String _CODIGO_TAB_PRECO;
        /// <summary>
        /// DataMember sits on the property, so this value is part of the data contract that the
        /// class-level DataContract(IsReference=true) serializes. EntityKeyProperty=true with
        /// IsNullable=false marks it as a required key member of the model type.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                // The equality guard makes assigning the current value a no-op. This matters for a
                // key member: the Entity Framework change tracker refuses key changes on an entity
                // it tracks as unchanged or modified, so without the guard even a same-value
                // assignment would be reported and could throw. String != compares contents, so an
                // equal string held in a different instance is also skipped.
                if (_CODIGO_TAB_PRECO != value)
                {
                    // The Changing hook gets the incoming value while the field still holds the
                    // old one. An implementation that throws here stops the assignment before
                    // anything is reported.
                    OnCODIGO_TAB_PRECOChanging(value);
                    // ReportPropertyChanging has to come before the write so the tracker can note
                    // the member while it still holds its old value. ReportPropertyChanged after
                    // the write then records the change and raises PropertyChanged.
                    ReportPropertyChanging("CODIGO_TAB_PRECO");
                    // The false argument forbids null: a null string makes SetValidValue throw a
                    // ConstraintException, so a null key never reaches the field.
                    _CODIGO_TAB_PRECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_TAB_PRECO");
                    OnCODIGO_TAB_PRECOChanged();
                }
            }
        }
        /// <summary>
        /// These partial methods have no body in this part of the class. If no other part of the
        /// partial class supplies one, the calls to them are removed and cost nothing.
        /// </summary>
        partial void OnCODIGO_TAB_PRECOChanging(global::System.String value);
        partial void OnCODIGO_TAB_PRECOChanged();
    
        /// <summary>
        /// FILIAL is neither a key nor required, so it can be null and can be changed freely on a
        /// tracked entity.
        /// </summary>
        private global::System.String _FILIAL;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // Unlike the key setters, this setter has no equality guard. Assigning the value
                // it already holds still runs both hooks and both notifications, so the member is
                // reported as changed.
                OnFILIALChanging(value);
                ReportPropertyChanging("FILIAL");
                // The true argument lets a null string through. Any string is stored as given,
                // with no length or format check in this class.
                _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL");
                OnFILIALChanged();
            }
        }
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// Second key member. It is a required string with the same guarded setter as
        /// CODIGO_TAB_PRECO.
        /// </summary>
        private global::System.String _PRODUTO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String PRODUTO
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
                    // A null product code throws here. On a tracked entity, a real change to
                    // PRODUTO is a key change and is subject to the tracker's key rules.
                    _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// Third key member. It shares the guarded, null-rejecting setter pattern of the other
        /// string keys.
        /// </summary>
        private global::System.String _COR_PRODUTO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                if (_COR_PRODUTO != value)
                {
                    OnCOR_PRODUTOChanging(value);
                    ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                    OnCOR_PRODUTOChanged();
                }
            }
        }
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();
    
        /// <summary>
        /// This bool is part of the key, so two rows that differ only in this flag are distinct
        /// entities. Flipping it on a tracked entity counts as changing that entity's identity.
        /// </summary>
        private global::System.Boolean _ENVIA_LOJA_VAREJO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Boolean ENVIA_LOJA_VAREJO
        {
            get
            {
                return _ENVIA_LOJA_VAREJO;
            }
            set
            {
                if (_ENVIA_LOJA_VAREJO != value)
                {
                    OnENVIA_LOJA_VAREJOChanging(value);
                    ReportPropertyChanging("ENVIA_LOJA_VAREJO");
                    // The value-type overloads of SetValidValue take no nullability flag. A plain
                    // bool cannot be null, so nothing is rejected here.
                    _ENVIA_LOJA_VAREJO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ENVIA_LOJA_VAREJO");
                    OnENVIA_LOJA_VAREJOChanged();
                }
            }
        }
        partial void OnENVIA_LOJA_VAREJOChanging(global::System.Boolean value);
        partial void OnENVIA_LOJA_VAREJOChanged();
    
        /// <summary>
        /// INATIVO is also a key member in this class, unlike the non-key INATIVO of
        /// W_ETL_TABELA_CODIGO_AJUSTE_SPED. Toggling it on a tracked entity is therefore a key
        /// change.
        /// </summary>
        private global::System.Boolean _INATIVO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                if (_INATIVO != value)
                {
                    OnINATIVOChanging(value);
                    ReportPropertyChanging("INATIVO");
                    _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("INATIVO");
                    OnINATIVOChanged();
                }
            }
        }
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// Optional string with an unguarded setter. Null is accepted and nothing here links it to
        /// FILIAL.
        /// </summary>
        private global::System.String _REDE_LOJAS;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String REDE_LOJAS
        {
            get
            {
                return _REDE_LOJAS;
            }
            set
            {
                OnREDE_LOJASChanging(value);
                ReportPropertyChanging("REDE_LOJAS");
                _REDE_LOJAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REDE_LOJAS");
                OnREDE_LOJASChanged();
            }
        }
        partial void OnREDE_LOJASChanging(global::System.String value);
        partial void OnREDE_LOJASChanged();
    
        /// <summary>
        /// Nullable&lt;int&gt; lets the column hold no value. Null is stored as given, and no range
        /// of codes is checked in this class.
        /// </summary>
        private Nullable<global::System.Int32> _TIPO_STATUS_PRODUTO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> TIPO_STATUS_PRODUTO
        {
            get
            {
                return _TIPO_STATUS_PRODUTO;
            }
            set
            {
                OnTIPO_STATUS_PRODUTOChanging(value);
                ReportPropertyChanging("TIPO_STATUS_PRODUTO");
                _TIPO_STATUS_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_STATUS_PRODUTO");
                OnTIPO_STATUS_PRODUTOChanged();
            }
        }
        partial void OnTIPO_STATUS_PRODUTOChanging(Nullable<global::System.Int32> value);
        partial void OnTIPO_STATUS_PRODUTOChanged();
    
        /// <summary>
        /// PRECO1 to PRECO4 are four independent nullable decimals with identical setters. Nothing
        /// in this class derives one from another or from PRECO_LIQUIDO1 to PRECO_LIQUIDO4.
        /// </summary>
        private Nullable<global::System.Decimal> _PRECO1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> PRECO1
        {
            get
            {
                return _PRECO1;
            }
            set
            {
                // For example, setting PRECO1 to 10.00 when it already holds 10.00 still calls
                // both hooks, ReportPropertyChanging and ReportPropertyChanged, because non-key
                // setters have no guard.
                OnPRECO1Changing(value);
                ReportPropertyChanging("PRECO1");
                _PRECO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO1");
                OnPRECO1Changed();
            }
        }
        partial void OnPRECO1Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO1Changed();
    
        private Nullable<global::System.Decimal> _PRECO2;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> PRECO2
        {
            get
            {
                return _PRECO2;
            }
            set
            {
                OnPRECO2Changing(value);
                ReportPropertyChanging("PRECO2");
                _PRECO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO2");
                OnPRECO2Changed();
            }
        }
        partial void OnPRECO2Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO2Changed();
    
        private Nullable<global::System.Decimal> _PRECO3;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> PRECO3
        {
            get
            {
                return _PRECO3;
            }
            set
            {
                OnPRECO3Changing(value);
                ReportPropertyChanging("PRECO3");
                _PRECO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO3");
                OnPRECO3Changed();
            }
        }
        partial void OnPRECO3Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO3Changed();
    
        private Nullable<global::System.Decimal> _PRECO4;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> PRECO4
        {
            get
            {
                return _PRECO4;
            }
            set
            {
                OnPRECO4Changing(value);
                ReportPropertyChanging("PRECO4");
                _PRECO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO4");
                OnPRECO4Changed();
            }
        }
        partial void OnPRECO4Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO4Changed();
    
        /// <summary>
        /// The transfer date is nullable in this class, whereas W_ETL_TABELA_CODIGO_AJUSTE_SPED
        /// declares its field of the same name as required.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// Nullable decimal stored as given. No range or sign is enforced, and it is not combined
        /// with the price members here.
        /// </summary>
        private Nullable<global::System.Decimal> _MARK_UP_PREVISTO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MARK_UP_PREVISTO
        {
            get
            {
                return _MARK_UP_PREVISTO;
            }
            set
            {
                OnMARK_UP_PREVISTOChanging(value);
                ReportPropertyChanging("MARK_UP_PREVISTO");
                _MARK_UP_PREVISTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MARK_UP_PREVISTO");
                OnMARK_UP_PREVISTOChanged();
            }
        }
        partial void OnMARK_UP_PREVISTOChanging(Nullable<global::System.Decimal> value);
        partial void OnMARK_UP_PREVISTOChanged();
    
        /// <summary>
        /// Nullable decimal with no bounds check. A negative value or one above 100 is stored
        /// unchanged.
        /// </summary>
        private Nullable<global::System.Decimal> _PROMOCAO_DESCONTO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> PROMOCAO_DESCONTO
        {
            get
            {
                return _PROMOCAO_DESCONTO;
            }
            set
            {
                OnPROMOCAO_DESCONTOChanging(value);
                ReportPropertyChanging("PROMOCAO_DESCONTO");
                _PROMOCAO_DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PROMOCAO_DESCONTO");
                OnPROMOCAO_DESCONTOChanged();
            }
        }
        partial void OnPROMOCAO_DESCONTOChanging(Nullable<global::System.Decimal> value);
        partial void OnPROMOCAO_DESCONTOChanged();
    
        /// <summary>
        /// INICIO_PROMOCAO and FIM_PROMOCAO are set independently. No check here keeps the start
        /// before the end, or requires one when the other is present.
        /// </summary>
        private Nullable<global::System.DateTime> _INICIO_PROMOCAO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> INICIO_PROMOCAO
        {
            get
            {
                return _INICIO_PROMOCAO;
            }
            set
            {
                OnINICIO_PROMOCAOChanging(value);
                ReportPropertyChanging("INICIO_PROMOCAO");
                _INICIO_PROMOCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INICIO_PROMOCAO");
                OnINICIO_PROMOCAOChanged();
            }
        }
        partial void OnINICIO_PROMOCAOChanging(Nullable<global::System.DateTime> value);
        partial void OnINICIO_PROMOCAOChanged();
    
        /// <summary>
        /// A null end date is accepted even when a start date and PROMOCAO_DESCONTO are set.
        /// </summary>
        private Nullable<global::System.DateTime> _FIM_PROMOCAO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> FIM_PROMOCAO
        {
            get
            {
                return _FIM_PROMOCAO;
            }
            set
            {
                OnFIM_PROMOCAOChanging(value);
                ReportPropertyChanging("FIM_PROMOCAO");
                _FIM_PROMOCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIM_PROMOCAO");
                OnFIM_PROMOCAOChanged();
            }
        }
        partial void OnFIM_PROMOCAOChanging(Nullable<global::System.DateTime> value);
        partial void OnFIM_PROMOCAOChanged();
    
        /// <summary>
        /// Nullable decimal stored as given. Nothing in this class multiplies it into any price
        /// member.
        /// </summary>
        private Nullable<global::System.Decimal> _FATOR_PRECO_BASE;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> FATOR_PRECO_BASE
        {
            get
            {
                return _FATOR_PRECO_BASE;
            }
            set
            {
                OnFATOR_PRECO_BASEChanging(value);
                ReportPropertyChanging("FATOR_PRECO_BASE");
                _FATOR_PRECO_BASE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_PRECO_BASE");
                OnFATOR_PRECO_BASEChanged();
            }
        }
        partial void OnFATOR_PRECO_BASEChanging(Nullable<global::System.Decimal> value);
        partial void OnFATOR_PRECO_BASEChanged();
    
        /// <summary>
        /// PRECO_LIQUIDO1 to PRECO_LIQUIDO4 mirror PRECO1 to PRECO4 in type and setter but are
        /// stored independently, with no calculation between them.
        /// </summary>
        private Nullable<global::System.Decimal> _PRECO_LIQUIDO1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> PRECO_LIQUIDO1
        {
            get
            {
                return _PRECO_LIQUIDO1;
            }
            set
            {
                OnPRECO_LIQUIDO1Changing(value);
                ReportPropertyChanging("PRECO_LIQUIDO1");
                _PRECO_LIQUIDO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_LIQUIDO1");
                OnPRECO_LIQUIDO1Changed();
            }
        }
        partial void OnPRECO_LIQUIDO1Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_LIQUIDO1Changed();
    
        private Nullable<global::System.Decimal> _PRECO_LIQUIDO2;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> PRECO_LIQUIDO2
        {
            get
            {
                return _PRECO_LIQUIDO2;
            }
            set
            {
                OnPRECO_LIQUIDO2Changing(value);
                ReportPropertyChanging("PRECO_LIQUIDO2");
                _PRECO_LIQUIDO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_LIQUIDO2");
                OnPRECO_LIQUIDO2Changed();
            }
        }
        partial void OnPRECO_LIQUIDO2Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_LIQUIDO2Changed();
    
        private Nullable<global::System.Decimal> _PRECO_LIQUIDO3;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> PRECO_LIQUIDO3
        {
            get
            {
                return _PRECO_LIQUIDO3;
            }
            set
            {
                OnPRECO_LIQUIDO3Changing(value);
                ReportPropertyChanging("PRECO_LIQUIDO3");
                _PRECO_LIQUIDO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_LIQUIDO3");
                OnPRECO_LIQUIDO3Changed();
            }
        }
        partial void OnPRECO_LIQUIDO3Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_LIQUIDO3Changed();
    
        private Nullable<global::System.Decimal> _PRECO_LIQUIDO4;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> PRECO_LIQUIDO4
        {
            get
            {
                return _PRECO_LIQUIDO4;
            }
            set
            {
                OnPRECO_LIQUIDO4Changing(value);
                ReportPropertyChanging("PRECO_LIQUIDO4");
                _PRECO_LIQUIDO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_LIQUIDO4");
                OnPRECO_LIQUIDO4Changed();
            }
        }
        partial void OnPRECO_LIQUIDO4Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_LIQUIDO4Changed();
    
        /// <summary>
        /// Last of the six key members. A new object holds 0, so the factory receiving 0 leaves the
        /// field untouched through the guard.
        /// </summary>
        private global::System.Int32 _LX_STATUS_REGISTRO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                if (_LX_STATUS_REGISTRO != value)
                {
                    OnLX_STATUS_REGISTROChanging(value);
                    ReportPropertyChanging("LX_STATUS_REGISTRO");
                    // Any int is accepted because the value-type SetValidValue does no range
                    // check.
                    _LX_STATUS_REGISTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LX_STATUS_REGISTRO");
                    OnLX_STATUS_REGISTROChanged();
                }
            }
        }
        partial void OnLX_STATUS_REGISTROChanging(global::System.Int32 value);
        partial void OnLX_STATUS_REGISTROChanged();
    
        /// <summary>
        /// Optional byte-array member. It is not part of the key, so its setter has no equality
        /// guard.
        /// </summary>
        private global::System.Byte[] _LX_HASH;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Byte[] LX_HASH
        {
            get
            {
                // This getter passes the field through StructuralObject.GetValidValue, the base
                // helper for byte-array properties, rather than returning it directly as every
                // other getter in this class does.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                // The true argument allows a null array. No length or content check is made before
                // storing it.
                _LX_HASH = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        partial void OnLX_HASHChanging(global::System.Byte[] value);
        partial void OnLX_HASHChanged();

        #endregion
    
    }
}
#pragma warning restore 1591

/*
 * Models one row of the PRODUTO_CORES entity set as an Entity Framework EntityObject that an
 * ObjectContext can track. Each scalar property keeps its value in a private field. On assignment
 * it runs a partial Changing hook, tells the change tracker through ReportPropertyChanging, checks
 * and stores the value with StructuralObject.SetValidValue, then reports the change and runs a
 * partial Changed hook. COR_PRODUTO and PRODUTO together form the entity key, and
 * CreatePRODUTO_CORES fills every non-nullable property in one call. The navigation properties
 * read and write related entities through the RelationshipManager, looked up by relationship name
 * and target role.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.POS9502.EDM
{
    #region Entities

    /// <summary>
    /// No Metadoc comments were found for this Entity Node.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="PRODUTO_CORES")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PRODUTO_CORES : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new PRODUTO_CORES object.
        /// </summary>
        public static PRODUTO_CORES CreatePRODUTO_CORES(global::System.String cOR_PRODUTO, global::System.Boolean tINTURARIA_LAVAGEM, global::System.Boolean cOR_SORTIDA, global::System.String dESC_COR_PRODUTO, global::System.String pRODUTO, global::System.Int32 lX_STATUS_REGISTRO)
        {
            // Builds an instance with every property the model marks non-nullable, so it can be
            // added to a context without a required column left at its default. Each assignment
            // goes through the normal setter. A null for DESC_COR_PRODUTO throws here. A null key
            // argument is instead skipped by the key setter's equality check and leaves that key
            // null. Nullable properties, TIMESTAMP and LX_HASH stay unset.
            PRODUTO_CORES pRODUTO_CORES = new PRODUTO_CORES();
            // The backing field is still null at this point, so any non-null argument passes the
            // key setter's inequality check and is stored. A null argument equals the field and is
            // silently skipped.
            pRODUTO_CORES.COR_PRODUTO = cOR_PRODUTO;
            // TINTURARIA_LAVAGEM, COR_SORTIDA and LX_STATUS_REGISTRO are value types that can
            // never be null. They are still passed explicitly because the model lists them as
            // non-nullable, and false or 0 is accepted like any other value.
            pRODUTO_CORES.TINTURARIA_LAVAGEM = tINTURARIA_LAVAGEM;
            pRODUTO_CORES.COR_SORTIDA = cOR_SORTIDA;
            // DESC_COR_PRODUTO is the only required string here that has no equality guard, so a
            // null argument reaches SetValidValue(value, false) and throws a ConstraintException
            // out of the factory.
            pRODUTO_CORES.DESC_COR_PRODUTO = dESC_COR_PRODUTO;
            pRODUTO_CORES.PRODUTO = pRODUTO;
            pRODUTO_CORES.LX_STATUS_REGISTRO = lX_STATUS_REGISTRO;
            // The returned object belongs to no context and stays Detached until it is added or
            // attached, so no tracker records the assignments above as changes.
            return pRODUTO_CORES;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// First half of the composite entity key. Because PRODUTO carries the same
        /// EntityKeyProperty=true flag, an instance is identified by the pair, so rows with equal
        /// COR_PRODUTO but different PRODUTO are distinct entities.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                // Only a real change goes further. Assigning the current value again raises no
                // notifications, so a tracked entity never reports a key change for a no-op
                // assignment. A null assigned over a null field is skipped rather than rejected.
                if (_COR_PRODUTO != value)
                {
                    // The hook runs before the tracker is told. An implementation that throws
                    // therefore stops the key change with the field and tracker untouched.
                    OnCOR_PRODUTOChanging(value);
                    // For an entity already tracked in a state other than Added, the change
                    // tracker refuses a change to a key member at this call with an
                    // InvalidOperationException, before the field is written.
                    ReportPropertyChanging("COR_PRODUTO");
                    // The false argument makes SetValidValue reject null with a
                    // ConstraintException. That only happens when the field currently holds a
                    // non-null key, because the guard above filters null over null.
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                    // Runs only after the value is stored and reported, so an implementation
                    // observes the new key.
                    OnCOR_PRODUTOChanged();
                }
            }
        }
        private global::System.String _COR_PRODUTO;
        /// <summary>
        /// With no implementing part, these partial methods and every call to them drop out of the
        /// build and cost nothing. Another part of this partial class may implement them to
        /// validate or react, and every property below uses the same pair.
        /// </summary>
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();
    
        /// <summary>
        /// Nullable decimal with no equality guard. Every assignment, including one that repeats
        /// the current value, raises both notifications and runs both hooks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_REPOSICAO1
        {
            get
            {
                return _CUSTO_REPOSICAO1;
            }
            set
            {
                // An exception thrown by this hook aborts the assignment before
                // ReportPropertyChanging, so neither the tracker nor the field sees the value.
                OnCUSTO_REPOSICAO1Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO1");
                // For a Nullable<decimal>, SetValidValue has no null rule to enforce, so null is
                // stored as is, matching IsNullable=true on the attribute.
                _CUSTO_REPOSICAO1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_REPOSICAO1");
                OnCUSTO_REPOSICAO1Changed();
            }
        }
        private Nullable<global::System.Decimal> _CUSTO_REPOSICAO1;
        partial void OnCUSTO_REPOSICAO1Changing(Nullable<global::System.Decimal> value);
        partial void OnCUSTO_REPOSICAO1Changed();
    
        /// <summary>
        /// Optional string. Passing true to SetValidValue lets null through, unlike the key setters
        /// and DESC_COR_PRODUTO, so clearing this column is done by assigning null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPOSICAO
        {
            get
            {
                return _COMPOSICAO;
            }
            set
            {
                OnCOMPOSICAOChanging(value);
                ReportPropertyChanging("COMPOSICAO");
                _COMPOSICAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPOSICAO");
                OnCOMPOSICAOChanged();
            }
        }
        private global::System.String _COMPOSICAO;
        partial void OnCOMPOSICAOChanging(global::System.String value);
        partial void OnCOMPOSICAOChanged();
    
        /// <summary>
        /// No set of allowed values is checked here, so any string or null is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STATUS_VENDA_ATUAL
        {
            get
            {
                return _STATUS_VENDA_ATUAL;
            }
            set
            {
                OnSTATUS_VENDA_ATUALChanging(value);
                ReportPropertyChanging("STATUS_VENDA_ATUAL");
                _STATUS_VENDA_ATUAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_VENDA_ATUAL");
                OnSTATUS_VENDA_ATUALChanged();
            }
        }
        private global::System.String _STATUS_VENDA_ATUAL;
        partial void OnSTATUS_VENDA_ATUALChanging(global::System.String value);
        partial void OnSTATUS_VENDA_ATUALChanged();
    
        /// <summary>
        /// Nullable int stored without any lookup. Nothing in this class ties its number to another
        /// PRODUTO_CORES row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SIMILAR
        {
            get
            {
                return _SIMILAR;
            }
            set
            {
                OnSIMILARChanging(value);
                ReportPropertyChanging("SIMILAR");
                _SIMILAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SIMILAR");
                OnSIMILARChanged();
            }
        }
        private Nullable<global::System.Int32> _SIMILAR;
        partial void OnSIMILARChanging(Nullable<global::System.Int32> value);
        partial void OnSIMILARChanged();
    
        /// <summary>
        /// The four PRECO_A_VISTA_REPOSICAO_n properties are declared out of numeric order but are
        /// independent fields. Setting one never touches the others.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_A_VISTA_REPOSICAO_1
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_1;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_1Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_1");
                _PRECO_A_VISTA_REPOSICAO_1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_1");
                OnPRECO_A_VISTA_REPOSICAO_1Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_A_VISTA_REPOSICAO_1;
        partial void OnPRECO_A_VISTA_REPOSICAO_1Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_1Changed();
    
        /// <summary>
        /// No range or scale check is made, so a negative value or one with many decimal places is
        /// stored exactly as assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SORTIMENTO_COR
        {
            get
            {
                return _SORTIMENTO_COR;
            }
            set
            {
                OnSORTIMENTO_CORChanging(value);
                ReportPropertyChanging("SORTIMENTO_COR");
                _SORTIMENTO_COR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SORTIMENTO_COR");
                OnSORTIMENTO_CORChanged();
            }
        }
        private Nullable<global::System.Decimal> _SORTIMENTO_COR;
        partial void OnSORTIMENTO_CORChanging(Nullable<global::System.Decimal> value);
        partial void OnSORTIMENTO_CORChanged();
    
        /// <summary>
        /// COR is a separate optional column from the key COR_PRODUTO. Changing it does not alter
        /// the entity's identity and has none of the key setter's guard or restrictions.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COR
        {
            get
            {
                return _COR;
            }
            set
            {
                OnCORChanging(value);
                ReportPropertyChanging("COR");
                _COR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COR");
                OnCORChanged();
            }
        }
        private global::System.String _COR;
        partial void OnCORChanging(global::System.String value);
        partial void OnCORChanged();
    
        /// <summary>
        /// SetValidValue checks only null here, so model length limits are not enforced on
        /// assignment and any length is held in memory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ETIQUETA
        {
            get
            {
                return _ETIQUETA;
            }
            set
            {
                OnETIQUETAChanging(value);
                ReportPropertyChanging("ETIQUETA");
                _ETIQUETA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ETIQUETA");
                OnETIQUETAChanged();
            }
        }
        private global::System.String _ETIQUETA;
        partial void OnETIQUETAChanging(global::System.String value);
        partial void OnETIQUETAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_A_VISTA_REPOSICAO_4
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_4;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_4Changing(value);
                // The string passed to both Report calls must match the property name exactly. A
                // renamed property needs both literals changed too, or the tracker is told about a
                // member it does not know.
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_4");
                _PRECO_A_VISTA_REPOSICAO_4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_4");
                OnPRECO_A_VISTA_REPOSICAO_4Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_A_VISTA_REPOSICAO_4;
        partial void OnPRECO_A_VISTA_REPOSICAO_4Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_4Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_A_VISTA_REPOSICAO_2
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_2;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_2Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_2");
                _PRECO_A_VISTA_REPOSICAO_2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_2");
                OnPRECO_A_VISTA_REPOSICAO_2Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_A_VISTA_REPOSICAO_2;
        partial void OnPRECO_A_VISTA_REPOSICAO_2Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_2Changed();
    
        /// <summary>
        /// Nullable DateTime stored with whatever Kind it carries. Nothing here compares it with
        /// FIM_VENDAS.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> INICIO_VENDAS
        {
            get
            {
                return _INICIO_VENDAS;
            }
            set
            {
                OnINICIO_VENDASChanging(value);
                ReportPropertyChanging("INICIO_VENDAS");
                _INICIO_VENDAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INICIO_VENDAS");
                OnINICIO_VENDASChanged();
            }
        }
        private Nullable<global::System.DateTime> _INICIO_VENDAS;
        partial void OnINICIO_VENDASChanging(Nullable<global::System.DateTime> value);
        partial void OnINICIO_VENDASChanged();
    
        /// <summary>
        /// Non-nullable bool, so an instance built with new rather than the factory starts at false
        /// until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean TINTURARIA_LAVAGEM
        {
            get
            {
                return _TINTURARIA_LAVAGEM;
            }
            set
            {
                OnTINTURARIA_LAVAGEMChanging(value);
                ReportPropertyChanging("TINTURARIA_LAVAGEM");
                _TINTURARIA_LAVAGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TINTURARIA_LAVAGEM");
                OnTINTURARIA_LAVAGEMChanged();
            }
        }
        private global::System.Boolean _TINTURARIA_LAVAGEM;
        partial void OnTINTURARIA_LAVAGEMChanging(global::System.Boolean value);
        partial void OnTINTURARIA_LAVAGEMChanged();
    
        /// <summary>
        /// The CUSTO_REPOSICAOn fields are separate columns. Nothing here derives one from another
        /// or from any PRECO value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_REPOSICAO3
        {
            get
            {
                return _CUSTO_REPOSICAO3;
            }
            set
            {
                OnCUSTO_REPOSICAO3Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO3");
                _CUSTO_REPOSICAO3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_REPOSICAO3");
                OnCUSTO_REPOSICAO3Changed();
            }
        }
        private Nullable<global::System.Decimal> _CUSTO_REPOSICAO3;
        partial void OnCUSTO_REPOSICAO3Changing(Nullable<global::System.Decimal> value);
        partial void OnCUSTO_REPOSICAO3Changed();
    
        /// <summary>
        /// Optional string stored as given. No format or length is checked.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CLASSIF_FISCAL
        {
            get
            {
                return _CLASSIF_FISCAL;
            }
            set
            {
                OnCLASSIF_FISCALChanging(value);
                ReportPropertyChanging("CLASSIF_FISCAL");
                _CLASSIF_FISCAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CLASSIF_FISCAL");
                OnCLASSIF_FISCALChanged();
            }
        }
        private global::System.String _CLASSIF_FISCAL;
        partial void OnCLASSIF_FISCALChanging(global::System.String value);
        partial void OnCLASSIF_FISCALChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VARIANTE_TAMANHO
        {
            get
            {
                return _VARIANTE_TAMANHO;
            }
            set
            {
                OnVARIANTE_TAMANHOChanging(value);
                ReportPropertyChanging("VARIANTE_TAMANHO");
                _VARIANTE_TAMANHO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VARIANTE_TAMANHO");
                OnVARIANTE_TAMANHOChanged();
            }
        }
        private global::System.String _VARIANTE_TAMANHO;
        partial void OnVARIANTE_TAMANHOChanging(global::System.String value);
        partial void OnVARIANTE_TAMANHOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_REPOSICAO2
        {
            get
            {
                return _CUSTO_REPOSICAO2;
            }
            set
            {
                OnCUSTO_REPOSICAO2Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO2");
                _CUSTO_REPOSICAO2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_REPOSICAO2");
                OnCUSTO_REPOSICAO2Changed();
            }
        }
        private Nullable<global::System.Decimal> _CUSTO_REPOSICAO2;
        partial void OnCUSTO_REPOSICAO2Changing(Nullable<global::System.Decimal> value);
        partial void OnCUSTO_REPOSICAO2Changed();
    
        /// <summary>
        /// Nothing links this optional string to the TINTURARIA_LAVAGEM flag, so it can be set
        /// while the flag is false and the reverse.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_LAVAGEM_TINTURARIA
        {
            get
            {
                return _TIPO_LAVAGEM_TINTURARIA;
            }
            set
            {
                OnTIPO_LAVAGEM_TINTURARIAChanging(value);
                ReportPropertyChanging("TIPO_LAVAGEM_TINTURARIA");
                _TIPO_LAVAGEM_TINTURARIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_LAVAGEM_TINTURARIA");
                OnTIPO_LAVAGEM_TINTURARIAChanged();
            }
        }
        private global::System.String _TIPO_LAVAGEM_TINTURARIA;
        partial void OnTIPO_LAVAGEM_TINTURARIAChanging(global::System.String value);
        partial void OnTIPO_LAVAGEM_TINTURARIAChanged();
    
        /// <summary>
        /// PRECO_REPOSICAO_n and PRECO_A_VISTA_REPOSICAO_n with the same index are separate
        /// columns. No code here keeps such a pair in step.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_REPOSICAO_1
        {
            get
            {
                return _PRECO_REPOSICAO_1;
            }
            set
            {
                OnPRECO_REPOSICAO_1Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_1");
                _PRECO_REPOSICAO_1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_REPOSICAO_1");
                OnPRECO_REPOSICAO_1Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_REPOSICAO_1;
        partial void OnPRECO_REPOSICAO_1Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_REPOSICAO_1Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_REPOSICAO_2
        {
            get
            {
                return _PRECO_REPOSICAO_2;
            }
            set
            {
                OnPRECO_REPOSICAO_2Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_2");
                _PRECO_REPOSICAO_2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_REPOSICAO_2");
                OnPRECO_REPOSICAO_2Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_REPOSICAO_2;
        partial void OnPRECO_REPOSICAO_2Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_REPOSICAO_2Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_A_VISTA_REPOSICAO_3
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_3;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_3Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_3");
                _PRECO_A_VISTA_REPOSICAO_3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_3");
                OnPRECO_A_VISTA_REPOSICAO_3Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_A_VISTA_REPOSICAO_3;
        partial void OnPRECO_A_VISTA_REPOSICAO_3Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_3Changed();
    
        /// <summary>
        /// COR_MATERIAL and MATERIAL are independent optional strings, and neither setter checks or
        /// updates the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COR_MATERIAL
        {
            get
            {
                return _COR_MATERIAL;
            }
            set
            {
                OnCOR_MATERIALChanging(value);
                ReportPropertyChanging("COR_MATERIAL");
                _COR_MATERIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COR_MATERIAL");
                OnCOR_MATERIALChanged();
            }
        }
        private global::System.String _COR_MATERIAL;
        partial void OnCOR_MATERIALChanging(global::System.String value);
        partial void OnCOR_MATERIALChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COR_FABRICANTE
        {
            get
            {
                return _COR_FABRICANTE;
            }
            set
            {
                OnCOR_FABRICANTEChanging(value);
                ReportPropertyChanging("COR_FABRICANTE");
                _COR_FABRICANTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COR_FABRICANTE");
                OnCOR_FABRICANTEChanged();
            }
        }
        private global::System.String _COR_FABRICANTE;
        partial void OnCOR_FABRICANTEChanging(global::System.String value);
        partial void OnCOR_FABRICANTEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MATERIAL
        {
            get
            {
                return _MATERIAL;
            }
            set
            {
                OnMATERIALChanging(value);
                ReportPropertyChanging("MATERIAL");
                _MATERIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MATERIAL");
                OnMATERIALChanged();
            }
        }
        private global::System.String _MATERIAL;
        partial void OnMATERIALChanging(global::System.String value);
        partial void OnMATERIALChanged();
    
        /// <summary>
        /// Non-nullable bool without an equality guard. Assigning false over false still reports a
        /// change and runs both hooks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean COR_SORTIDA
        {
            get
            {
                return _COR_SORTIDA;
            }
            set
            {
                OnCOR_SORTIDAChanging(value);
                ReportPropertyChanging("COR_SORTIDA");
                _COR_SORTIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COR_SORTIDA");
                OnCOR_SORTIDAChanged();
            }
        }
        private global::System.Boolean _COR_SORTIDA;
        partial void OnCOR_SORTIDAChanging(global::System.Boolean value);
        partial void OnCOR_SORTIDAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_REPOSICAO_3
        {
            get
            {
                return _PRECO_REPOSICAO_3;
            }
            set
            {
                OnPRECO_REPOSICAO_3Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_3");
                _PRECO_REPOSICAO_3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_REPOSICAO_3");
                OnPRECO_REPOSICAO_3Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_REPOSICAO_3;
        partial void OnPRECO_REPOSICAO_3Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_REPOSICAO_3Changed();
    
        /// <summary>
        /// Can be set earlier than INICIO_VENDAS, or left null while the start is set. No ordering
        /// between the two dates is enforced in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FIM_VENDAS
        {
            get
            {
                return _FIM_VENDAS;
            }
            set
            {
                OnFIM_VENDASChanging(value);
                ReportPropertyChanging("FIM_VENDAS");
                _FIM_VENDAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIM_VENDAS");
                OnFIM_VENDASChanged();
            }
        }
        private Nullable<global::System.DateTime> _FIM_VENDAS;
        partial void OnFIM_VENDASChanging(Nullable<global::System.DateTime> value);
        partial void OnFIM_VENDASChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRIBUT_ORIGEM
        {
            get
            {
                return _TRIBUT_ORIGEM;
            }
            set
            {
                OnTRIBUT_ORIGEMChanging(value);
                ReportPropertyChanging("TRIBUT_ORIGEM");
                _TRIBUT_ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRIBUT_ORIGEM");
                OnTRIBUT_ORIGEMChanged();
            }
        }
        private global::System.String _TRIBUT_ORIGEM;
        partial void OnTRIBUT_ORIGEMChanging(global::System.String value);
        partial void OnTRIBUT_ORIGEMChanged();
    
        /// <summary>
        /// Nullable DateTime. Assigning null clears it, since the attribute and SetValidValue both
        /// allow null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_REPOSICAO4
        {
            get
            {
                return _CUSTO_REPOSICAO4;
            }
            set
            {
                OnCUSTO_REPOSICAO4Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO4");
                _CUSTO_REPOSICAO4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_REPOSICAO4");
                OnCUSTO_REPOSICAO4Changed();
            }
        }
        private Nullable<global::System.Decimal> _CUSTO_REPOSICAO4;
        partial void OnCUSTO_REPOSICAO4Changing(Nullable<global::System.Decimal> value);
        partial void OnCUSTO_REPOSICAO4Changed();
    
        /// <summary>
        /// Required string that is not part of the key, so it may change on a tracked entity. A
        /// null assignment throws a ConstraintException from SetValidValue(value, false) after the
        /// Changing hook and ReportPropertyChanging have already run, and the field keeps its old
        /// value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_COR_PRODUTO
        {
            get
            {
                return _DESC_COR_PRODUTO;
            }
            set
            {
                OnDESC_COR_PRODUTOChanging(value);
                ReportPropertyChanging("DESC_COR_PRODUTO");
                _DESC_COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_COR_PRODUTO");
                OnDESC_COR_PRODUTOChanged();
            }
        }
        private global::System.String _DESC_COR_PRODUTO;
        partial void OnDESC_COR_PRODUTOChanging(global::System.String value);
        partial void OnDESC_COR_PRODUTOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_REPOSICAO_4
        {
            get
            {
                return _PRECO_REPOSICAO_4;
            }
            set
            {
                OnPRECO_REPOSICAO_4Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_4");
                _PRECO_REPOSICAO_4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_REPOSICAO_4");
                OnPRECO_REPOSICAO_4Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_REPOSICAO_4;
        partial void OnPRECO_REPOSICAO_4Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_REPOSICAO_4Changed();
    
        /// <summary>
        /// Second half of the composite key, with the same equality guard and null rule as
        /// COR_PRODUTO. Nothing in this setter touches the PRODUTOS navigation property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// Byte array property whose getter, unlike the scalar getters above, returns through
        /// StructuralObject.GetValidValue. Editing bytes inside the array in place calls no setter
        /// and reports no change, so assign a new array to have an update tracked.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Byte[] TIMESTAMP
        {
            get
            {
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        private Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(Byte[] value);
        partial void OnTIMESTAMPChanged();
    
        /// <summary>
        /// Non-nullable int that starts at 0 for an instance built with new. The factory requires
        /// it so callers pick the value, and no range is checked.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                OnLX_STATUS_REGISTROChanging(value);
                ReportPropertyChanging("LX_STATUS_REGISTRO");
                _LX_STATUS_REGISTRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_REGISTRO");
                OnLX_STATUS_REGISTROChanged();
            }
        }
        private global::System.Int32 _LX_STATUS_REGISTRO;
        partial void OnLX_STATUS_REGISTROChanging(global::System.Int32 value);
        partial void OnLX_STATUS_REGISTROChanged();
    
        /// <summary>
        /// Optional byte array that follows the same getter and in-place editing rules as
        /// TIMESTAMP. SetValidValue(value, true) accepts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Byte[] LX_HASH
        {
            get
            {
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                _LX_HASH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        private Byte[] _LX_HASH;
        partial void OnLX_HASHChanging(Byte[] value);
        partial void OnLX_HASHChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc comments were found for this Edm Relationship Navigation Node.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13039_LOJA_VENDA_TROCA", "LOJA_VENDA_TROCA")]
        public EntityCollection<global::Beltaro.POS9502.EDM.LOJA_VENDA_TROCA> LOJA_VENDA_TROCA_LISTA
        {
            // Looks up the related LOJA_VENDA_TROCA collection through the RelationshipManager by
            // relationship name and target role. It holds what is already loaded or attached, and
            // calling Load on it fetches rows from the store explicitly.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9502.EDM.LOJA_VENDA_TROCA>("PriviNia9502EDM.XFK13039_LOJA_VENDA_TROCA", "LOJA_VENDA_TROCA");
            }
            set
            {
                // A null assignment is ignored, so it cannot clear the relationship. A non-null
                // collection goes to InitializeRelatedCollection, the path a serializer takes to
                // hand back a collection when rebuilding the object.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9502.EDM.LOJA_VENDA_TROCA>("PriviNia9502EDM.XFK13039_LOJA_VENDA_TROCA", "LOJA_VENDA_TROCA", value);
                }
            }
        }

    
        /// <summary>
        /// No Metadoc comments were found for this Edm Relationship Navigation Node.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13040_LOJA_VENDA_PRODUTO", "LOJA_VENDA_PRODUTO")]
        public EntityCollection<global::Beltaro.POS9502.EDM.LOJA_VENDA_PRODUTO> LOJA_VENDA_PRODUTO_LISTA
        {
            // Same pattern for the XFK13040 relationship. The relationship name must match the
            // model exactly, including its namespace prefix, or the lookup fails at runtime rather
            // than at build time.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9502.EDM.LOJA_VENDA_PRODUTO>("PriviNia9502EDM.XFK13040_LOJA_VENDA_PRODUTO", "LOJA_VENDA_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9502.EDM.LOJA_VENDA_PRODUTO>("PriviNia9502EDM.XFK13040_LOJA_VENDA_PRODUTO", "LOJA_VENDA_PRODUTO", value);
                }
            }
        }

    
        /// <summary>
        /// No Metadoc comments were found for this Edm Relationship Navigation Node.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13708_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO_PRODUTO")]
        public EntityCollection<global::Beltaro.POS9502.EDM.LOJA_PEDIDO_PRODUTO> LOJA_PEDIDO_PRODUTO_LISTA
        {
            // XmlIgnore and SoapIgnore keep the XML and SOAP serializers from following this
            // collection. DataMember still includes it for DataContractSerializer, where
            // IsReference=true on the class lets cycles back to this object serialize.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9502.EDM.LOJA_PEDIDO_PRODUTO>("PriviNia9502EDM.XFK13708_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9502.EDM.LOJA_PEDIDO_PRODUTO>("PriviNia9502EDM.XFK13708_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO_PRODUTO", value);
                }
            }
        }

    
        /// <summary>
        /// No Metadoc comments were found for this Edm Relationship Navigation Node.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK69_PRODUTOS_BARRA", "PRODUTOS_BARRA")]
        public EntityCollection<global::Beltaro.POS9502.EDM.PRODUTOS_BARRA> PRODUTOS_BARRA_LISTA
        {
            // Add and Remove on the returned collection change the relationship itself as seen by
            // the context, not a private copy.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9502.EDM.PRODUTOS_BARRA>("PriviNia9502EDM.XFK69_PRODUTOS_BARRA", "PRODUTOS_BARRA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9502.EDM.PRODUTOS_BARRA>("PriviNia9502EDM.XFK69_PRODUTOS_BARRA", "PRODUTOS_BARRA", value);
                }
            }
        }

    
        /// <summary>
        /// No Metadoc comments were found for this Edm Relationship Navigation Node.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2198_PRODUTO_CORES", "PRODUTOS")]
        public global::Beltaro.POS9502.EDM.PRODUTOS PRODUTOS
        {
            // Single-valued end of the XFK2198 relationship. The getter returns Value of the
            // EntityReference, which is null while the related PRODUTOS has not been loaded or
            // attached, so null here does not by itself mean no row exists.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9502.EDM.PRODUTOS>("PriviNia9502EDM.XFK2198_PRODUTO_CORES", "PRODUTOS").Value;
            }
            // Assigning Value changes which PRODUTOS this row points to. Assigning null removes
            // the relationship instead of being ignored, unlike the setters of the collection and
            // reference properties.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9502.EDM.PRODUTOS>("PriviNia9502EDM.XFK2198_PRODUTO_CORES", "PRODUTOS").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for this Edm Relationship Navigation Node.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Beltaro.POS9502.EDM.PRODUTOS> PRODUTOSReference
        {
            // Exposes the EntityReference itself so callers can call Load, check IsLoaded or read
            // its EntityKey without loading the entity. Browsable(false) hides it from designer
            // property grids.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9502.EDM.PRODUTOS>("PriviNia9502EDM.XFK2198_PRODUTO_CORES", "PRODUTOS");
            }
            set
            {
                // Null is ignored. A non-null reference goes to InitializeRelatedReference, the
                // path deserialization takes to restore this end of the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9502.EDM.PRODUTOS>("PriviNia9502EDM.XFK2198_PRODUTO_CORES", "PRODUTOS", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}

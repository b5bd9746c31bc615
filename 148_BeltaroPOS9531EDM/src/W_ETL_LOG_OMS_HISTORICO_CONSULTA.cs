/*
 * Defines an Entity Framework entity whose instances are tracked by an object context through the
 * EntityObject base class, with a composite key made of CODIGO_FILIAL, TERMINAL and DATA_VENDA.
 * Each property setter wraps the field write between ReportPropertyChanging and
 * ReportPropertyChanged so the change tracker records the change, and passes the value through
 * StructuralObject.SetValidValue, which rejects null where the column is not nullable. The static
 * factory fills every non-nullable property in one call and leaves only the nullable DT_PESQUISA
 * unset, so callers can build a complete instance before adding it to a context.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9531.EDM
{
	/// <summary>
    /// No Metadoc available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="W_ETL_LOG_OMS_HISTORICO_CONSULTA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class W_ETL_LOG_OMS_HISTORICO_CONSULTA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new W_ETL_LOG_OMS_HISTORICO_CONSULTA object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of CODIGO_FILIAL.</param>
        /// <param name="tERMINAL">Initial value of TERMINAL.</param>
        /// <param name="vENDEDOR">Initial value of VENDEDOR.</param>
        /// <param name="pRODUTO">Initial value of PRODUTO.</param>
        /// <param name="cOR_PRODUTO">Initial value of COR_PRODUTO.</param>
        /// <param name="cODIGO_BARRA">Initial value of CODIGO_BARRA.</param>
        /// <param name="tICKET">Initial value of TICKET.</param>
        /// <param name="lANCAMENTO_CAIXA">Initial value of LANCAMENTO_CAIXA.</param>
        /// <param name="cEP">Initial value of CEP.</param>
        /// <param name="rETORNO_CONSULTA">Initial value of RETORNO_CONSULTA.</param>
        /// <param name="dATA_VENDA">Initial value of DATA_VENDA.</param>
        public static W_ETL_LOG_OMS_HISTORICO_CONSULTA CreateW_ETL_LOG_OMS_HISTORICO_CONSULTA(global::System.String cODIGO_FILIAL, global::System.String tERMINAL, global::System.String vENDEDOR, global::System.String pRODUTO, global::System.String cOR_PRODUTO, global::System.String cODIGO_BARRA, global::System.String tICKET, global::System.String lANCAMENTO_CAIXA, global::System.String cEP, global::System.String rETORNO_CONSULTA, global::System.DateTime dATA_VENDA)
        {
            // The new instance is not yet attached to any context, so the setters below can assign
            // key properties without the change tracker refusing them.
            W_ETL_LOG_OMS_HISTORICO_CONSULTA w_ETL_LOG_OMS_HISTORICO_CONSULTA = new W_ETL_LOG_OMS_HISTORICO_CONSULTA();
            // Each string argument goes through a setter that calls SetValidValue with false, so a
            // null argument throws a ConstraintException at its own assignment and no object is
            // returned.
            w_ETL_LOG_OMS_HISTORICO_CONSULTA.CODIGO_FILIAL = cODIGO_FILIAL;
            w_ETL_LOG_OMS_HISTORICO_CONSULTA.TERMINAL = tERMINAL;
            w_ETL_LOG_OMS_HISTORICO_CONSULTA.VENDEDOR = vENDEDOR;
            w_ETL_LOG_OMS_HISTORICO_CONSULTA.PRODUTO = pRODUTO;
            w_ETL_LOG_OMS_HISTORICO_CONSULTA.COR_PRODUTO = cOR_PRODUTO;
            w_ETL_LOG_OMS_HISTORICO_CONSULTA.CODIGO_BARRA = cODIGO_BARRA;
            w_ETL_LOG_OMS_HISTORICO_CONSULTA.TICKET = tICKET;
            w_ETL_LOG_OMS_HISTORICO_CONSULTA.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
            w_ETL_LOG_OMS_HISTORICO_CONSULTA.CEP = cEP;
            w_ETL_LOG_OMS_HISTORICO_CONSULTA.RETORNO_CONSULTA = rETORNO_CONSULTA;
            // DATA_VENDA is a value type and cannot be null, so the default DateTime is accepted
            // as it is.
            w_ETL_LOG_OMS_HISTORICO_CONSULTA.DATA_VENDA = dATA_VENDA;
            // DT_PESQUISA is not among the parameters, so the returned object holds null there.
            return w_ETL_LOG_OMS_HISTORICO_CONSULTA;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DT_PESQUISA
        {
            // Returns the stored string unchanged, which is null until something assigns it, since
            // the factory never sets it.
            get
            {
                return _DT_PESQUISA;
            }
            set
            {
                // Unlike the key setters, this one has no equality guard, so the notifications are
                // raised even when the new value equals the old one.
                ReportPropertyChanging("DT_PESQUISA");
                // Passing true allows null, matching IsNullable=true on the attribute, so clearing
                // this value never throws.
                _DT_PESQUISA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DT_PESQUISA");
            }
        }
        /// <summary>
        /// Backing field, written only through DT_PESQUISA so that every change passes through the
        /// notifications.
        /// </summary>
        private global::System.String _DT_PESQUISA;
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // String inequality compares contents, so assigning the same text again skips the
                // notifications; for a key property this keeps a repeated assignment on a tracked
                // entity from reaching ReportPropertyChanging, which refuses key changes unless
                // the entity is added or detached.
                if (_CODIGO_FILIAL != value)
                {
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // Passing false makes a null value throw a ConstraintException before the
                    // field is written, so the field keeps its previous value.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        /// <summary>
        /// Part of the composite key, so two instances tracked by the same context must differ in
        /// at least one of CODIGO_FILIAL, TERMINAL and DATA_VENDA.
        /// </summary>
        private global::System.String _CODIGO_FILIAL;
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                // Same equality guard as CODIGO_FILIAL, needed because TERMINAL is also part of
                // the key.
                if (_TERMINAL != value)
                {
                    ReportPropertyChanging("TERMINAL");
                    _TERMINAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TERMINAL");
                }
            }
        }
        private global::System.String _TERMINAL;
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VENDEDOR
        {
            get
            {
                return _VENDEDOR;
            }
            set
            {
                // Non-key property, so no equality guard is needed here; the notifications fire on
                // every assignment, including one that repeats the current value.
                ReportPropertyChanging("VENDEDOR");
                _VENDEDOR = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VENDEDOR");
            }
        }
        private global::System.String _VENDEDOR;
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                ReportPropertyChanging("PRODUTO");
                // As with the other non-nullable strings, an empty string passes this check; only
                // null is rejected.
                _PRODUTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PRODUTO");
            }
        }
        private global::System.String _PRODUTO;
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                ReportPropertyChanging("COR_PRODUTO");
                _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COR_PRODUTO");
            }
        }
        private global::System.String _COR_PRODUTO;
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_BARRA
        {
            get
            {
                return _CODIGO_BARRA;
            }
            set
            {
                ReportPropertyChanging("CODIGO_BARRA");
                // Same sequence as the other required strings: announce the change, validate
                // against null, store, then confirm the change.
                _CODIGO_BARRA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_BARRA");
            }
        }
        private global::System.String _CODIGO_BARRA;
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TICKET
        {
            get
            {
                return _TICKET;
            }
            set
            {
                ReportPropertyChanging("TICKET");
                _TICKET = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TICKET");
            }
        }
        private global::System.String _TICKET;
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LANCAMENTO_CAIXA
        {
            get
            {
                return _LANCAMENTO_CAIXA;
            }
            set
            {
                ReportPropertyChanging("LANCAMENTO_CAIXA");
                // The value is stored as a plain string, with no check on its length or characters
                // here.
                _LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LANCAMENTO_CAIXA");
            }
        }
        private global::System.String _LANCAMENTO_CAIXA;
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CEP
        {
            get
            {
                return _CEP;
            }
            set
            {
                ReportPropertyChanging("CEP");
                // No format check happens at this point; any non-null string is stored, for
                // example one with spaces or letters.
                _CEP = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CEP");
            }
        }
        private global::System.String _CEP;
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RETORNO_CONSULTA
        {
            get
            {
                return _RETORNO_CONSULTA;
            }
            set
            {
                ReportPropertyChanging("RETORNO_CONSULTA");
                // Null throws here like in the other required strings, so a caller must supply at
                // least an empty string for this value.
                _RETORNO_CONSULTA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RETORNO_CONSULTA");
            }
        }
        private global::System.String _RETORNO_CONSULTA;
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                // DateTime inequality compares ticks only, so two values that differ only in Kind
                // count as equal, the assignment is skipped, and the stored Kind stays as it was.
                if (_DATA_VENDA != value)
                {
                    ReportPropertyChanging("DATA_VENDA");
                    // The DateTime overload takes no nullability flag, since a DateTime cannot be
                    // null, and returns the value unchanged.
                    _DATA_VENDA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA");
                }
            }
        }
        /// <summary>
        /// Third part of the entity key; holds DateTime.MinValue until the factory or the setter
        /// assigns a value.
        /// </summary>
        private global::System.DateTime _DATA_VENDA;

        #endregion

    }
}

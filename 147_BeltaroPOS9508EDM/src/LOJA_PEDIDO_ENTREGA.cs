/*
 * Holds one row of the BeltaroERPModel LOJA_PEDIDO_ENTREGA entity for Entity Framework, keyed by
 * three properties: CODIGO_FILIAL_ORIGEM, PEDIDO and the byte SEQ_ENTREGA. One branch code and
 * PEDIDO pair can therefore own at most 256 distinct SEQ_ENTREGA values, 0 to 255. The factory
 * sets the three keys through their setters. Each setter follows one order: partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged, partial Changed
 * hook, which keeps the inherited EntityObject tracking in step. Key setters act only when the
 * value differs, while the nullable string, decimal and date setters act on every assignment.
 */
using global::System;
using global::System.Data.Objects.DataClasses;
using global::System.Data.EntityClient;
using global::System.ComponentModel;
using global::System.Xml.Serialization;
using global::System.Runtime.Serialization;

namespace Beltaro.POS9508.EDM
{
    /// <summary>
    /// There are no comments for BeltaroERPModel.LOJA_PEDIDO_ENTREGA in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_PEDIDO_ENTREGA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_PEDIDO_ENTREGA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_PEDIDO_ENTREGA object.
        /// </summary>
        /// <param name="cODIGO_FILIAL_ORIGEM">Initial value of the CODIGO_FILIAL_ORIGEM property.</param>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="sEQ_ENTREGA">Initial value of the SEQ_ENTREGA property.</param>
        public static LOJA_PEDIDO_ENTREGA CreateLOJA_PEDIDO_ENTREGA(global::System.String cODIGO_FILIAL_ORIGEM, global::System.Int32 pEDIDO, global::System.Byte sEQ_ENTREGA)
        {
            // A new instance starts with null, 0 and 0, so any factory argument equal to its
            // default is dropped by that setter's inequality check. For example, a call with a
            // branch code, PEDIDO 10 and SEQ_ENTREGA 0 stores the code and 10 through the full
            // notification sequence. SEQ_ENTREGA keeps its default 0 without any change report.
            LOJA_PEDIDO_ENTREGA lOJA_PEDIDO_ENTREGA = new LOJA_PEDIDO_ENTREGA();
            lOJA_PEDIDO_ENTREGA.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            lOJA_PEDIDO_ENTREGA.PEDIDO = pEDIDO;
            // The byte parameter caps SEQ_ENTREGA at 255. A caller holding an int must cast, and
            // in C#'s default unchecked context a cast of 256 wraps to 0, repeating sequence 0.
            lOJA_PEDIDO_ENTREGA.SEQ_ENTREGA = sEQ_ENTREGA;
            return lOJA_PEDIDO_ENTREGA;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_ORIGEM
        {
            get
            {
                return _CODIGO_FILIAL_ORIGEM;
            }
            set
            {
                // Skipping equal values avoids reporting a change to a key member. Once a context
                // tracks the entity, Entity Framework rejects such a report, so only a genuinely
                // different key reaches that failure.
                if (_CODIGO_FILIAL_ORIGEM != value)
                {
                    OnCODIGO_FILIAL_ORIGEMChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL_ORIGEM");
                    // Non-nullable validation: null raises ConstraintException. This is reachable
                    // only when a non-null code is replaced, because null over null is filtered by
                    // the guard.
                    _CODIGO_FILIAL_ORIGEM = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL_ORIGEM");
                    OnCODIGO_FILIAL_ORIGEMChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL_ORIGEM;
        partial void OnCODIGO_FILIAL_ORIGEMChanging(global::System.String value);
        partial void OnCODIGO_FILIAL_ORIGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PEDIDO
        {
            get
            {
                return _PEDIDO;
            }
            set
            {
                if (_PEDIDO != value)
                {
                    OnPEDIDOChanging(value);
                    ReportPropertyChanging("PEDIDO");
                    _PEDIDO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PEDIDO");
                    OnPEDIDOChanged();
                }
            }
        }
        private global::System.Int32 _PEDIDO;
        partial void OnPEDIDOChanging(global::System.Int32 value);
        partial void OnPEDIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte SEQ_ENTREGA
        {
            get
            {
                return _SEQ_ENTREGA;
            }
            set
            {
                // Same guard as the other keys, using byte comparison, so assigning 0 to a fresh
                // entity does nothing.
                if (_SEQ_ENTREGA != value)
                {
                    OnSEQ_ENTREGAChanging(value);
                    ReportPropertyChanging("SEQ_ENTREGA");
                    // The Changing hook sees the proposed byte before the field changes.
                    // OnSEQ_ENTREGAChanged runs only after the tracker has been told of the new
                    // value.
                    _SEQ_ENTREGA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SEQ_ENTREGA");
                    OnSEQ_ENTREGAChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0, which is also a valid key value. An entity whose sequence was never set
        /// cannot be told apart from one set to 0.
        /// </summary>
        private global::System.Byte _SEQ_ENTREGA;
        partial void OnSEQ_ENTREGAChanging(global::System.Byte value);
        partial void OnSEQ_ENTREGAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ITEM_ENDERECO
        {
            get
            {
                return _ITEM_ENDERECO;
            }
            set
            {
                // Unlike the key setters, there is no equality check here. Assigning the same
                // ITEM_ENDERECO text again still raises both hooks and both change reports.
                OnITEM_ENDERECOChanging(value);
                ReportPropertyChanging("ITEM_ENDERECO");
                // true lets ITEM_ENDERECO be null. No length or format check is applied here.
                _ITEM_ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ITEM_ENDERECO");
                OnITEM_ENDERECOChanged();
            }
        }
        private global::System.String _ITEM_ENDERECO;
        partial void OnITEM_ENDERECOChanging(global::System.String value);
        partial void OnITEM_ENDERECOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DADOS_RESERVA
        {
            get
            {
                return _DADOS_RESERVA;
            }
            set
            {
                OnDADOS_RESERVAChanging(value);
                ReportPropertyChanging("DADOS_RESERVA");
                // DADOS_RESERVA is stored as an opaque nullable string, and this class does not
                // parse any structure inside it.
                _DADOS_RESERVA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DADOS_RESERVA");
                OnDADOS_RESERVAChanged();
            }
        }
        private global::System.String _DADOS_RESERVA;
        partial void OnDADOS_RESERVAChanging(global::System.String value);
        partial void OnDADOS_RESERVAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DADOS_CONSULTA
        {
            get
            {
                return _DADOS_CONSULTA;
            }
            set
            {
                OnDADOS_CONSULTAChanging(value);
                ReportPropertyChanging("DADOS_CONSULTA");
                // Like DADOS_RESERVA, DADOS_CONSULTA is kept verbatim, with null accepted.
                _DADOS_CONSULTA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DADOS_CONSULTA");
                OnDADOS_CONSULTAChanged();
            }
        }
        private global::System.String _DADOS_CONSULTA;
        partial void OnDADOS_CONSULTAChanging(global::System.String value);
        partial void OnDADOS_CONSULTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OPCAO_ENTREGA
        {
            get
            {
                return _OPCAO_ENTREGA;
            }
            set
            {
                OnOPCAO_ENTREGAChanging(value);
                ReportPropertyChanging("OPCAO_ENTREGA");
                // OPCAO_ENTREGA is a free nullable string. Nothing here restricts it to a fixed
                // set of values.
                _OPCAO_ENTREGA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OPCAO_ENTREGA");
                OnOPCAO_ENTREGAChanged();
            }
        }
        private global::System.String _OPCAO_ENTREGA;
        partial void OnOPCAO_ENTREGAChanging(global::System.String value);
        partial void OnOPCAO_ENTREGAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ID_PEDIDO_ORIGEM
        {
            get
            {
                return _ID_PEDIDO_ORIGEM;
            }
            set
            {
                OnID_PEDIDO_ORIGEMChanging(value);
                ReportPropertyChanging("ID_PEDIDO_ORIGEM");
                // ID_PEDIDO_ORIGEM is a string separate from the Int32 PEDIDO key. This class
                // enforces no link between the two.
                _ID_PEDIDO_ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID_PEDIDO_ORIGEM");
                OnID_PEDIDO_ORIGEMChanged();
            }
        }
        private global::System.String _ID_PEDIDO_ORIGEM;
        partial void OnID_PEDIDO_ORIGEMChanging(global::System.String value);
        partial void OnID_PEDIDO_ORIGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> FRETE
        {
            get
            {
                return _FRETE;
            }
            set
            {
                OnFRETEChanging(value);
                ReportPropertyChanging("FRETE");
                // Nullable decimal: null clears FRETE. Zero and negative amounts pass unchanged,
                // since no range check happens in this setter.
                _FRETE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FRETE");
                OnFRETEChanged();
            }
        }
        private Nullable<global::System.Decimal> _FRETE;
        partial void OnFRETEChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnFRETEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Same nullable DateTime pattern as the return entity's DATA_PARA_TRANSFERENCIA.
                // null is accepted and stored.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                OnVALOR_TOTALChanging(value);
                ReportPropertyChanging("VALOR_TOTAL");
                // VALOR_TOTAL is stored independently and is not computed from FRETE or any other
                // property here, so callers keep the amounts consistent themselves.
                _VALOR_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL");
                OnVALOR_TOTALChanged();
            }
        }
        /// <summary>
        /// Null until assigned, and the getter returns it without conversion.
        /// </summary>
        private Nullable<global::System.Decimal> _VALOR_TOTAL;
        partial void OnVALOR_TOTALChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_TOTALChanged();

        #endregion

    
    }
}

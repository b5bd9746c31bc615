/*
 * Defines the LOJA_PEDIDO entity for an Entity Framework model. It is a partial class derived from
 * EntityObject. Each scalar property wraps a private backing field, and three collection
 * properties reach the related LOJA_PEDIDO_PRODUTO, LOJA_PEDIDO_VENDEDOR and LOJA_PEDIDO_PGTO
 * entities through the relationship manager. Every scalar setter runs the same steps in order: the
 * Changing partial hook sees the proposed value, ReportPropertyChanging tells the change tracker,
 * StructuralObject.SetValidValue stores the value, ReportPropertyChanged closes the report, and
 * the Changed hook runs last. The key is the pair CODIGO_FILIAL_ORIGEM and PEDIDO, and only those
 * two setters skip all of this work when the new value equals the old one. The static factory
 * fills the seven non-nullable properties through their setters, and the attributes map each
 * member to the model and mark it for data contract serialization.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9508.EDM
{
    #region Entities
    /// <summary>
    /// No Metadoc provided for v1.0
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_PEDIDO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_PEDIDO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_PEDIDO object.
        /// </summary>
        /// <param name="cODIGO_FILIAL_ORIGEM">Initial value of the CODIGO_FILIAL_ORIGEM property.</param>
        /// <param name="tIPO_PEDIDO">Initial value of the TIPO_PEDIDO property.</param>
        /// <param name="cANCELADO">Initial value of the CANCELADO property.</param>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="eNTREGUE">Initial value of the ENTREGUE property.</param>
        /// <param name="dIGITACAO_ENCERRADA">Initial value of the DIGITACAO_ENCERRADA property.</param>
        /// <param name="tIPO_ECF">Initial value of the TIPO_ECF property.</param>
        public static LOJA_PEDIDO CreateLOJA_PEDIDO(global::System.String cODIGO_FILIAL_ORIGEM, global::System.Int16 tIPO_PEDIDO, global::System.Boolean cANCELADO, global::System.Int32 pEDIDO, global::System.Boolean eNTREGUE, global::System.Boolean dIGITACAO_ENCERRADA, global::System.String tIPO_ECF)
        {
            // Starts from the parameterless constructor, so every field holds its type default
            // until it is assigned. The string fields are null, the Boolean fields are false, and
            // TIPO_PEDIDO and PEDIDO are 0. Every nullable property that is not a parameter here
            // is still null when this method returns, so callers set those afterwards.
            LOJA_PEDIDO lOJA_PEDIDO = new LOJA_PEDIDO();
            // Each assignment goes through the public setter rather than the backing field, so
            // both hooks and both change reports run for every parameter, even on this new object.
            // Because this key setter has a guard, passing null leaves the field null and skips
            // the setter entirely: null != null is false, so SetValidValue never sees the value.
            lOJA_PEDIDO.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            lOJA_PEDIDO.TIPO_PEDIDO = tIPO_PEDIDO;
            lOJA_PEDIDO.CANCELADO = cANCELADO;
            // PEDIDO starts at 0, so passing 0 makes the key guard return at once, with no hooks
            // and no change reports. Any other value, such as 1500, passes the guard and is stored
            // through the setter.
            lOJA_PEDIDO.PEDIDO = pEDIDO;
            lOJA_PEDIDO.ENTREGUE = eNTREGUE;
            lOJA_PEDIDO.DIGITACAO_ENCERRADA = dIGITACAO_ENCERRADA;
            // TIPO_ECF is the only required string outside the key, and its setter has no equality
            // guard. A null passed here therefore always reaches SetValidValue with the
            // non-nullable flag, unlike a null passed for CODIGO_FILIAL_ORIGEM above.
            lOJA_PEDIDO.TIPO_ECF = tIPO_ECF;
            // The returned object belongs to no context yet. Adding or attaching it, and so having
            // it tracked, is left to the caller.
            return lOJA_PEDIDO;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_ORIGEM
        {
            // Returns the stored key string as it is. An instance built with new instead of the
            // factory returns null here until the setter runs.
            get
            {
                return _CODIGO_FILIAL_ORIGEM;
            }
            set
            {
                // This key guard makes an assignment equal to the current value return at once, so
                // reassigning the same key on a tracked entity produces no change report. The
                // comparison is ordinal and case-sensitive, so "01" and "1", or values that differ
                // only in case or trailing spaces, count as different and go through.
                if (_CODIGO_FILIAL_ORIGEM != value)
                {
                    // The Changing hook runs before the tracker hears of the change. If an
                    // implementation throws here, neither the field nor the tracker has been
                    // touched, so the entity stays as it was.
                    OnCODIGO_FILIAL_ORIGEMChanging(value);
                    // This call must come before the field write, because the tracker captures the
                    // old value at this point. For a key member of an entity the context already
                    // tracks as unchanged or modified, the framework refuses the change here. The
                    // name string must match the property exactly for the report to line up with
                    // the mapped member.
                    ReportPropertyChanging("CODIGO_FILIAL_ORIGEM");
                    // The false argument tells SetValidValue that this value is not nullable, in
                    // line with IsNullable=false on the attribute.
                    _CODIGO_FILIAL_ORIGEM = StructuralObject.SetValidValue(value, false);
                    // Reported only after the write, so listeners that read the property on this
                    // notification see the new value.
                    ReportPropertyChanged("CODIGO_FILIAL_ORIGEM");
                    // Runs last, when the tracker already holds the new value, so an
                    // implementation that reads CODIGO_FILIAL_ORIGEM gets the stored string.
                    OnCODIGO_FILIAL_ORIGEMChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for one half of the composite key. Writing it directly bypasses the hooks
        /// and the change reports, so the tracker would never learn of the new value.
        /// </summary>
        private global::System.String _CODIGO_FILIAL_ORIGEM;
        /// <summary>
        /// Partial method declared without a body. If no other part of the class implements it, the
        /// compiler removes each call and the evaluation of its argument.
        /// </summary>
        partial void OnCODIGO_FILIAL_ORIGEMChanging(global::System.String value);
        /// <summary>
        /// Takes no argument because the field already holds the new value when it runs. Like the
        /// Changing hook, it is compiled away when no other part of the class supplies a body.
        /// </summary>
        partial void OnCODIGO_FILIAL_ORIGEMChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_RETIRADA
        {
            get
            {
                // Returns null until assigned, because neither the factory nor any other code in
                // this class fills it.
                return _CODIGO_FILIAL_RETIRADA;
            }
            set
            {
                // Unlike the key setter, this one has no equality guard. Assigning the value
                // already held still runs both hooks and both change reports.
                OnCODIGO_FILIAL_RETIRADAChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL_RETIRADA");
                // The true flag lets null through, matching IsNullable=true. The field keeps null
                // and the empty string as distinct values.
                _CODIGO_FILIAL_RETIRADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL_RETIRADA");
                OnCODIGO_FILIAL_RETIRADAChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL_RETIRADA;
        partial void OnCODIGO_FILIAL_RETIRADAChanging(global::System.String value);
        partial void OnCODIGO_FILIAL_RETIRADAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 TIPO_PEDIDO
        {
            // Returns a short. On a new instance this is 0 until the factory or the setter stores
            // something else.
            get
            {
                return _TIPO_PEDIDO;
            }
            set
            {
                // No equality guard here, unlike PEDIDO. Assigning 3 while the field already holds
                // 3 still fires both hooks and both change reports.
                OnTIPO_PEDIDOChanging(value);
                ReportPropertyChanging("TIPO_PEDIDO");
                // This SetValidValue overload takes no nullable flag, since an Int16 cannot be
                // null. The type limits the range to -32768 through 32767. For example, the
                // unchecked cast (short)40000 stores -25536, which is 40000 minus 65536.
                _TIPO_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_PEDIDO");
                OnTIPO_PEDIDOChanged();
            }
        }
        /// <summary>
        /// Holds 0 until the factory stores its tIPO_PEDIDO argument. Because the type is not
        /// nullable, the tracker never sees null for this member.
        /// </summary>
        private global::System.Int16 _TIPO_PEDIDO;
        partial void OnTIPO_PEDIDOChanging(global::System.Int16 value);
        partial void OnTIPO_PEDIDOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                OnCODIGO_CLIENTEChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE");
                // Accepts null. It is not checked against IDENTIFICACAO_CLIENTE, so the two
                // strings are stored independently and may disagree.
                _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE");
                OnCODIGO_CLIENTEChanged();
            }
        }
        /// <summary>
        /// Null on a new instance, and the factory leaves it null.
        /// </summary>
        private global::System.String _CODIGO_CLIENTE;
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        partial void OnCODIGO_CLIENTEChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VENDEDOR
        {
            get
            {
                return _VENDEDOR;
            }
            set
            {
                OnVENDEDORChanging(value);
                ReportPropertyChanging("VENDEDOR");
                // Writes only this string. The LOJA_PEDIDO_VENDEDOR collection further down is a
                // separate relationship, and nothing in this class keeps the two in step.
                _VENDEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VENDEDOR");
                OnVENDEDORChanged();
            }
        }
        private global::System.String _VENDEDOR;
        partial void OnVENDEDORChanging(global::System.String value);
        partial void OnVENDEDORChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                OnCODIGO_TAB_PRECOChanging(value);
                ReportPropertyChanging("CODIGO_TAB_PRECO");
                // Stored exactly as given, with no lookup or trimming, so "01 " and "01" are kept
                // as different values.
                _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_TAB_PRECO");
                OnCODIGO_TAB_PRECOChanged();
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
        partial void OnCODIGO_TAB_PRECOChanging(global::System.String value);
        partial void OnCODIGO_TAB_PRECOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OPERACAO_VENDA
        {
            get
            {
                return _OPERACAO_VENDA;
            }
            set
            {
                // The hook receives the new value while the field still holds the old one, which
                // lets an implementation compare them before anything changes.
                OnOPERACAO_VENDAChanging(value);
                ReportPropertyChanging("OPERACAO_VENDA");
                // Null is allowed, and there is no format check, so any string is stored.
                _OPERACAO_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OPERACAO_VENDA");
                OnOPERACAO_VENDAChanged();
            }
        }
        private global::System.String _OPERACAO_VENDA;
        partial void OnOPERACAO_VENDAChanging(global::System.String value);
        partial void OnOPERACAO_VENDAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_FORMA_PGTO
        {
            get
            {
                return _COD_FORMA_PGTO;
            }
            set
            {
                OnCOD_FORMA_PGTOChanging(value);
                ReportPropertyChanging("COD_FORMA_PGTO");
                // Independent of the LOJA_PEDIDO_PGTO collection below. Setting this code adds,
                // removes or alters no related LOJA_PEDIDO_PGTO entity.
                _COD_FORMA_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_FORMA_PGTO");
                OnCOD_FORMA_PGTOChanged();
            }
        }
        private global::System.String _COD_FORMA_PGTO;
        partial void OnCOD_FORMA_PGTOChanging(global::System.String value);
        partial void OnCOD_FORMA_PGTOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_TOTAL
        {
            get
            {
                return _QTDE_TOTAL;
            }
            set
            {
                OnQTDE_TOTALChanging(value);
                ReportPropertyChanging("QTDE_TOTAL");
                // A nullable decimal, so null and 0m are distinct states. The value is not
                // computed from the LOJA_PEDIDO_PRODUTO collection and changes only through this
                // setter.
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TOTAL");
                OnQTDE_TOTALChanged();
            }
        }
        private Nullable<global::System.Decimal> _QTDE_TOTAL;
        partial void OnQTDE_TOTALChanging(Nullable<global::System.Decimal> value);
        partial void OnQTDE_TOTALChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                OnVALOR_TOTALChanging(value);
                ReportPropertyChanging("VALOR_TOTAL");
                // Stored as given and not derived from other members. For example, with
                // VALOR_TOTAL at 100m, assigning 10m to DESCONTO or 5m to FRETE leaves VALOR_TOTAL
                // at 100m.
                _VALOR_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL");
                OnVALOR_TOTALChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_TOTAL;
        partial void OnVALOR_TOTALChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_TOTALChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // No rounding and no sign check appear in this setter, so a value such as -5.125m
                // passes through unchanged.
                _DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO");
                OnDESCONTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO;
        partial void OnDESCONTOChanging(Nullable<global::System.Decimal> value);
        partial void OnDESCONTOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_VENDA
        {
            get
            {
                return _CODIGO_FILIAL_VENDA;
            }
            set
            {
                OnCODIGO_FILIAL_VENDAChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL_VENDA");
                // Not part of the key, so it can change freely on a tracked entity, unlike
                // CODIGO_FILIAL_ORIGEM. It is never copied from or compared with that key field
                // here.
                _CODIGO_FILIAL_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL_VENDA");
                OnCODIGO_FILIAL_VENDAChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL_VENDA;
        partial void OnCODIGO_FILIAL_VENDAChanging(global::System.String value);
        partial void OnCODIGO_FILIAL_VENDAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                OnDATA_VENDAChanging(value);
                ReportPropertyChanging("DATA_VENDA");
                // The DateTime keeps whatever Kind it arrives with, because nothing here converts
                // to or from UTC. Callers must agree among themselves on local or universal time.
                _DATA_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_VENDA");
                OnDATA_VENDAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_VENDA;
        partial void OnDATA_VENDAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_VENDAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TICKET_VENDA
        {
            get
            {
                return _TICKET_VENDA;
            }
            set
            {
                OnTICKET_VENDAChanging(value);
                ReportPropertyChanging("TICKET_VENDA");
                // Null is allowed, and the class makes no format or length check.
                _TICKET_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TICKET_VENDA");
                OnTICKET_VENDAChanged();
            }
        }
        private global::System.String _TICKET_VENDA;
        partial void OnTICKET_VENDAChanging(global::System.String value);
        partial void OnTICKET_VENDAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CANCELADO
        {
            get
            {
                return _CANCELADO;
            }
            set
            {
                // A non-nullable Boolean that defaults to false. Setting it to true does not touch
                // MOTIVO_CANCELAMENTO or any other member, so callers set those separately.
                OnCANCELADOChanging(value);
                ReportPropertyChanging("CANCELADO");
                _CANCELADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CANCELADO");
                OnCANCELADOChanged();
            }
        }
        /// <summary>
        /// The factory requires a value for this field because the attribute declares it
        /// non-nullable. Without the factory it simply stays false.
        /// </summary>
        private global::System.Boolean _CANCELADO;
        partial void OnCANCELADOChanging(global::System.Boolean value);
        partial void OnCANCELADOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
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
                // A nullable date with no ordering check against DATA or DATA_VENDA, so any date,
                // earlier or later, is stored.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                // OBS and OBSERVACOES are separate string properties with separate fields. Writing
                // one leaves the other untouched.
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private global::System.String _OBS;
        partial void OnOBSChanging(global::System.String value);
        partial void OnOBSChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PEDIDO
        {
            // Returns the integer half of the key, which is 0 on a new instance until assigned.
            get
            {
                return _PEDIDO;
            }
            set
            {
                // The same guard as the other key member: an equal int returns at once. Setting
                // 1500 while the field holds 1500 runs no hooks and reports nothing. Setting 1501
                // reports a key change, which the framework refuses for an entity it tracks as
                // unchanged or modified.
                if (_PEDIDO != value)
                {
                    OnPEDIDOChanging(value);
                    ReportPropertyChanging("PEDIDO");
                    // Any Int32, including 0 and negative values, is stored, since the setter
                    // checks no range.
                    _PEDIDO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PEDIDO");
                    OnPEDIDOChanged();
                }
            }
        }
        /// <summary>
        /// Together with _CODIGO_FILIAL_ORIGEM, this field forms the entity key. Two instances with
        /// an equal pair stand for the same entity to a context.
        /// </summary>
        private global::System.Int32 _PEDIDO;
        partial void OnPEDIDOChanging(global::System.Int32 value);
        partial void OnPEDIDOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA
        {
            get
            {
                return _DATA;
            }
            set
            {
                OnDATAChanging(value);
                ReportPropertyChanging("DATA");
                // One of several nullable dates, next to DATA_VENDA, DATA_PARA_TRANSFERENCIA and
                // DATA_ENTREGA. None of them is derived from another in this class.
                _DATA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA");
                OnDATAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA;
        partial void OnDATAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENTREGUE
        {
            get
            {
                return _ENTREGUE;
            }
            set
            {
                OnENTREGUEChanging(value);
                ReportPropertyChanging("ENTREGUE");
                // Non-nullable and set by the factory. The class keeps no link between this flag
                // and DATA_ENTREGA, so true with a null DATA_ENTREGA is accepted.
                _ENTREGUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTREGUE");
                OnENTREGUEChanged();
            }
        }
        private global::System.Boolean _ENTREGUE;
        partial void OnENTREGUEChanging(global::System.Boolean value);
        partial void OnENTREGUEChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DIGITACAO_ENCERRADA
        {
            get
            {
                return _DIGITACAO_ENCERRADA;
            }
            set
            {
                OnDIGITACAO_ENCERRADAChanging(value);
                ReportPropertyChanging("DIGITACAO_ENCERRADA");
                // Setting this to true does not lock other members, and every setter in the class
                // stays open afterwards.
                _DIGITACAO_ENCERRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DIGITACAO_ENCERRADA");
                OnDIGITACAO_ENCERRADAChanged();
            }
        }
        /// <summary>
        /// Defaults to false and is filled by the factory from dIGITACAO_ENCERRADA.
        /// </summary>
        private global::System.Boolean _DIGITACAO_ENCERRADA;
        partial void OnDIGITACAO_ENCERRADAChanging(global::System.Boolean value);
        partial void OnDIGITACAO_ENCERRADAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DESCONTO_PGTO
        {
            get
            {
                return _DESCONTO_PGTO;
            }
            set
            {
                OnDESCONTO_PGTOChanging(value);
                ReportPropertyChanging("DESCONTO_PGTO");
                // Separate from DESCONTO. The two decimals are stored side by side, and neither
                // feeds the other.
                _DESCONTO_PGTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_PGTO");
                OnDESCONTO_PGTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO_PGTO;
        partial void OnDESCONTO_PGTOChanging(Nullable<global::System.Decimal> value);
        partial void OnDESCONTO_PGTOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USUARIO
        {
            get
            {
                return _USUARIO;
            }
            set
            {
                OnUSUARIOChanging(value);
                ReportPropertyChanging("USUARIO");
                // Null is allowed. The string is stored without any lookup or validation.
                _USUARIO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USUARIO");
                OnUSUARIOChanged();
            }
        }
        private global::System.String _USUARIO;
        partial void OnUSUARIOChanging(global::System.String value);
        partial void OnUSUARIOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PREVISAO_RETORNO
        {
            get
            {
                return _PREVISAO_RETORNO;
            }
            set
            {
                OnPREVISAO_RETORNOChanging(value);
                ReportPropertyChanging("PREVISAO_RETORNO");
                // No ordering check against DATA or DATA_ENTREGA, so a date earlier than either is
                // stored as given.
                _PREVISAO_RETORNO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PREVISAO_RETORNO");
                OnPREVISAO_RETORNOChanged();
            }
        }
        private Nullable<global::System.DateTime> _PREVISAO_RETORNO;
        partial void OnPREVISAO_RETORNOChanging(Nullable<global::System.DateTime> value);
        partial void OnPREVISAO_RETORNOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ENTREGA
        {
            get
            {
                return _DATA_ENTREGA;
            }
            set
            {
                OnDATA_ENTREGAChanging(value);
                ReportPropertyChanging("DATA_ENTREGA");
                // A nullable date. It stays null unless assigned, whatever ENTREGUE holds.
                _DATA_ENTREGA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_ENTREGA");
                OnDATA_ENTREGAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_ENTREGA;
        partial void OnDATA_ENTREGAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_ENTREGAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_ENDERECO_ENTREGA
        {
            get
            {
                return _ID_ENDERECO_ENTREGA;
            }
            set
            {
                OnID_ENDERECO_ENTREGAChanging(value);
                ReportPropertyChanging("ID_ENDERECO_ENTREGA");
                // A plain nullable int with no matching navigation property in this class. Setting
                // it, for example to 42, loads nothing and checks nothing.
                _ID_ENDERECO_ENTREGA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ENDERECO_ENTREGA");
                OnID_ENDERECO_ENTREGAChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_ENDERECO_ENTREGA;
        partial void OnID_ENDERECO_ENTREGAChanging(Nullable<global::System.Int32> value);
        partial void OnID_ENDERECO_ENTREGAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STATUS_LJ_PEDIDO
        {
            get
            {
                return _STATUS_LJ_PEDIDO;
            }
            set
            {
                OnSTATUS_LJ_PEDIDOChanging(value);
                ReportPropertyChanging("STATUS_LJ_PEDIDO");
                // A text status, separate from the byte-valued STATUS_PEDIDO, SITUACAO_PEDIDO and
                // LX_STATUS_PEDIDO further down. Nothing here keeps them consistent.
                _STATUS_LJ_PEDIDO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_LJ_PEDIDO");
                OnSTATUS_LJ_PEDIDOChanged();
            }
        }
        private global::System.String _STATUS_LJ_PEDIDO;
        partial void OnSTATUS_LJ_PEDIDOChanging(global::System.String value);
        partial void OnSTATUS_LJ_PEDIDOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_LOJA_PEDIDO_LOTE
        {
            get
            {
                return _ID_LOJA_PEDIDO_LOTE;
            }
            set
            {
                OnID_LOJA_PEDIDO_LOTEChanging(value);
                ReportPropertyChanging("ID_LOJA_PEDIDO_LOTE");
                // A nullable int with no navigation property behind it, so the number is stored as
                // given.
                _ID_LOJA_PEDIDO_LOTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_LOJA_PEDIDO_LOTE");
                OnID_LOJA_PEDIDO_LOTEChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_LOJA_PEDIDO_LOTE;
        partial void OnID_LOJA_PEDIDO_LOTEChanging(Nullable<global::System.Int32> value);
        partial void OnID_LOJA_PEDIDO_LOTEChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FRETE
        {
            get
            {
                return _FRETE;
            }
            set
            {
                OnFRETEChanging(value);
                ReportPropertyChanging("FRETE");
                // A nullable decimal, so null and 0m differ. This class does not add it into
                // VALOR_TOTAL.
                _FRETE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FRETE");
                OnFRETEChanged();
            }
        }
        private Nullable<global::System.Decimal> _FRETE;
        partial void OnFRETEChanging(Nullable<global::System.Decimal> value);
        partial void OnFRETEChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_ENTREGA
        {
            get
            {
                return _NOME_ENTREGA;
            }
            set
            {
                OnNOME_ENTREGAChanging(value);
                ReportPropertyChanging("NOME_ENTREGA");
                // Null is allowed, and the string is stored without trimming.
                _NOME_ENTREGA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_ENTREGA");
                OnNOME_ENTREGAChanged();
            }
        }
        private global::System.String _NOME_ENTREGA;
        partial void OnNOME_ENTREGAChanging(global::System.String value);
        partial void OnNOME_ENTREGAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MENSAGEM_CARTAO
        {
            get
            {
                return _MENSAGEM_CARTAO;
            }
            set
            {
                OnMENSAGEM_CARTAOChanging(value);
                ReportPropertyChanging("MENSAGEM_CARTAO");
                // There is no length check in this setter, so the string is stored at whatever
                // length it arrives.
                _MENSAGEM_CARTAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MENSAGEM_CARTAO");
                OnMENSAGEM_CARTAOChanged();
            }
        }
        private global::System.String _MENSAGEM_CARTAO;
        partial void OnMENSAGEM_CARTAOChanging(global::System.String value);
        partial void OnMENSAGEM_CARTAOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> LX_STATUS_PEDIDO
        {
            get
            {
                return _LX_STATUS_PEDIDO;
            }
            set
            {
                OnLX_STATUS_PEDIDOChanging(value);
                ReportPropertyChanging("LX_STATUS_PEDIDO");
                // The byte type limits the range to 0 through 255. For example, the unchecked cast
                // (byte)300 stores 44, because 300 minus 256 is 44.
                _LX_STATUS_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_PEDIDO");
                OnLX_STATUS_PEDIDOChanged();
            }
        }
        /// <summary>
        /// Null on a new instance, which is distinct from 0.
        /// </summary>
        private Nullable<global::System.Byte> _LX_STATUS_PEDIDO;
        partial void OnLX_STATUS_PEDIDOChanging(Nullable<global::System.Byte> value);
        partial void OnLX_STATUS_PEDIDOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_DESCONTO
        {
            get
            {
                return _CODIGO_DESCONTO;
            }
            set
            {
                OnCODIGO_DESCONTOChanging(value);
                ReportPropertyChanging("CODIGO_DESCONTO");
                // Stored independently of DESCONTO and DESCONTO_PGTO, so setting a code changes
                // neither amount.
                _CODIGO_DESCONTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_DESCONTO");
                OnCODIGO_DESCONTOChanged();
            }
        }
        private global::System.String _CODIGO_DESCONTO;
        partial void OnCODIGO_DESCONTOChanging(global::System.String value);
        partial void OnCODIGO_DESCONTOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> MOTIVO_CANCELAMENTO
        {
            get
            {
                return _MOTIVO_CANCELAMENTO;
            }
            set
            {
                OnMOTIVO_CANCELAMENTOChanging(value);
                ReportPropertyChanging("MOTIVO_CANCELAMENTO");
                // A nullable short, so null is distinct from 0. It is accepted whether or not
                // CANCELADO is true.
                _MOTIVO_CANCELAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOTIVO_CANCELAMENTO");
                OnMOTIVO_CANCELAMENTOChanged();
            }
        }
        private Nullable<global::System.Int16> _MOTIVO_CANCELAMENTO;
        partial void OnMOTIVO_CANCELAMENTOChanging(Nullable<global::System.Int16> value);
        partial void OnMOTIVO_CANCELAMENTOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STATUS_CLEARSALE
        {
            get
            {
                return _STATUS_CLEARSALE;
            }
            set
            {
                OnSTATUS_CLEARSALEChanging(value);
                ReportPropertyChanging("STATUS_CLEARSALE");
                // Free text with null allowed. The setter does not restrict it to any set of
                // values.
                _STATUS_CLEARSALE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_CLEARSALE");
                OnSTATUS_CLEARSALEChanged();
            }
        }
        private global::System.String _STATUS_CLEARSALE;
        partial void OnSTATUS_CLEARSALEChanging(global::System.String value);
        partial void OnSTATUS_CLEARSALEChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CCF_VENDA
        {
            get
            {
                return _CCF_VENDA;
            }
            set
            {
                OnCCF_VENDAChanging(value);
                ReportPropertyChanging("CCF_VENDA");
                // A nullable int, stored as given with no range check.
                _CCF_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CCF_VENDA");
                OnCCF_VENDAChanged();
            }
        }
        private Nullable<global::System.Int32> _CCF_VENDA;
        partial void OnCCF_VENDAChanging(Nullable<global::System.Int32> value);
        partial void OnCCF_VENDAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CNPJ_ESTABELECIMENTO
        {
            get
            {
                return _CNPJ_ESTABELECIMENTO;
            }
            set
            {
                OnCNPJ_ESTABELECIMENTOChanging(value);
                ReportPropertyChanging("CNPJ_ESTABELECIMENTO");
                // Kept as a string, so leading zeros survive: "01234" stays five characters
                // instead of becoming 1234. No digit or format check is made.
                _CNPJ_ESTABELECIMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CNPJ_ESTABELECIMENTO");
                OnCNPJ_ESTABELECIMENTOChanged();
            }
        }
        private global::System.String _CNPJ_ESTABELECIMENTO;
        partial void OnCNPJ_ESTABELECIMENTOChanging(global::System.String value);
        partial void OnCNPJ_ESTABELECIMENTOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> COO_DAV
        {
            get
            {
                return _COO_DAV;
            }
            set
            {
                OnCOO_DAVChanging(value);
                ReportPropertyChanging("COO_DAV");
                // A separate number from COO_VENDA, and the class never copies one to the other.
                _COO_DAV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COO_DAV");
                OnCOO_DAVChanged();
            }
        }
        private Nullable<global::System.Int32> _COO_DAV;
        partial void OnCOO_DAVChanging(Nullable<global::System.Int32> value);
        partial void OnCOO_DAVChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> COO_VENDA
        {
            get
            {
                return _COO_VENDA;
            }
            set
            {
                OnCOO_VENDAChanging(value);
                ReportPropertyChanging("COO_VENDA");
                // A nullable int. Null stays distinct from 0.
                _COO_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COO_VENDA");
                OnCOO_VENDAChanged();
            }
        }
        private Nullable<global::System.Int32> _COO_VENDA;
        partial void OnCOO_VENDAChanging(Nullable<global::System.Int32> value);
        partial void OnCOO_VENDAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CPF_CGC_ECF
        {
            get
            {
                return _CPF_CGC_ECF;
            }
            set
            {
                OnCPF_CGC_ECFChanging(value);
                ReportPropertyChanging("CPF_CGC_ECF");
                // Stored regardless of NAO_GRAVA_CPF_ECF. That flag is a separate property, and
                // this setter does not read it.
                _CPF_CGC_ECF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF_CGC_ECF");
                OnCPF_CGC_ECFChanged();
            }
        }
        private global::System.String _CPF_CGC_ECF;
        partial void OnCPF_CGC_ECFChanging(global::System.String value);
        partial void OnCPF_CGC_ECFChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> DAV_IMPRESSO
        {
            get
            {
                return _DAV_IMPRESSO;
            }
            set
            {
                OnDAV_IMPRESSOChanging(value);
                ReportPropertyChanging("DAV_IMPRESSO");
                // Has three states: null, false and true. Code that reads it must decide what null
                // means for its own purpose.
                _DAV_IMPRESSO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DAV_IMPRESSO");
                OnDAV_IMPRESSOChanged();
            }
        }
        private Nullable<global::System.Boolean> _DAV_IMPRESSO;
        partial void OnDAV_IMPRESSOChanging(Nullable<global::System.Boolean> value);
        partial void OnDAV_IMPRESSOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_ACAO_CAMPANHA
        {
            get
            {
                return _ID_ACAO_CAMPANHA;
            }
            set
            {
                OnID_ACAO_CAMPANHAChanging(value);
                ReportPropertyChanging("ID_ACAO_CAMPANHA");
                // Not related in this class to CODIGO_CAMPANHA, which is another nullable int with
                // its own field.
                _ID_ACAO_CAMPANHA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ACAO_CAMPANHA");
                OnID_ACAO_CAMPANHAChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_ACAO_CAMPANHA;
        partial void OnID_ACAO_CAMPANHAChanging(Nullable<global::System.Int32> value);
        partial void OnID_ACAO_CAMPANHAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ID_EQUIPAMENTO_DAV
        {
            get
            {
                return _ID_EQUIPAMENTO_DAV;
            }
            set
            {
                OnID_EQUIPAMENTO_DAVChanging(value);
                ReportPropertyChanging("ID_EQUIPAMENTO_DAV");
                // Despite the ID prefix, this is a string, so a value like "007" keeps its leading
                // zeros.
                _ID_EQUIPAMENTO_DAV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID_EQUIPAMENTO_DAV");
                OnID_EQUIPAMENTO_DAVChanged();
            }
        }
        private global::System.String _ID_EQUIPAMENTO_DAV;
        partial void OnID_EQUIPAMENTO_DAVChanging(global::System.String value);
        partial void OnID_EQUIPAMENTO_DAVChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IDENTIFICACAO_CLIENTE
        {
            get
            {
                return _IDENTIFICACAO_CLIENTE;
            }
            set
            {
                OnIDENTIFICACAO_CLIENTEChanging(value);
                ReportPropertyChanging("IDENTIFICACAO_CLIENTE");
                // Null is allowed. It is not compared with CODIGO_CLIENTE or CPF_CGC_ECF.
                _IDENTIFICACAO_CLIENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IDENTIFICACAO_CLIENTE");
                OnIDENTIFICACAO_CLIENTEChanged();
            }
        }
        private global::System.String _IDENTIFICACAO_CLIENTE;
        partial void OnIDENTIFICACAO_CLIENTEChanging(global::System.String value);
        partial void OnIDENTIFICACAO_CLIENTEChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] LX_HASH
        {
            get
            {
                // This getter goes through StructuralObject.GetValidValue, unlike every other
                // getter in the class, which returns its field directly.
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                // Changing individual bytes of an array in place never calls this setter. The
                // tracker is told of a change only when a whole array is assigned.
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                // The true flag allows null, so assigning null clears the stored array.
                _LX_HASH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        private global::System.Byte[] _LX_HASH;
        partial void OnLX_HASHChanging(global::System.Byte[] value);
        partial void OnLX_HASHChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> LX_TIPO_PRE_VENDA
        {
            get
            {
                return _LX_TIPO_PRE_VENDA;
            }
            set
            {
                OnLX_TIPO_PRE_VENDAChanging(value);
                ReportPropertyChanging("LX_TIPO_PRE_VENDA");
                // Byte range 0 through 255, or null. No other check is made.
                _LX_TIPO_PRE_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_TIPO_PRE_VENDA");
                OnLX_TIPO_PRE_VENDAChanged();
            }
        }
        private Nullable<global::System.Byte> _LX_TIPO_PRE_VENDA;
        partial void OnLX_TIPO_PRE_VENDAChanging(Nullable<global::System.Byte> value);
        partial void OnLX_TIPO_PRE_VENDAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MARCA
        {
            get
            {
                return _MARCA;
            }
            set
            {
                OnMARCAChanging(value);
                ReportPropertyChanging("MARCA");
                // Null is allowed. The string is stored as given.
                _MARCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MARCA");
                OnMARCAChanged();
            }
        }
        private global::System.String _MARCA;
        partial void OnMARCAChanging(global::System.String value);
        partial void OnMARCAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MF_ADICIONAL
        {
            get
            {
                return _MF_ADICIONAL;
            }
            set
            {
                OnMF_ADICIONALChanging(value);
                ReportPropertyChanging("MF_ADICIONAL");
                // Null is allowed, with no format check.
                _MF_ADICIONAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MF_ADICIONAL");
                OnMF_ADICIONALChanged();
            }
        }
        private global::System.String _MF_ADICIONAL;
        partial void OnMF_ADICIONALChanging(global::System.String value);
        partial void OnMF_ADICIONALChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODELO
        {
            get
            {
                return _MODELO;
            }
            set
            {
                OnMODELOChanging(value);
                ReportPropertyChanging("MODELO");
                // Null is allowed. The string is stored as given.
                _MODELO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODELO");
                OnMODELOChanged();
            }
        }
        private global::System.String _MODELO;
        partial void OnMODELOChanging(global::System.String value);
        partial void OnMODELOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> NAO_GRAVA_CPF_ECF
        {
            get
            {
                return _NAO_GRAVA_CPF_ECF;
            }
            set
            {
                OnNAO_GRAVA_CPF_ECFChanging(value);
                ReportPropertyChanging("NAO_GRAVA_CPF_ECF");
                // A nullable flag. Setting it does not clear or alter CPF_CGC_ECF.
                _NAO_GRAVA_CPF_ECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_GRAVA_CPF_ECF");
                OnNAO_GRAVA_CPF_ECFChanged();
            }
        }
        private Nullable<global::System.Boolean> _NAO_GRAVA_CPF_ECF;
        partial void OnNAO_GRAVA_CPF_ECFChanging(Nullable<global::System.Boolean> value);
        partial void OnNAO_GRAVA_CPF_ECFChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NF_NUMERO_VENDA
        {
            get
            {
                return _NF_NUMERO_VENDA;
            }
            set
            {
                OnNF_NUMERO_VENDAChanging(value);
                ReportPropertyChanging("NF_NUMERO_VENDA");
                // Text, not a number, so "0012" and "12" are different values here.
                _NF_NUMERO_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_NUMERO_VENDA");
                OnNF_NUMERO_VENDAChanged();
            }
        }
        private global::System.String _NF_NUMERO_VENDA;
        partial void OnNF_NUMERO_VENDAChanging(global::System.String value);
        partial void OnNF_NUMERO_VENDAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> PF_PJ_ECF
        {
            get
            {
                return _PF_PJ_ECF;
            }
            set
            {
                OnPF_PJ_ECFChanging(value);
                ReportPropertyChanging("PF_PJ_ECF");
                // A nullable bool, so readers must handle three outcomes. For example,
                // GetValueOrDefault() maps null to false.
                _PF_PJ_ECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PF_PJ_ECF");
                OnPF_PJ_ECFChanged();
            }
        }
        private Nullable<global::System.Boolean> _PF_PJ_ECF;
        partial void OnPF_PJ_ECFChanging(Nullable<global::System.Boolean> value);
        partial void OnPF_PJ_ECFChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> SEQ_ECF_CF_DAV
        {
            get
            {
                return _SEQ_ECF_CF_DAV;
            }
            set
            {
                OnSEQ_ECF_CF_DAVChanging(value);
                ReportPropertyChanging("SEQ_ECF_CF_DAV");
                // A nullable short, limited to -32768 through 32767. An unchecked (short)32768
                // stores -32768.
                _SEQ_ECF_CF_DAV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEQ_ECF_CF_DAV");
                OnSEQ_ECF_CF_DAVChanged();
            }
        }
        private Nullable<global::System.Int16> _SEQ_ECF_CF_DAV;
        partial void OnSEQ_ECF_CF_DAVChanging(Nullable<global::System.Int16> value);
        partial void OnSEQ_ECF_CF_DAVChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIAL_PRE_VENDA
        {
            get
            {
                return _SEQUENCIAL_PRE_VENDA;
            }
            set
            {
                OnSEQUENCIAL_PRE_VENDAChanging(value);
                ReportPropertyChanging("SEQUENCIAL_PRE_VENDA");
                // Stored as text. Nothing in this class generates or increments it.
                _SEQUENCIAL_PRE_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIAL_PRE_VENDA");
                OnSEQUENCIAL_PRE_VENDAChanged();
            }
        }
        private global::System.String _SEQUENCIAL_PRE_VENDA;
        partial void OnSEQUENCIAL_PRE_VENDAChanging(global::System.String value);
        partial void OnSEQUENCIAL_PRE_VENDAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF_VENDA
        {
            get
            {
                return _SERIE_NF_VENDA;
            }
            set
            {
                OnSERIE_NF_VENDAChanging(value);
                ReportPropertyChanging("SERIE_NF_VENDA");
                // Null is allowed. It is not checked against NF_NUMERO_VENDA.
                _SERIE_NF_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_VENDA");
                OnSERIE_NF_VENDAChanged();
            }
        }
        private global::System.String _SERIE_NF_VENDA;
        partial void OnSERIE_NF_VENDAChanging(global::System.String value);
        partial void OnSERIE_NF_VENDAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_ECF
        {
            get
            {
                return _TIPO_ECF;
            }
            set
            {
                // No equality guard, even though this member is required, because only the two key
                // members have one.
                OnTIPO_ECFChanging(value);
                ReportPropertyChanging("TIPO_ECF");
                // The false flag makes this one of two strings declared non-nullable, along with
                // CODIGO_FILIAL_ORIGEM. Unlike in that key setter, a null assigned here always
                // reaches this call.
                _TIPO_ECF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_ECF");
                OnTIPO_ECFChanged();
            }
        }
        /// <summary>
        /// Null on an instance created with new until it is assigned, which is why the factory
        /// takes it as a parameter.
        /// </summary>
        private global::System.String _TIPO_ECF;
        partial void OnTIPO_ECFChanging(global::System.String value);
        partial void OnTIPO_ECFChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TITULO_DAV
        {
            get
            {
                return _TITULO_DAV;
            }
            set
            {
                OnTITULO_DAVChanging(value);
                ReportPropertyChanging("TITULO_DAV");
                // Null is allowed, and there is no length or format check.
                _TITULO_DAV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TITULO_DAV");
                OnTITULO_DAVChanged();
            }
        }
        private global::System.String _TITULO_DAV;
        partial void OnTITULO_DAVChanging(global::System.String value);
        partial void OnTITULO_DAVChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UID_ATENDIMENTO
        {
            get
            {
                return _UID_ATENDIMENTO;
            }
            set
            {
                OnUID_ATENDIMENTOChanging(value);
                ReportPropertyChanging("UID_ATENDIMENTO");
                // A nullable Guid. The setter accepts any Guid and generates none, so callers
                // supply one, for example from Guid.NewGuid().
                _UID_ATENDIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UID_ATENDIMENTO");
                OnUID_ATENDIMENTOChanged();
            }
        }
        private Nullable<global::System.Guid> _UID_ATENDIMENTO;
        partial void OnUID_ATENDIMENTOChanging(Nullable<global::System.Guid> value);
        partial void OnUID_ATENDIMENTOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> STATUS_B2C
        {
            get
            {
                return _STATUS_B2C;
            }
            set
            {
                OnSTATUS_B2CChanging(value);
                ReportPropertyChanging("STATUS_B2C");
                // A byte status, separate from the Boolean B2C_LOJA. Neither member sets the
                // other.
                _STATUS_B2C = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS_B2C");
                OnSTATUS_B2CChanged();
            }
        }
        private Nullable<global::System.Byte> _STATUS_B2C;
        partial void OnSTATUS_B2CChanging(Nullable<global::System.Byte> value);
        partial void OnSTATUS_B2CChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ID_ENTREGA_ORIGEM
        {
            get
            {
                return _ID_ENTREGA_ORIGEM;
            }
            set
            {
                OnID_ENTREGA_ORIGEMChanging(value);
                ReportPropertyChanging("ID_ENTREGA_ORIGEM");
                // A string with no link to ID_PEDIDO_ORIGEM or PEDIDO_ID_ORIGEM.
                _ID_ENTREGA_ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID_ENTREGA_ORIGEM");
                OnID_ENTREGA_ORIGEMChanged();
            }
        }
        private global::System.String _ID_ENTREGA_ORIGEM;
        partial void OnID_ENTREGA_ORIGEMChanging(global::System.String value);
        partial void OnID_ENTREGA_ORIGEMChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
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
                // ID_PEDIDO_ORIGEM and PEDIDO_ID_ORIGEM are two separate string properties despite
                // their similar names. Assigning one never sets the other.
                _ID_PEDIDO_ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID_PEDIDO_ORIGEM");
                OnID_PEDIDO_ORIGEMChanged();
            }
        }
        private global::System.String _ID_PEDIDO_ORIGEM;
        partial void OnID_PEDIDO_ORIGEMChanging(global::System.String value);
        partial void OnID_PEDIDO_ORIGEMChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> LX_PEDIDO_ORIGEM
        {
            get
            {
                return _LX_PEDIDO_ORIGEM;
            }
            set
            {
                OnLX_PEDIDO_ORIGEMChanging(value);
                ReportPropertyChanging("LX_PEDIDO_ORIGEM");
                // Byte range 0 through 255, or null, and not tied to the string origin fields.
                _LX_PEDIDO_ORIGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_PEDIDO_ORIGEM");
                OnLX_PEDIDO_ORIGEMChanged();
            }
        }
        private Nullable<global::System.Byte> _LX_PEDIDO_ORIGEM;
        partial void OnLX_PEDIDO_ORIGEMChanging(Nullable<global::System.Byte> value);
        partial void OnLX_PEDIDO_ORIGEMChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBSERVACOES
        {
            get
            {
                return _OBSERVACOES;
            }
            set
            {
                OnOBSERVACOESChanging(value);
                ReportPropertyChanging("OBSERVACOES");
                // Independent of OBS, with its own field and its own change report.
                _OBSERVACOES = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBSERVACOES");
                OnOBSERVACOESChanged();
            }
        }
        private global::System.String _OBSERVACOES;
        partial void OnOBSERVACOESChanging(global::System.String value);
        partial void OnOBSERVACOESChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> SITUACAO_OMS
        {
            get
            {
                return _SITUACAO_OMS;
            }
            set
            {
                OnSITUACAO_OMSChanging(value);
                ReportPropertyChanging("SITUACAO_OMS");
                // A nullable byte. It is not kept in step with CANAL_OMS or any status member.
                _SITUACAO_OMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SITUACAO_OMS");
                OnSITUACAO_OMSChanged();
            }
        }
        private Nullable<global::System.Byte> _SITUACAO_OMS;
        partial void OnSITUACAO_OMSChanging(Nullable<global::System.Byte> value);
        partial void OnSITUACAO_OMSChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> TIPO_ENTREGA
        {
            get
            {
                return _TIPO_ENTREGA;
            }
            set
            {
                OnTIPO_ENTREGAChanging(value);
                ReportPropertyChanging("TIPO_ENTREGA");
                // A nullable byte. Nothing here restricts it to particular values.
                _TIPO_ENTREGA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_ENTREGA");
                OnTIPO_ENTREGAChanged();
            }
        }
        private Nullable<global::System.Byte> _TIPO_ENTREGA;
        partial void OnTIPO_ENTREGAChanging(Nullable<global::System.Byte> value);
        partial void OnTIPO_ENTREGAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRANSPORTADORA
        {
            get
            {
                return _TRANSPORTADORA;
            }
            set
            {
                OnTRANSPORTADORAChanging(value);
                ReportPropertyChanging("TRANSPORTADORA");
                // Null is allowed. The string is stored as given.
                _TRANSPORTADORA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSPORTADORA");
                OnTRANSPORTADORAChanged();
            }
        }
        private global::System.String _TRANSPORTADORA;
        partial void OnTRANSPORTADORAChanging(global::System.String value);
        partial void OnTRANSPORTADORAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CODIGO_CAMPANHA
        {
            get
            {
                return _CODIGO_CAMPANHA;
            }
            set
            {
                OnCODIGO_CAMPANHAChanging(value);
                ReportPropertyChanging("CODIGO_CAMPANHA");
                // A nullable int, separate from ID_ACAO_CAMPANHA.
                _CODIGO_CAMPANHA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CODIGO_CAMPANHA");
                OnCODIGO_CAMPANHAChanged();
            }
        }
        private Nullable<global::System.Int32> _CODIGO_CAMPANHA;
        partial void OnCODIGO_CAMPANHAChanging(Nullable<global::System.Int32> value);
        partial void OnCODIGO_CAMPANHAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FORMA_ENVIO
        {
            get
            {
                return _FORMA_ENVIO;
            }
            set
            {
                OnFORMA_ENVIOChanging(value);
                ReportPropertyChanging("FORMA_ENVIO");
                // Null is allowed, and the text is not checked against TIPO_ENTREGA.
                _FORMA_ENVIO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FORMA_ENVIO");
                OnFORMA_ENVIOChanged();
            }
        }
        private global::System.String _FORMA_ENVIO;
        partial void OnFORMA_ENVIOChanging(global::System.String value);
        partial void OnFORMA_ENVIOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRACKING
        {
            get
            {
                return _TRACKING;
            }
            set
            {
                OnTRACKINGChanging(value);
                ReportPropertyChanging("TRACKING");
                // Null is allowed, with no format check.
                _TRACKING = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRACKING");
                OnTRACKINGChanged();
            }
        }
        private global::System.String _TRACKING;
        partial void OnTRACKINGChanging(global::System.String value);
        partial void OnTRACKINGChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> B2C_LOJA
        {
            get
            {
                return _B2C_LOJA;
            }
            set
            {
                OnB2C_LOJAChanging(value);
                ReportPropertyChanging("B2C_LOJA");
                // A nullable flag, so null, false and true are all possible.
                _B2C_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("B2C_LOJA");
                OnB2C_LOJAChanged();
            }
        }
        private Nullable<global::System.Boolean> _B2C_LOJA;
        partial void OnB2C_LOJAChanging(Nullable<global::System.Boolean> value);
        partial void OnB2C_LOJAChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PEDIDO_WEB
        {
            get
            {
                return _PEDIDO_WEB;
            }
            set
            {
                OnPEDIDO_WEBChanging(value);
                ReportPropertyChanging("PEDIDO_WEB");
                // A string that has nothing to do with the int key PEDIDO. Changing it never
                // changes the key.
                _PEDIDO_WEB = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PEDIDO_WEB");
                OnPEDIDO_WEBChanged();
            }
        }
        private global::System.String _PEDIDO_WEB;
        partial void OnPEDIDO_WEBChanging(global::System.String value);
        partial void OnPEDIDO_WEBChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PEDIDO_ID_ORIGEM
        {
            get
            {
                return _PEDIDO_ID_ORIGEM;
            }
            set
            {
                OnPEDIDO_ID_ORIGEMChanging(value);
                ReportPropertyChanging("PEDIDO_ID_ORIGEM");
                // A separate field from ID_PEDIDO_ORIGEM.
                _PEDIDO_ID_ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PEDIDO_ID_ORIGEM");
                OnPEDIDO_ID_ORIGEMChanged();
            }
        }
        private global::System.String _PEDIDO_ID_ORIGEM;
        partial void OnPEDIDO_ID_ORIGEMChanging(global::System.String value);
        partial void OnPEDIDO_ID_ORIGEMChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> VOLUME
        {
            get
            {
                return _VOLUME;
            }
            set
            {
                OnVOLUMEChanging(value);
                ReportPropertyChanging("VOLUME");
                // A nullable int. No range or sign check is made.
                _VOLUME = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VOLUME");
                OnVOLUMEChanged();
            }
        }
        private Nullable<global::System.Int32> _VOLUME;
        partial void OnVOLUMEChanging(Nullable<global::System.Int32> value);
        partial void OnVOLUMEChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PESO
        {
            get
            {
                return _PESO;
            }
            set
            {
                OnPESOChanging(value);
                ReportPropertyChanging("PESO");
                // A nullable decimal stored with full precision. No unit conversion happens here.
                _PESO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PESO");
                OnPESOChanged();
            }
        }
        private Nullable<global::System.Decimal> _PESO;
        partial void OnPESOChanging(Nullable<global::System.Decimal> value);
        partial void OnPESOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_SITE
        {
            get
            {
                return _CODIGO_SITE;
            }
            set
            {
                OnCODIGO_SITEChanging(value);
                ReportPropertyChanging("CODIGO_SITE");
                // Null is allowed. The string is stored as given.
                _CODIGO_SITE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_SITE");
                OnCODIGO_SITEChanged();
            }
        }
        private global::System.String _CODIGO_SITE;
        partial void OnCODIGO_SITEChanging(global::System.String value);
        partial void OnCODIGO_SITEChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CANAL_OMS
        {
            get
            {
                return _CANAL_OMS;
            }
            set
            {
                OnCANAL_OMSChanging(value);
                ReportPropertyChanging("CANAL_OMS");
                // CANAL_OMS and CHANNEL_ID are separate strings. Neither one is derived from the
                // other.
                _CANAL_OMS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CANAL_OMS");
                OnCANAL_OMSChanged();
            }
        }
        private global::System.String _CANAL_OMS;
        partial void OnCANAL_OMSChanging(global::System.String value);
        partial void OnCANAL_OMSChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> CONFERIDO
        {
            get
            {
                return _CONFERIDO;
            }
            set
            {
                OnCONFERIDOChanging(value);
                ReportPropertyChanging("CONFERIDO");
                // A nullable flag. Null means it was never set.
                _CONFERIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONFERIDO");
                OnCONFERIDOChanged();
            }
        }
        private Nullable<global::System.Boolean> _CONFERIDO;
        partial void OnCONFERIDOChanging(Nullable<global::System.Boolean> value);
        partial void OnCONFERIDOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHANNEL_ID
        {
            get
            {
                return _CHANNEL_ID;
            }
            set
            {
                OnCHANNEL_IDChanging(value);
                ReportPropertyChanging("CHANNEL_ID");
                // Null is allowed, and the string is stored independently of CANAL_OMS.
                _CHANNEL_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHANNEL_ID");
                OnCHANNEL_IDChanged();
            }
        }
        private global::System.String _CHANNEL_ID;
        partial void OnCHANNEL_IDChanging(global::System.String value);
        partial void OnCHANNEL_IDChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> STATUS_PEDIDO
        {
            get
            {
                return _STATUS_PEDIDO;
            }
            set
            {
                OnSTATUS_PEDIDOChanging(value);
                ReportPropertyChanging("STATUS_PEDIDO");
                // One of several status members. This byte is not synchronized with
                // STATUS_LJ_PEDIDO or SITUACAO_PEDIDO.
                _STATUS_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS_PEDIDO");
                OnSTATUS_PEDIDOChanged();
            }
        }
        private Nullable<global::System.Byte> _STATUS_PEDIDO;
        partial void OnSTATUS_PEDIDOChanging(Nullable<global::System.Byte> value);
        partial void OnSTATUS_PEDIDOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> SITUACAO_PEDIDO
        {
            get
            {
                return _SITUACAO_PEDIDO;
            }
            set
            {
                OnSITUACAO_PEDIDOChanging(value);
                ReportPropertyChanging("SITUACAO_PEDIDO");
                // Byte range 0 through 255, or null.
                _SITUACAO_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SITUACAO_PEDIDO");
                OnSITUACAO_PEDIDOChanged();
            }
        }
        private Nullable<global::System.Byte> _SITUACAO_PEDIDO;
        partial void OnSITUACAO_PEDIDOChanging(Nullable<global::System.Byte> value);
        partial void OnSITUACAO_PEDIDOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_INTERMEDIADOR
        {
            get
            {
                return _ID_INTERMEDIADOR;
            }
            set
            {
                OnID_INTERMEDIADORChanging(value);
                ReportPropertyChanging("ID_INTERMEDIADOR");
                // A nullable int, separate from the PGTO_INTERMEDIADOR flag. Neither one sets the
                // other.
                _ID_INTERMEDIADOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_INTERMEDIADOR");
                OnID_INTERMEDIADORChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_INTERMEDIADOR;
        partial void OnID_INTERMEDIADORChanging(Nullable<global::System.Int32> value);
        partial void OnID_INTERMEDIADORChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> PGTO_INTERMEDIADOR
        {
            get
            {
                return _PGTO_INTERMEDIADOR;
            }
            set
            {
                OnPGTO_INTERMEDIADORChanging(value);
                ReportPropertyChanging("PGTO_INTERMEDIADOR");
                // A nullable flag with three states.
                _PGTO_INTERMEDIADOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PGTO_INTERMEDIADOR");
                OnPGTO_INTERMEDIADORChanged();
            }
        }
        private Nullable<global::System.Boolean> _PGTO_INTERMEDIADOR;
        partial void OnPGTO_INTERMEDIADORChanging(Nullable<global::System.Boolean> value);
        partial void OnPGTO_INTERMEDIADORChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_MEIO_PGTO
        {
            get
            {
                return _DESC_MEIO_PGTO;
            }
            set
            {
                OnDESC_MEIO_PGTOChanging(value);
                ReportPropertyChanging("DESC_MEIO_PGTO");
                // Null is allowed. The text is not linked to COD_FORMA_PGTO.
                _DESC_MEIO_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_MEIO_PGTO");
                OnDESC_MEIO_PGTOChanged();
            }
        }
        private global::System.String _DESC_MEIO_PGTO;
        partial void OnDESC_MEIO_PGTOChanging(global::System.String value);
        partial void OnDESC_MEIO_PGTOChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OUTRAS_DESPESAS
        {
            get
            {
                return _OUTRAS_DESPESAS;
            }
            set
            {
                OnOUTRAS_DESPESASChanging(value);
                ReportPropertyChanging("OUTRAS_DESPESAS");
                // Separate from OUTRAS_DESPESAS_ITENS. Neither value is summed into the other
                // here.
                _OUTRAS_DESPESAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OUTRAS_DESPESAS");
                OnOUTRAS_DESPESASChanged();
            }
        }
        private Nullable<global::System.Decimal> _OUTRAS_DESPESAS;
        partial void OnOUTRAS_DESPESASChanging(Nullable<global::System.Decimal> value);
        partial void OnOUTRAS_DESPESASChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OUTRAS_DESPESAS_ITENS
        {
            get
            {
                return _OUTRAS_DESPESAS_ITENS;
            }
            set
            {
                OnOUTRAS_DESPESAS_ITENSChanging(value);
                ReportPropertyChanging("OUTRAS_DESPESAS_ITENS");
                // A nullable decimal, not computed from the LOJA_PEDIDO_PRODUTO collection.
                _OUTRAS_DESPESAS_ITENS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OUTRAS_DESPESAS_ITENS");
                OnOUTRAS_DESPESAS_ITENSChanged();
            }
        }
        private Nullable<global::System.Decimal> _OUTRAS_DESPESAS_ITENS;
        partial void OnOUTRAS_DESPESAS_ITENSChanging(Nullable<global::System.Decimal> value);
        partial void OnOUTRAS_DESPESAS_ITENSChanged();

        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CRE
        {
            get
            {
                return _CRE;
            }
            set
            {
                OnCREChanging(value);
                ReportPropertyChanging("CRE");
                // A nullable int stored as given.
                _CRE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CRE");
                OnCREChanged();
            }
        }
        private Nullable<global::System.Int32> _CRE;
        partial void OnCREChanging(Nullable<global::System.Int32> value);
        /// <summary>
        /// Like every Changed hook in the class, it takes no argument and is compiled away when no
        /// other part of the class implements it.
        /// </summary>
        partial void OnCREChanged();
    
        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK13699_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO_PRODUTO")]
        public EntityCollection<LOJA_PEDIDO_PRODUTO> LOJA_PEDIDO_PRODUTO
        {
            get
            {
                // The relationship and role names are plain strings, resolved at run time against
                // the BeltaroERPModel model. If the association or role is renamed there, both
                // strings here, in the getter and in the setter, must change too, or the failure
                // shows only when this runs. Adding an item to the returned collection links it to
                // this order, and removing one unlinks it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PEDIDO_PRODUTO>("BeltaroERPModel.XFK13699_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO_PRODUTO");
            }
            // This setter hands a whole collection to the relationship manager instead of
            // replacing the one the getter returns. That lets a data contract deserializer supply
            // the related entities it has built.
            set
            {
                // Assigning null is ignored, so the existing collection stays in place and is not
                // cleared.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PEDIDO_PRODUTO>("BeltaroERPModel.XFK13699_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO_PRODUTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK13700_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO_VENDEDOR")]
        public EntityCollection<LOJA_PEDIDO_VENDEDOR> LOJA_PEDIDO_VENDEDOR
        {
            // XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization.
            // DataMember keeps it in data contract serialization, where IsReference on the class
            // lets the references in both directions between related objects serialize without
            // endless recursion.
            get
            {
                // Returns a live collection, so adding a LOJA_PEDIDO_VENDEDOR to it links that
                // entity to this one. This is independent of the VENDEDOR string property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PEDIDO_VENDEDOR>("BeltaroERPModel.XFK13700_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO_VENDEDOR");
            }
            set
            {
                // As with the other collections, null is skipped and the current collection is
                // left as it is.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PEDIDO_VENDEDOR>("BeltaroERPModel.XFK13700_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO_VENDEDOR", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc provided for v1.0
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK13947_LOJA_PEDIDO_PGTO", "LOJA_PEDIDO_PGTO")]
        public EntityCollection<LOJA_PEDIDO_PGTO> LOJA_PEDIDO_PGTO
        {
            get
            {
                // The relationship and role strings must match the model exactly. A mismatch shows
                // only at run time, when this getter runs.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PEDIDO_PGTO>("BeltaroERPModel.XFK13947_LOJA_PEDIDO_PGTO", "LOJA_PEDIDO_PGTO");
            }
            set
            {
                // A non-null collection is handed over for initialization, and null leaves things
                // unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PEDIDO_PGTO>("BeltaroERPModel.XFK13947_LOJA_PEDIDO_PGTO", "LOJA_PEDIDO_PGTO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}

/*
 * Maps three tables of the BeltaroERPModel entity model onto Entity Framework EntityObject
 * classes: LOJA_VENDA_TROCA_OMS, LOJA_VENDA_TROCA_ORIGEM and LOJA_VENDA_VENDEDORES, each with a
 * composite key. Each static Create method builds a detached instance by assigning every
 * non-nullable property through its own setter, so construction gets the same validation and
 * change notifications as later edits. Every scalar setter runs one sequence: partial Changing
 * hook, ReportPropertyChanging, validated write to the private field, ReportPropertyChanged, then
 * the partial Changed hook. Key properties wrap that sequence in an equality guard and non-key
 * properties do not. Navigation properties keep no fields of their own and reach related entities
 * through the RelationshipManager by relationship and role name.
 */
using System;

namespace Beltaro.POS9508.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_VENDA_TROCA_OMS")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class LOJA_VENDA_TROCA_OMS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_VENDA_TROCA_OMS object.
        /// </summary>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        /// <param name="cHANNELID">Initial value of the CHANNELID property.</param>
        /// <param name="iD_PEDIDO_ORIGEM">Initial value of the ID_PEDIDO_ORIGEM property.</param>
        /// <param name="iD_ENTREGA_ORIGEM">Initial value of the ID_ENTREGA_ORIGEM property.</param>
        /// <param name="sKU">Initial value of the SKU property.</param>
        public static LOJA_VENDA_TROCA_OMS CreateLOJA_VENDA_TROCA_OMS(global::System.String tICKET, global::System.String cODIGO_FILIAL, global::System.String iTEM, global::System.DateTime dATA_VENDA, global::System.String cHANNELID, global::System.String iD_PEDIDO_ORIGEM, global::System.String iD_ENTREGA_ORIGEM, global::System.String sKU)
        {
            // Builds the object with the parameterless constructor and then fills it only through
            // the public setters, never the backing fields, so every argument passes SetValidValue
            // and raises notifications. The result is not attached to any ObjectContext here; the
            // caller must add or attach it before it is tracked or saved.
            LOJA_VENDA_TROCA_OMS loja_VENDA_TROCA_OMS = new LOJA_VENDA_TROCA_OMS();
            // The four key arguments come first. On a fresh object every string field is still
            // null, so any non-null key string differs from the field and passes the equality
            // guard in its setter.
            loja_VENDA_TROCA_OMS.TICKET = tICKET;
            loja_VENDA_TROCA_OMS.CODIGO_FILIAL = cODIGO_FILIAL;
            loja_VENDA_TROCA_OMS.ITEM = iTEM;
            // DATA_VENDA is a key, so its setter only acts when the value differs from the field.
            // A fresh field holds DateTime.MinValue, so passing DateTime.MinValue skips the setter
            // body, which changes nothing because the field already holds that value.
            loja_VENDA_TROCA_OMS.DATA_VENDA = dATA_VENDA;
            // From here on the setters are for non-key, non-nullable strings, which have no
            // equality guard. Each one always reaches SetValidValue(value, false), so a null
            // argument for CHANNELID, ID_PEDIDO_ORIGEM, ID_ENTREGA_ORIGEM or SKU is rejected while
            // the object is being built.
            loja_VENDA_TROCA_OMS.CHANNELID = cHANNELID;
            loja_VENDA_TROCA_OMS.ID_PEDIDO_ORIGEM = iD_PEDIDO_ORIGEM;
            loja_VENDA_TROCA_OMS.ID_ENTREGA_ORIGEM = iD_ENTREGA_ORIGEM;
            loja_VENDA_TROCA_OMS.SKU = sKU;
            // Only the eight required properties are set here. The nullable quantities,
            // ID_EXCEPTION and INDICA_DEVOLUCAO stay null until assigned.
            return loja_VENDA_TROCA_OMS;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TICKET
        {
            // Returns the backing field as stored. Nothing is loaded or computed on read.
            get
            {
                return _TICKET;
            }
            set
            {
                // TICKET is one of the four key members, so this guard skips the whole
                // notification sequence when the new value equals the current one. String !=
                // compares contents ordinally, so "0012" and "12" count as different tickets.
                if (_TICKET != value)
                {
                    // Partial hook that runs before anything changes. If no other part of this
                    // partial class implements OnTICKETChanging, the call does nothing.
                    OnTICKETChanging(value);
                    // Must run before the field is written so the change tracker can capture the
                    // old value. For a key member of an entity that is already tracked in a state
                    // other than Added, Entity Framework refuses the change at this call, so key
                    // edits only succeed on detached or newly added objects.
                    ReportPropertyChanging("TICKET");
                    // With isNullable false, SetValidValue refuses a null string. The field is
                    // therefore never overwritten with null once the guard above has let the
                    // assignment through.
                    _TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    // Raised only after the field holds the new value, so listeners and the change
                    // tracker read the updated TICKET.
                    ReportPropertyChanged("TICKET");
                    // Last step of the sequence. Code in another part of the partial class can
                    // react here knowing the value has been stored and reported.
                    OnTICKETChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the TICKET key. Only the setter writes it, so every write passes the
        /// guard and validation.
        /// </summary>
        private global::System.String _TICKET;
        /// <summary>
        /// The Changing hook receives the incoming value while _TICKET still holds the old one, so
        /// an implementation can compare the two.
        /// </summary>
        partial void OnTICKETChanging(global::System.String value);
        partial void OnTICKETChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // Same key guard as TICKET. CODIGO_FILIAL is part of the four-member key of
                // LOJA_VENDA_TROCA_OMS, so reassigning an equal value raises no events.
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // The null check is the same as for TICKET. CODIGO_FILIAL may not be null once
                    // the guarded branch runs.
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ITEM
        {
            get
            {
                return _ITEM;
            }
            set
            {
                // ITEM is stored as a string even though it identifies a line. Two rows whose ITEM
                // differs only in padding, such as "1" and "001", are different keys.
                if (_ITEM != value)
                {
                    OnITEMChanging(value);
                    ReportPropertyChanging("ITEM");
                    _ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ITEM");
                    OnITEMChanged();
                }
            }
        }
        private global::System.String _ITEM;
        partial void OnITEMChanging(global::System.String value);
        partial void OnITEMChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                // DateTime != compares only Ticks and ignores Kind. A Utc value and a Local value
                // with the same ticks count as equal, so that reassignment is skipped.
                if (_DATA_VENDA != value)
                {
                    OnDATA_VENDAChanging(value);
                    ReportPropertyChanging("DATA_VENDA");
                    // The DateTime overload of SetValidValue takes no nullability flag because a
                    // DateTime can never be null.
                    _DATA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA");
                    OnDATA_VENDAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
        partial void OnDATA_VENDAChanging(global::System.DateTime value);
        partial void OnDATA_VENDAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CHANNELID
        {
            get
            {
                return _CHANNELID;
            }
            set
            {
                // Non-key setter with no equality guard. The Changing and Changed events and both
                // hooks fire on every assignment, even one that repeats the current CHANNELID.
                OnCHANNELIDChanging(value);
                ReportPropertyChanging("CHANNELID");
                // This is the first point where a null CHANNELID is refused, because nothing
                // before it filters the value.
                _CHANNELID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CHANNELID");
                OnCHANNELIDChanged();
            }
        }
        private global::System.String _CHANNELID;
        partial void OnCHANNELIDChanging(global::System.String value);
        partial void OnCHANNELIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ID_PEDIDO_ORIGEM
        {
            get
            {
                return _ID_PEDIDO_ORIGEM;
            }
            set
            {
                // Same unguarded sequence as CHANNELID. ID_PEDIDO_ORIGEM is required but is not
                // part of the entity key, so it can be edited after the entity is tracked.
                OnID_PEDIDO_ORIGEMChanging(value);
                ReportPropertyChanging("ID_PEDIDO_ORIGEM");
                // isNullable false: a null order id is rejected here before _ID_PEDIDO_ORIGEM
                // changes.
                _ID_PEDIDO_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ID_ENTREGA_ORIGEM
        {
            get
            {
                return _ID_ENTREGA_ORIGEM;
            }
            set
            {
                // ID_ENTREGA_ORIGEM follows the same required, unguarded pattern as
                // ID_PEDIDO_ORIGEM.
                OnID_ENTREGA_ORIGEMChanging(value);
                ReportPropertyChanging("ID_ENTREGA_ORIGEM");
                _ID_ENTREGA_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ID_ENTREGA_ORIGEM");
                OnID_ENTREGA_ORIGEMChanged();
            }
        }
        private global::System.String _ID_ENTREGA_ORIGEM;
        partial void OnID_ENTREGA_ORIGEMChanging(global::System.String value);
        partial void OnID_ENTREGA_ORIGEMChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SKU
        {
            get
            {
                return _SKU;
            }
            set
            {
                OnSKUChanging(value);
                ReportPropertyChanging("SKU");
                // SKU is required. A null value is rejected by SetValidValue, while an empty
                // string is accepted since only null is checked.
                _SKU = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SKU");
                OnSKUChanged();
            }
        }
        private global::System.String _SKU;
        partial void OnSKUChanging(global::System.String value);
        partial void OnSKUChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_DEVOLVIDA
        {
            get
            {
                return _QTDE_DEVOLVIDA;
            }
            set
            {
                OnQTDE_DEVOLVIDAChanging(value);
                ReportPropertyChanging("QTDE_DEVOLVIDA");
                // Nullable decimal: null passes through and is stored as null, which is a
                // different value from 0 for QTDE_DEVOLVIDA.
                _QTDE_DEVOLVIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_DEVOLVIDA");
                OnQTDE_DEVOLVIDAChanged();
            }
        }
        private Nullable<global::System.Decimal> _QTDE_DEVOLVIDA;
        partial void OnQTDE_DEVOLVIDAChanging(Nullable<global::System.Decimal> value);
        partial void OnQTDE_DEVOLVIDAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_AVARIA
        {
            get
            {
                return _QTDE_AVARIA;
            }
            set
            {
                OnQTDE_AVARIAChanging(value);
                ReportPropertyChanging("QTDE_AVARIA");
                // QTDE_AVARIA uses the same nullable-decimal pattern. The code puts no range check
                // on the quantity, so negative values are stored unchanged.
                _QTDE_AVARIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_AVARIA");
                OnQTDE_AVARIAChanged();
            }
        }
        private Nullable<global::System.Decimal> _QTDE_AVARIA;
        partial void OnQTDE_AVARIAChanging(Nullable<global::System.Decimal> value);
        partial void OnQTDE_AVARIAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_RECUSADA
        {
            get
            {
                return _QTDE_RECUSADA;
            }
            set
            {
                OnQTDE_RECUSADAChanging(value);
                ReportPropertyChanging("QTDE_RECUSADA");
                // QTDE_RECUSADA is stored independently of the other quantity fields. No setter
                // here derives one quantity from another.
                _QTDE_RECUSADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_RECUSADA");
                OnQTDE_RECUSADAChanged();
            }
        }
        private Nullable<global::System.Decimal> _QTDE_RECUSADA;
        partial void OnQTDE_RECUSADAChanging(Nullable<global::System.Decimal> value);
        partial void OnQTDE_RECUSADAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_NAO_DEVOLVIDA
        {
            get
            {
                return _QTDE_NAO_DEVOLVIDA;
            }
            set
            {
                OnQTDE_NAO_DEVOLVIDAChanging(value);
                ReportPropertyChanging("QTDE_NAO_DEVOLVIDA");
                // QTDE_NAO_DEVOLVIDA is also set directly, and the setter keeps no sum across the
                // four quantity properties.
                _QTDE_NAO_DEVOLVIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_NAO_DEVOLVIDA");
                OnQTDE_NAO_DEVOLVIDAChanged();
            }
        }
        private Nullable<global::System.Decimal> _QTDE_NAO_DEVOLVIDA;
        partial void OnQTDE_NAO_DEVOLVIDAChanging(Nullable<global::System.Decimal> value);
        partial void OnQTDE_NAO_DEVOLVIDAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ID_EXCEPTION
        {
            get
            {
                return _ID_EXCEPTION;
            }
            set
            {
                OnID_EXCEPTIONChanging(value);
                ReportPropertyChanging("ID_EXCEPTION");
                // isNullable true: unlike the required strings above, ID_EXCEPTION accepts null,
                // so clearing it is allowed.
                _ID_EXCEPTION = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID_EXCEPTION");
                OnID_EXCEPTIONChanged();
            }
        }
        private global::System.String _ID_EXCEPTION;
        partial void OnID_EXCEPTIONChanging(global::System.String value);
        partial void OnID_EXCEPTIONChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> INDICA_DEVOLUCAO
        {
            get
            {
                return _INDICA_DEVOLUCAO;
            }
            set
            {
                OnINDICA_DEVOLUCAOChanging(value);
                ReportPropertyChanging("INDICA_DEVOLUCAO");
                // Nullable Boolean, so INDICA_DEVOLUCAO has three states: true, false and null for
                // unset.
                _INDICA_DEVOLUCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_DEVOLUCAO");
                OnINDICA_DEVOLUCAOChanged();
            }
        }
        private Nullable<global::System.Boolean> _INDICA_DEVOLUCAO;
        partial void OnINDICA_DEVOLUCAOChanging(Nullable<global::System.Boolean> value);
        partial void OnINDICA_DEVOLUCAOChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_VENDA_TROCA_ORIGEM")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class LOJA_VENDA_TROCA_ORIGEM : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_VENDA_TROCA_ORIGEM object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="cODIGO_FILIAL_ORIGEM">Initial value of the CODIGO_FILIAL_ORIGEM property.</param>
        /// <param name="tICKET_ORIGEM">Initial value of the TICKET_ORIGEM property.</param>
        /// <param name="dATA_VENDA_ORIGEM">Initial value of the DATA_VENDA_ORIGEM property.</param>
        /// <param name="iTEM_ORIGEM">Initial value of the ITEM_ORIGEM property.</param>
        public static LOJA_VENDA_TROCA_ORIGEM CreateLOJA_VENDA_TROCA_ORIGEM(global::System.String cODIGO_FILIAL, global::System.String tICKET, global::System.DateTime dATA_VENDA, global::System.String iTEM, global::System.String cODIGO_FILIAL_ORIGEM, global::System.String tICKET_ORIGEM, global::System.DateTime dATA_VENDA_ORIGEM, global::System.String iTEM_ORIGEM)
        {
            // Every argument of this factory is a key member. All eight key setters are guarded,
            // and on a fresh object each one fires as long as its argument differs from the type's
            // default.
            LOJA_VENDA_TROCA_ORIGEM loja_VENDA_TROCA_ORIGEM = new LOJA_VENDA_TROCA_ORIGEM();
            loja_VENDA_TROCA_ORIGEM.CODIGO_FILIAL = cODIGO_FILIAL;
            loja_VENDA_TROCA_ORIGEM.TICKET = tICKET;
            // The sale date of this row is set here, and the source sale's date is set separately
            // at DATA_VENDA_ORIGEM. Both are key parts, so both dates must match exactly, to the
            // tick, when looking the row up.
            loja_VENDA_TROCA_ORIGEM.DATA_VENDA = dATA_VENDA;
            loja_VENDA_TROCA_ORIGEM.ITEM = iTEM;
            // The _ORIGEM members repeat the branch, ticket, date and item shape of the first four
            // keys, so one LOJA_VENDA_TROCA_ORIGEM row ties one line to one source line.
            loja_VENDA_TROCA_ORIGEM.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            loja_VENDA_TROCA_ORIGEM.TICKET_ORIGEM = tICKET_ORIGEM;
            loja_VENDA_TROCA_ORIGEM.DATA_VENDA_ORIGEM = dATA_VENDA_ORIGEM;
            loja_VENDA_TROCA_ORIGEM.ITEM_ORIGEM = iTEM_ORIGEM;
            // DATA_PARA_TRANSFERENCIA is left null, and the two navigation references are empty
            // until set or loaded.
            return loja_VENDA_TROCA_ORIGEM;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // Key guard on CODIGO_FILIAL, the first of eight key members. It works exactly
                // like the guards in LOJA_VENDA_TROCA_OMS.
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // A null branch code is refused here. On a fresh object, though, the guard
                    // only reaches this line for a non-null value.
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TICKET
        {
            get
            {
                return _TICKET;
            }
            set
            {
                // Guard on the TICKET key. Equal strings skip the notifications entirely.
                if (_TICKET != value)
                {
                    OnTICKETChanging(value);
                    ReportPropertyChanging("TICKET");
                    _TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TICKET");
                    OnTICKETChanged();
                }
            }
        }
        private global::System.String _TICKET;
        partial void OnTICKETChanging(global::System.String value);
        partial void OnTICKETChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                // Same tick-level comparison as the other DATA_VENDA keys: values that differ only
                // in Kind are treated as unchanged.
                if (_DATA_VENDA != value)
                {
                    OnDATA_VENDAChanging(value);
                    ReportPropertyChanging("DATA_VENDA");
                    _DATA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA");
                    OnDATA_VENDAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
        partial void OnDATA_VENDAChanging(global::System.DateTime value);
        partial void OnDATA_VENDAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ITEM
        {
            get
            {
                return _ITEM;
            }
            set
            {
                // ITEM key guard. The string comparison is ordinal and case-sensitive.
                if (_ITEM != value)
                {
                    OnITEMChanging(value);
                    ReportPropertyChanging("ITEM");
                    _ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ITEM");
                    OnITEMChanged();
                }
            }
        }
        private global::System.String _ITEM;
        partial void OnITEMChanging(global::System.String value);
        partial void OnITEMChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_ORIGEM
        {
            get
            {
                return _CODIGO_FILIAL_ORIGEM;
            }
            set
            {
                // CODIGO_FILIAL_ORIGEM is a key member, so like every key here it goes through
                // ReportPropertyChanging, which blocks edits on tracked, non-added entities.
                if (_CODIGO_FILIAL_ORIGEM != value)
                {
                    OnCODIGO_FILIAL_ORIGEMChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL_ORIGEM");
                    _CODIGO_FILIAL_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TICKET_ORIGEM
        {
            get
            {
                return _TICKET_ORIGEM;
            }
            set
            {
                // TICKET_ORIGEM key guard, the same pattern as TICKET.
                if (_TICKET_ORIGEM != value)
                {
                    OnTICKET_ORIGEMChanging(value);
                    ReportPropertyChanging("TICKET_ORIGEM");
                    _TICKET_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TICKET_ORIGEM");
                    OnTICKET_ORIGEMChanged();
                }
            }
        }
        private global::System.String _TICKET_ORIGEM;
        partial void OnTICKET_ORIGEMChanging(global::System.String value);
        partial void OnTICKET_ORIGEMChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_VENDA_ORIGEM
        {
            get
            {
                return _DATA_VENDA_ORIGEM;
            }
            set
            {
                // DATA_VENDA_ORIGEM key guard: an assignment equal to the current value in ticks
                // raises nothing.
                if (_DATA_VENDA_ORIGEM != value)
                {
                    OnDATA_VENDA_ORIGEMChanging(value);
                    ReportPropertyChanging("DATA_VENDA_ORIGEM");
                    _DATA_VENDA_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA_ORIGEM");
                    OnDATA_VENDA_ORIGEMChanged();
                }
            }
        }
        private global::System.DateTime _DATA_VENDA_ORIGEM;
        partial void OnDATA_VENDA_ORIGEMChanging(global::System.DateTime value);
        partial void OnDATA_VENDA_ORIGEMChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ITEM_ORIGEM
        {
            get
            {
                return _ITEM_ORIGEM;
            }
            set
            {
                // ITEM_ORIGEM key guard. It closes the set of eight guarded key setters of this
                // class.
                if (_ITEM_ORIGEM != value)
                {
                    OnITEM_ORIGEMChanging(value);
                    ReportPropertyChanging("ITEM_ORIGEM");
                    _ITEM_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ITEM_ORIGEM");
                    OnITEM_ORIGEMChanged();
                }
            }
        }
        private global::System.String _ITEM_ORIGEM;
        partial void OnITEM_ORIGEMChanging(global::System.String value);
        partial void OnITEM_ORIGEMChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // Nullable DateTime and not a key, so there is no guard. Assigning null clears
                // DATA_PARA_TRANSFERENCIA and still raises both notifications.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12631_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_PRODUTO")]
        public global::Beltaro.POS9508.EDM.LOJA_VENDA_PRODUTO LOJA_VENDA_PRODUTO
        {
            // The navigation getter reads the related LOJA_VENDA_PRODUTO from the reference that
            // the RelationshipManager keeps for relationship XFK12631_LOJA_VENDA_TROCA_ORIGEM. No
            // field in this class caches it.
            get
            {
                // Returns .Value of the EntityReference, so the result is whatever that reference
                // currently holds, and null when nothing is related or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9508.EDM.LOJA_VENDA_PRODUTO>("BeltaroERPModel.XFK12631_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_PRODUTO").Value;
            }
            // Writes through the same EntityReference, so setting it changes the relationship in
            // the RelationshipManager rather than any local state. The relationship and role
            // strings must match the ones in the getter and in LOJA_VENDA_PRODUTOReference.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9508.EDM.LOJA_VENDA_PRODUTO>("BeltaroERPModel.XFK12631_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9508.EDM.LOJA_VENDA_PRODUTO> LOJA_VENDA_PRODUTOReference
        {
            // Exposes the EntityReference itself, for example to load it or to inspect its
            // EntityKey. Browsable(false) keeps it out of designer property grids, and DataMember
            // includes it in data contract serialization.
            get
            {
                // Same GetRelatedReference call as the navigation getter, but without .Value, so
                // the caller receives the reference object itself.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9508.EDM.LOJA_VENDA_PRODUTO>("BeltaroERPModel.XFK12631_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_PRODUTO");
            }
            set
            {
                // A null reference is ignored. Only a non-null EntityReference is passed to
                // InitializeRelatedReference, which wires it into this entity's
                // RelationshipManager under the XFK12631 relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9508.EDM.LOJA_VENDA_PRODUTO>("BeltaroERPModel.XFK12631_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_PRODUTO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12630_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA")]
        public global::Beltaro.POS9508.EDM.LOJA_VENDA_TROCA LOJA_VENDA_TROCA
        {
            // Second navigation property of LOJA_VENDA_TROCA_ORIGEM. It resolves LOJA_VENDA_TROCA
            // through relationship XFK12630 in the same way the product link resolves through
            // XFK12631.
            get
            {
                // Reads .Value from the XFK12630 reference, which gives null when no
                // LOJA_VENDA_TROCA is attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9508.EDM.LOJA_VENDA_TROCA>("BeltaroERPModel.XFK12630_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA").Value;
            }
            // Assigning an entity or null here updates the XFK12630 relationship through its
            // EntityReference.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9508.EDM.LOJA_VENDA_TROCA>("BeltaroERPModel.XFK12630_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9508.EDM.LOJA_VENDA_TROCA> LOJA_VENDA_TROCAReference
        {
            // Reference accessor for the LOJA_VENDA_TROCA link, used when code needs the
            // EntityReference and not the related object.
            get
            {
                // Same relationship and role names as the navigation property, so both accessors
                // share one reference object.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9508.EDM.LOJA_VENDA_TROCA>("BeltaroERPModel.XFK12630_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA");
            }
            set
            {
                // The same null filter as LOJA_VENDA_PRODUTOReference: assigning null leaves the
                // existing reference as it is.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9508.EDM.LOJA_VENDA_TROCA>("BeltaroERPModel.XFK12630_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA", value);
                }
            }
        }

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_VENDA_VENDEDORES")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class LOJA_VENDA_VENDEDORES : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_VENDA_VENDEDORES object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        /// <param name="iD_VENDEDOR">Initial value of the ID_VENDEDOR property.</param>
        /// <param name="vENDEDOR">Initial value of the VENDEDOR property.</param>
        /// <param name="aCESSO_GERENCIAL">Initial value of the ACESSO_GERENCIAL property.</param>
        /// <param name="aUSENTE">Initial value of the AUSENTE property.</param>
        public static LOJA_VENDA_VENDEDORES CreateLOJA_VENDA_VENDEDORES(global::System.String cODIGO_FILIAL, global::System.String tICKET, global::System.DateTime dATA_VENDA, global::System.Int16 iD_VENDEDOR, global::System.String vENDEDOR, global::System.Boolean aCESSO_GERENCIAL, global::System.Boolean aUSENTE)
        {
            // Builds a detached LOJA_VENDA_VENDEDORES with its five key members and two required
            // flags. As in the other factories, it goes through the setters.
            LOJA_VENDA_VENDEDORES loja_VENDA_VENDEDORES = new LOJA_VENDA_VENDEDORES();
            loja_VENDA_VENDEDORES.CODIGO_FILIAL = cODIGO_FILIAL;
            loja_VENDA_VENDEDORES.TICKET = tICKET;
            loja_VENDA_VENDEDORES.DATA_VENDA = dATA_VENDA;
            // ID_VENDEDOR is a guarded Int16 key. Passing 0 skips the setter body because the
            // fresh field is already 0, and any value from -32768 to 32767 is accepted.
            loja_VENDA_VENDEDORES.ID_VENDEDOR = iD_VENDEDOR;
            // VENDEDOR is also a key member in this class, not only a descriptive value, so the
            // same ID_VENDEDOR with a different VENDEDOR string forms a different key.
            loja_VENDA_VENDEDORES.VENDEDOR = vENDEDOR;
            // The two Boolean flags are non-key and unguarded, so their setters run and notify
            // even when false is passed, matching the field's default.
            loja_VENDA_VENDEDORES.ACESSO_GERENCIAL = aCESSO_GERENCIAL;
            loja_VENDA_VENDEDORES.AUSENTE = aUSENTE;
            // COMISSAO, DATA_PARA_TRANSFERENCIA, TIPO_VENDEDOR and CODIGO_CLIENTE stay null, and
            // the LOJA_VENDA link is empty.
            return loja_VENDA_VENDEDORES;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // First of five guarded key setters in LOJA_VENDA_VENDEDORES. Equal values raise
                // no events.
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TICKET
        {
            get
            {
                return _TICKET;
            }
            set
            {
                // TICKET key guard. It follows the same Changing, assign, Changed order as the
                // other keys.
                if (_TICKET != value)
                {
                    OnTICKETChanging(value);
                    ReportPropertyChanging("TICKET");
                    _TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TICKET");
                    OnTICKETChanged();
                }
            }
        }
        private global::System.String _TICKET;
        partial void OnTICKETChanging(global::System.String value);
        partial void OnTICKETChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                // DATA_VENDA key guard, compared by ticks. With CODIGO_FILIAL and TICKET it lines
                // up with the sale that the LOJA_VENDA navigation points to.
                if (_DATA_VENDA != value)
                {
                    OnDATA_VENDAChanging(value);
                    ReportPropertyChanging("DATA_VENDA");
                    _DATA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA");
                    OnDATA_VENDAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
        partial void OnDATA_VENDAChanging(global::System.DateTime value);
        partial void OnDATA_VENDAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ID_VENDEDOR
        {
            get
            {
                return _ID_VENDEDOR;
            }
            set
            {
                // Numeric key guard: with a field of 7 and an assignment of 7, nothing fires; with
                // an assignment of 8, the full sequence runs.
                if (_ID_VENDEDOR != value)
                {
                    OnID_VENDEDORChanging(value);
                    ReportPropertyChanging("ID_VENDEDOR");
                    // The Int16 overload of SetValidValue has no null check because the type
                    // cannot be null.
                    _ID_VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_VENDEDOR");
                    OnID_VENDEDORChanged();
                }
            }
        }
        private global::System.Int16 _ID_VENDEDOR;
        partial void OnID_VENDEDORChanging(global::System.Int16 value);
        partial void OnID_VENDEDORChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VENDEDOR
        {
            get
            {
                return _VENDEDOR;
            }
            set
            {
                // VENDEDOR key guard. As with the other string keys, null is refused only after
                // the guard lets a differing value through.
                if (_VENDEDOR != value)
                {
                    OnVENDEDORChanging(value);
                    ReportPropertyChanging("VENDEDOR");
                    _VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("VENDEDOR");
                    OnVENDEDORChanged();
                }
            }
        }
        private global::System.String _VENDEDOR;
        partial void OnVENDEDORChanging(global::System.String value);
        partial void OnVENDEDORChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> COMISSAO
        {
            get
            {
                return _COMISSAO;
            }
            set
            {
                // COMISSAO is a nullable decimal stored as given. No rate or amount is computed
                // here.
                OnCOMISSAOChanging(value);
                ReportPropertyChanging("COMISSAO");
                _COMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COMISSAO");
                OnCOMISSAOChanged();
            }
        }
        private Nullable<global::System.Decimal> _COMISSAO;
        partial void OnCOMISSAOChanging(Nullable<global::System.Decimal> value);
        partial void OnCOMISSAOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // Unguarded nullable DateTime: assigning the current value again still raises both
                // notifications.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> TIPO_VENDEDOR
        {
            get
            {
                return _TIPO_VENDEDOR;
            }
            set
            {
                // TIPO_VENDEDOR is a nullable Int16, so null is distinct from 0. It is stored
                // without range checks beyond the Int16 type.
                OnTIPO_VENDEDORChanging(value);
                ReportPropertyChanging("TIPO_VENDEDOR");
                _TIPO_VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_VENDEDOR");
                OnTIPO_VENDEDORChanged();
            }
        }
        private Nullable<global::System.Int16> _TIPO_VENDEDOR;
        partial void OnTIPO_VENDEDORChanging(Nullable<global::System.Int16> value);
        partial void OnTIPO_VENDEDORChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // isNullable true: CODIGO_CLIENTE may be cleared to null, unlike the key strings
                // of this class.
                _CODIGO_CLIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE");
                OnCODIGO_CLIENTEChanged();
            }
        }
        private global::System.String _CODIGO_CLIENTE;
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        partial void OnCODIGO_CLIENTEChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ACESSO_GERENCIAL
        {
            get
            {
                return _ACESSO_GERENCIAL;
            }
            set
            {
                // ACESSO_GERENCIAL is a required non-key Boolean. The setter has no guard, and a
                // bool cannot be null, so every assignment succeeds and notifies.
                OnACESSO_GERENCIALChanging(value);
                ReportPropertyChanging("ACESSO_GERENCIAL");
                _ACESSO_GERENCIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACESSO_GERENCIAL");
                OnACESSO_GERENCIALChanged();
            }
        }
        private global::System.Boolean _ACESSO_GERENCIAL;
        partial void OnACESSO_GERENCIALChanging(global::System.Boolean value);
        partial void OnACESSO_GERENCIALChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean AUSENTE
        {
            get
            {
                return _AUSENTE;
            }
            set
            {
                // AUSENTE follows the same unguarded Boolean pattern as ACESSO_GERENCIAL.
                OnAUSENTEChanging(value);
                ReportPropertyChanging("AUSENTE");
                _AUSENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AUSENTE");
                OnAUSENTEChanged();
            }
        }
        private global::System.Boolean _AUSENTE;
        partial void OnAUSENTEChanging(global::System.Boolean value);
        partial void OnAUSENTEChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA")]
        public global::Beltaro.POS9508.EDM.LOJA_VENDA LOJA_VENDA
        {
            // Navigation to the owning LOJA_VENDA through relationship
            // XFK12098_LOJA_VENDA_VENDEDORES. The value lives in the RelationshipManager and not
            // in this class.
            get
            {
                // Returns .Value of the XFK12098 reference, which is null until a LOJA_VENDA is
                // related or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9508.EDM.LOJA_VENDA>("BeltaroERPModel.XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA").Value;
            }
            // Setting the sale here changes the XFK12098 relationship. The scalar CODIGO_FILIAL,
            // TICKET and DATA_VENDA properties are not rewritten by this setter.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9508.EDM.LOJA_VENDA>("BeltaroERPModel.XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9508.EDM.LOJA_VENDA> LOJA_VENDAReference
        {
            // Gives direct access to the EntityReference behind LOJA_VENDA. It is hidden from
            // designers and serialized as a data member.
            get
            {
                // Uses the same relationship and role strings as LOJA_VENDA, so both accessors
                // work on one shared reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9508.EDM.LOJA_VENDA>("BeltaroERPModel.XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA");
            }
            set
            {
                // Null is ignored, so only a real EntityReference is handed to
                // InitializeRelatedReference for the XFK12098 relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9508.EDM.LOJA_VENDA>("BeltaroERPModel.XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA", value);
                }
            }
        }

        #endregion

    
    }

    #endregion

    
}

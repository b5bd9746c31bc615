/*
 * Maps one row of the LOJA_ENTREGA_FUTURA_HST entity type onto an Entity Framework EntityObject,
 * so it can be tracked, serialized and persisted. Five members form the composite entity key, and
 * the factory sets exactly those. The remaining members are all nullable: pairs of note, series,
 * item and sub-item values, status and quantity counters, reason texts, and a history date and
 * user. Every setter brackets its field write with a changing/changed report. Key setters do so
 * only when the value actually differs.
 */
using System;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// IsReference=true keeps object identity under DataContract serialization. The EdmEntityType
    /// names must match the model's type for the framework to map query results onto this class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_ENTREGA_FUTURA_HST")]
    [global::System.Serializable()]
    public class LOJA_ENTREGA_FUTURA_HST : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LOJA_ENTREGA_FUTURA_HST object.
        /// </summary>
        /// <param name="iD_HST">Initial value of the ID_HST property.</param>
        /// <param name="cODIGO_FILIAL_ORIGEM">Initial value of the CODIGO_FILIAL_ORIGEM property.</param>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="rOMANEIO_PRODUTO">Initial value of the ROMANEIO_PRODUTO property.</param>
        public static LOJA_ENTREGA_FUTURA_HST CreateLOJA_ENTREGA_FUTURA_HST(global::System.Int32 iD_HST, global::System.String cODIGO_FILIAL_ORIGEM, global::System.Int32 pEDIDO, global::System.Int32 iTEM, global::System.String rOMANEIO_PRODUTO)
        {
            // Every IsNullable=false member is a key member here, so these five arguments are all
            // the factory needs, and everything else starts as null. Each value passes through its
            // setter. Because key fields start at 0 or null, a call with iD_HST 0 skips that
            // assignment entirely and leaves ID_HST at 0 with no change events.
            LOJA_ENTREGA_FUTURA_HST lOJA_ENTREGA_FUTURA_HST = new LOJA_ENTREGA_FUTURA_HST();
            lOJA_ENTREGA_FUTURA_HST.ID_HST = iD_HST;
            lOJA_ENTREGA_FUTURA_HST.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            lOJA_ENTREGA_FUTURA_HST.PEDIDO = pEDIDO;
            lOJA_ENTREGA_FUTURA_HST.ITEM = iTEM;
            lOJA_ENTREGA_FUTURA_HST.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            // The new object is detached. It reaches the database only once the caller adds it to
            // a context.
            return lOJA_ENTREGA_FUTURA_HST;
        }

        #region Primitive Properties
    
        /// <summary>
        /// First of five key members, together with CODIGO_FILIAL_ORIGEM, PEDIDO, ITEM and
        /// ROMANEIO_PRODUTO. Only all five together identify a row.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_HST
        {
            get
            {
                return _ID_HST;
            }
            set
            {
                // Reassigning the current number, such as 7 over 7, skips both reports. Only a
                // differing value is reported to the tracker.
                if (_ID_HST != value)
                {
                    this.ReportPropertyChanging("ID_HST");
                    _ID_HST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_HST");
                }
            }
        }
        private global::System.Int32 _ID_HST;
    
        /// <summary>
        /// String key member. SetValidValue with false rejects null once the guard lets the
        /// assignment through.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CODIGO_FILIAL_ORIGEM
        {
            get
            {
                return _CODIGO_FILIAL_ORIGEM;
            }
            set
            {
                // String != compares contents case-sensitively, so "x" to "X" counts as a change.
                // Null over a field that is still null is skipped before any null check runs.
                if (_CODIGO_FILIAL_ORIGEM != value)
                {
                    this.ReportPropertyChanging("CODIGO_FILIAL_ORIGEM");
                    _CODIGO_FILIAL_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL_ORIGEM");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL_ORIGEM;
    
        /// <summary>
        /// Int32 key member, guarded like ID_HST.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    this.ReportPropertyChanging("PEDIDO");
                    _PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PEDIDO");
                }
            }
        }
        private global::System.Int32 _PEDIDO;
    
        /// <summary>
        /// Int32 key member. Together with PEDIDO it narrows the key down to one item of one order
        /// value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ITEM
        {
            get
            {
                return _ITEM;
            }
            set
            {
                if (_ITEM != value)
                {
                    this.ReportPropertyChanging("ITEM");
                    _ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ITEM");
                }
            }
        }
        private global::System.Int32 _ITEM;
    
        /// <summary>
        /// Last string key member. It follows the same null and equality rules as
        /// CODIGO_FILIAL_ORIGEM.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ROMANEIO_PRODUTO
        {
            get
            {
                return _ROMANEIO_PRODUTO;
            }
            set
            {
                if (_ROMANEIO_PRODUTO != value)
                {
                    this.ReportPropertyChanging("ROMANEIO_PRODUTO");
                    _ROMANEIO_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ROMANEIO_PRODUTO");
                }
            }
        }
        private global::System.String _ROMANEIO_PRODUTO;
    
        /// <summary>
        /// Optional string outside the key. It is reported on every assignment, even when
        /// unchanged, and null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NF_REMESSA
        {
            get
            {
                return _NF_REMESSA;
            }
            set
            {
                // The changing report comes before the write, so the tracker can keep the previous
                // value. The changed report after the write lets it mark the member modified.
                this.ReportPropertyChanging("NF_REMESSA");
                _NF_REMESSA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NF_REMESSA");
            }
        }
        private global::System.String _NF_REMESSA;
    
        /// <summary>
        /// Optional string, set independently of NF_REMESSA. Neither setter checks the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SERIE_NF_REMESSA
        {
            get
            {
                return _SERIE_NF_REMESSA;
            }
            set
            {
                this.ReportPropertyChanging("SERIE_NF_REMESSA");
                _SERIE_NF_REMESSA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SERIE_NF_REMESSA");
            }
        }
        private global::System.String _SERIE_NF_REMESSA;
    
        /// <summary>
        /// Optional string, stored as text even though the name suggests an item position.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ITEM_IMPRESSAO_REMESSA
        {
            get
            {
                return _ITEM_IMPRESSAO_REMESSA;
            }
            set
            {
                this.ReportPropertyChanging("ITEM_IMPRESSAO_REMESSA");
                _ITEM_IMPRESSAO_REMESSA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ITEM_IMPRESSAO_REMESSA");
            }
        }
        private global::System.String _ITEM_IMPRESSAO_REMESSA;
    
        /// <summary>
        /// Optional Int32 in the remessa group. Null means no value was set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> SUB_ITEM_TAMANHO_REMESSA
        {
            get
            {
                return _SUB_ITEM_TAMANHO_REMESSA;
            }
            set
            {
                this.ReportPropertyChanging("SUB_ITEM_TAMANHO_REMESSA");
                _SUB_ITEM_TAMANHO_REMESSA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SUB_ITEM_TAMANHO_REMESSA");
            }
        }
        private Nullable<global::System.Int32> _SUB_ITEM_TAMANHO_REMESSA;
    
        /// <summary>
        /// Optional string that opens a second group mirroring the remessa members: note, series,
        /// item and sub-item. The same nullable rules apply.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NF_CANCELAMENTO
        {
            get
            {
                return _NF_CANCELAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("NF_CANCELAMENTO");
                _NF_CANCELAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NF_CANCELAMENTO");
            }
        }
        private global::System.String _NF_CANCELAMENTO;
    
        /// <summary>
        /// Optional string. Like its remessa counterpart, it is not validated against the other
        /// members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SERIE_NF_CANCELAMENTO
        {
            get
            {
                return _SERIE_NF_CANCELAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("SERIE_NF_CANCELAMENTO");
                _SERIE_NF_CANCELAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SERIE_NF_CANCELAMENTO");
            }
        }
        private global::System.String _SERIE_NF_CANCELAMENTO;
    
        /// <summary>
        /// Optional string, stored as text like ITEM_IMPRESSAO_REMESSA.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ITEM_IMPRESSAO_CANCELAMENTO
        {
            get
            {
                return _ITEM_IMPRESSAO_CANCELAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("ITEM_IMPRESSAO_CANCELAMENTO");
                _ITEM_IMPRESSAO_CANCELAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ITEM_IMPRESSAO_CANCELAMENTO");
            }
        }
        private global::System.String _ITEM_IMPRESSAO_CANCELAMENTO;
    
        /// <summary>
        /// Optional Int32 for the cancelamento group. Null means no value was set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> SUB_ITEM_TAMANHO_CANCELAMENTO
        {
            get
            {
                return _SUB_ITEM_TAMANHO_CANCELAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("SUB_ITEM_TAMANHO_CANCELAMENTO");
                _SUB_ITEM_TAMANHO_CANCELAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SUB_ITEM_TAMANHO_CANCELAMENTO");
            }
        }
        private Nullable<global::System.Int32> _SUB_ITEM_TAMANHO_CANCELAMENTO;
    
        /// <summary>
        /// Optional Int32. The setter stores any Int32 or null without checking it against a list
        /// of values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> STATUS_PEDIDO
        {
            get
            {
                return _STATUS_PEDIDO;
            }
            set
            {
                this.ReportPropertyChanging("STATUS_PEDIDO");
                _STATUS_PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("STATUS_PEDIDO");
            }
        }
        private Nullable<global::System.Int32> _STATUS_PEDIDO;
    
        /// <summary>
        /// Optional count. The setter stores any Int32, including negatives, and does not compare
        /// it with QTDE_ENTREGUE.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> QTDE_CANCELADA
        {
            get
            {
                return _QTDE_CANCELADA;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_CANCELADA");
                _QTDE_CANCELADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_CANCELADA");
            }
        }
        private Nullable<global::System.Int32> _QTDE_CANCELADA;
    
        /// <summary>
        /// Optional count with the same lack of range checking as QTDE_CANCELADA.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> QTDE_ENTREGUE
        {
            get
            {
                return _QTDE_ENTREGUE;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_ENTREGUE");
                _QTDE_ENTREGUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_ENTREGUE");
            }
        }
        private Nullable<global::System.Int32> _QTDE_ENTREGUE;
    
        /// <summary>
        /// Optional free text. Null is accepted because SetValidValue is called with true.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MOTIVO_CANCELAMENTO_PEDIDO
        {
            get
            {
                return _MOTIVO_CANCELAMENTO_PEDIDO;
            }
            set
            {
                this.ReportPropertyChanging("MOTIVO_CANCELAMENTO_PEDIDO");
                _MOTIVO_CANCELAMENTO_PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MOTIVO_CANCELAMENTO_PEDIDO");
            }
        }
        private global::System.String _MOTIVO_CANCELAMENTO_PEDIDO;
    
        /// <summary>
        /// Optional free text, independent of MOTIVO_CANCELAMENTO_PEDIDO.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MOTIVO_CANCELAMENTO_ITEM
        {
            get
            {
                return _MOTIVO_CANCELAMENTO_ITEM;
            }
            set
            {
                this.ReportPropertyChanging("MOTIVO_CANCELAMENTO_ITEM");
                _MOTIVO_CANCELAMENTO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MOTIVO_CANCELAMENTO_ITEM");
            }
        }
        private global::System.String _MOTIVO_CANCELAMENTO_ITEM;
    
        /// <summary>
        /// Optional date. It is not filled in automatically, so it stays null unless a caller sets
        /// it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_HST
        {
            get
            {
                return _DATA_HST;
            }
            set
            {
                this.ReportPropertyChanging("DATA_HST");
                _DATA_HST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_HST");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HST;
    
        /// <summary>
        /// Optional string that a caller must set. Nothing in this class fills it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String USUARIO_HST
        {
            get
            {
                return _USUARIO_HST;
            }
            set
            {
                this.ReportPropertyChanging("USUARIO_HST");
                _USUARIO_HST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USUARIO_HST");
            }
        }
        private global::System.String _USUARIO_HST;
    
        /// <summary>
        /// Optional date that behaves the same as the DATA_PARA_TRANSFERENCIA member of
        /// LOJA_CONTROLE_FISCAL_TARIFAS.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        #endregion

    
    }
    
}

/*
 * Defines an Entity Framework EntityObject for one W_ETL_TABELA_CODIGO_AJUSTE_SPED row of the
 * PriviNia9531EDM model, identified by the single Int64 key ID_CODIGO_AJUSTE_SPED. Each setter
 * calls the partial Changing hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged
 * and the partial Changed hook in that order, so the object context tracks every write. The static
 * factory sets all nine non-nullable members. DATA_FIM, ID_SUB_ITEM_APURACAO and
 * PORC_CRED_PRESUMIDO remain null until assigned. Only the key setter ignores a same-value
 * assignment.
 */
#pragma warning disable 1591
using System;

namespace Beltaro.POS9531.EDM
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="W_ETL_TABELA_CODIGO_AJUSTE_SPED")]
    public partial class W_ETL_TABELA_CODIGO_AJUSTE_SPED : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Cria um novo objeto de W_ETL_TABELA_CODIGO_AJUSTE_SPED
        /// Create a new W_ETL_TABELA_CODIGO_AJUSTE_SPED object.
        /// </summary>
        /// <param name="iD_CODIGO_AJUSTE_SPED">Valor inicial da propriedade ID_CODIGO_AJUSTE_SPED</param>
        /// <param name="uF">Valor inicial da propriedade UF</param>
        /// <param name="tABELA">Valor inicial da propriedade TABELA</param>
        /// <param name="cODIGO_AJUSTE">Valor inicial da propriedade CODIGO_AJUSTE</param>
        /// <param name="dESCRICAO_AJUSTE">Valor inicial da propriedade DESCRICAO_AJUSTE</param>
        /// <param name="iNDICADOR_APURACAO">Valor inicial da propriedade INDICADOR_APURACAO</param>
        /// <param name="dATA_INICIO">Valor inicial da propriedade DATA_INICIO</param>
        /// <param name="iNATIVO">Valor inicial da propriedade INATIVO</param>
        /// <param name="dATA_PARA_TRANSFERENCIA">Valor inicial da propriedade DATA_PARA_TRANSFERENCIA</param>
        public static W_ETL_TABELA_CODIGO_AJUSTE_SPED CreateW_ETL_TABELA_CODIGO_AJUSTE_SPED(global::System.Int64 iD_CODIGO_AJUSTE_SPED, global::System.String uF, global::System.String tABELA, global::System.String cODIGO_AJUSTE, global::System.String dESCRICAO_AJUSTE, global::System.Int32 iNDICADOR_APURACAO, global::System.DateTime dATA_INICIO, global::System.Boolean iNATIVO, global::System.DateTime dATA_PARA_TRANSFERENCIA)
        {
            // The new object is filled through its public setters, so the four required strings
            // are null-checked and every assignment is reported, just as for a later edit.
            W_ETL_TABELA_CODIGO_AJUSTE_SPED w_ETL_TABELA_CODIGO_AJUSTE_SPED = new W_ETL_TABELA_CODIGO_AJUSTE_SPED();
            // A new instance already holds 0, so passing 0 as the id hits the key setter's guard
            // and raises nothing. Any other id runs the full setter.
            w_ETL_TABELA_CODIGO_AJUSTE_SPED.ID_CODIGO_AJUSTE_SPED = iD_CODIGO_AJUSTE_SPED;
            // UF, TABELA, CODIGO_AJUSTE and DESCRICAO_AJUSTE each go through SetValidValue(value,
            // false). A null for any of them throws and the partly built object is not returned.
            w_ETL_TABELA_CODIGO_AJUSTE_SPED.UF = uF;
            w_ETL_TABELA_CODIGO_AJUSTE_SPED.TABELA = tABELA;
            w_ETL_TABELA_CODIGO_AJUSTE_SPED.CODIGO_AJUSTE = cODIGO_AJUSTE;
            w_ETL_TABELA_CODIGO_AJUSTE_SPED.DESCRICAO_AJUSTE = dESCRICAO_AJUSTE;
            w_ETL_TABELA_CODIGO_AJUSTE_SPED.INDICADOR_APURACAO = iNDICADOR_APURACAO;
            // DateTime is a value type, so without this assignment the field would hold
            // default(DateTime). The factory makes the caller supply an explicit start date.
            w_ETL_TABELA_CODIGO_AJUSTE_SPED.DATA_INICIO = dATA_INICIO;
            w_ETL_TABELA_CODIGO_AJUSTE_SPED.INATIVO = iNATIVO;
            // Unlike the other two classes, this one requires DATA_PARA_TRANSFERENCIA, so it is a
            // factory parameter rather than an optional member.
            w_ETL_TABELA_CODIGO_AJUSTE_SPED.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            return w_ETL_TABELA_CODIGO_AJUSTE_SPED;
        }

        #endregion

        #region Simple Properties
        /// <summary>
        /// Backing field of the single key member. The remaining eleven members are ordinary
        /// scalars.
        /// </summary>
        private global::System.Int64 _ID_CODIGO_AJUSTE_SPED;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 ID_CODIGO_AJUSTE_SPED
        {
            get
            {
                return _ID_CODIGO_AJUSTE_SPED;
            }
            set
            {
                // The guard keeps a same-value assignment of the id away from the change tracker,
                // which rejects key changes on entities it tracks as unchanged or modified.
                if (_ID_CODIGO_AJUSTE_SPED != value)
                {
                    OnID_CODIGO_AJUSTE_SPEDChanging(value);
                    ReportPropertyChanging("ID_CODIGO_AJUSTE_SPED");
                    _ID_CODIGO_AJUSTE_SPED = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_CODIGO_AJUSTE_SPED");
                    OnID_CODIGO_AJUSTE_SPEDChanged();
                }
            }
        }
        partial void OnID_CODIGO_AJUSTE_SPEDChanging(global::System.Int64 value);
        partial void OnID_CODIGO_AJUSTE_SPEDChanged();
    
        /// <summary>
        /// UF is required but not a key, so its setter has no guard. A same value still triggers
        /// both notifications, while null throws from SetValidValue.
        /// </summary>
        private global::System.String _UF;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                OnUFChanging(value);
                ReportPropertyChanging("UF");
                // Only null is rejected. No length or allowed-value check is made, so an empty
                // string or any text is stored.
                _UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
    
        /// <summary>
        /// Required string stored as given. Nothing here checks it against UF or CODIGO_AJUSTE.
        /// </summary>
        private global::System.String _TABELA;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String TABELA
        {
            get
            {
                return _TABELA;
            }
            set
            {
                OnTABELAChanging(value);
                ReportPropertyChanging("TABELA");
                _TABELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TABELA");
                OnTABELAChanged();
            }
        }
        partial void OnTABELAChanging(global::System.String value);
        partial void OnTABELAChanged();
    
        /// <summary>
        /// Required string. Uniqueness is not enforced in this class, so two entities may carry the
        /// same CODIGO_AJUSTE under different ids.
        /// </summary>
        private global::System.String _CODIGO_AJUSTE;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String CODIGO_AJUSTE
        {
            get
            {
                return _CODIGO_AJUSTE;
            }
            set
            {
                OnCODIGO_AJUSTEChanging(value);
                ReportPropertyChanging("CODIGO_AJUSTE");
                _CODIGO_AJUSTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_AJUSTE");
                OnCODIGO_AJUSTEChanged();
            }
        }
        partial void OnCODIGO_AJUSTEChanging(global::System.String value);
        partial void OnCODIGO_AJUSTEChanged();
    
        /// <summary>
        /// Required description. Null throws, and an empty string is accepted.
        /// </summary>
        private global::System.String _DESCRICAO_AJUSTE;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String DESCRICAO_AJUSTE
        {
            get
            {
                return _DESCRICAO_AJUSTE;
            }
            set
            {
                OnDESCRICAO_AJUSTEChanging(value);
                ReportPropertyChanging("DESCRICAO_AJUSTE");
                _DESCRICAO_AJUSTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESCRICAO_AJUSTE");
                OnDESCRICAO_AJUSTEChanged();
            }
        }
        partial void OnDESCRICAO_AJUSTEChanging(global::System.String value);
        partial void OnDESCRICAO_AJUSTEChanged();
    
        /// <summary>
        /// Any int is accepted, because the value-type SetValidValue does no range check.
        /// </summary>
        private global::System.Int32 _INDICADOR_APURACAO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 INDICADOR_APURACAO
        {
            get
            {
                return _INDICADOR_APURACAO;
            }
            set
            {
                OnINDICADOR_APURACAOChanging(value);
                ReportPropertyChanging("INDICADOR_APURACAO");
                _INDICADOR_APURACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICADOR_APURACAO");
                OnINDICADOR_APURACAOChanged();
            }
        }
        partial void OnINDICADOR_APURACAOChanging(global::System.Int32 value);
        partial void OnINDICADOR_APURACAOChanged();
    
        /// <summary>
        /// Required start date, always holding a value because it is a plain DateTime.
        /// </summary>
        private global::System.DateTime _DATA_INICIO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DATA_INICIO
        {
            get
            {
                return _DATA_INICIO;
            }
            set
            {
                OnDATA_INICIOChanging(value);
                ReportPropertyChanging("DATA_INICIO");
                _DATA_INICIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_INICIO");
                OnDATA_INICIOChanged();
            }
        }
        partial void OnDATA_INICIOChanging(global::System.DateTime value);
        partial void OnDATA_INICIOChanged();
    
        /// <summary>
        /// Nullable end date. No check keeps it on or after DATA_INICIO, and null is accepted.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_FIM;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_FIM
        {
            get
            {
                return _DATA_FIM;
            }
            set
            {
                OnDATA_FIMChanging(value);
                ReportPropertyChanging("DATA_FIM");
                _DATA_FIM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_FIM");
                OnDATA_FIMChanged();
            }
        }
        partial void OnDATA_FIMChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_FIMChanged();
    
        /// <summary>
        /// A plain nullable int rather than a navigation property. No related entity is loaded or
        /// checked when it is set.
        /// </summary>
        private Nullable<global::System.Int32> _ID_SUB_ITEM_APURACAO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> ID_SUB_ITEM_APURACAO
        {
            get
            {
                return _ID_SUB_ITEM_APURACAO;
            }
            set
            {
                OnID_SUB_ITEM_APURACAOChanging(value);
                ReportPropertyChanging("ID_SUB_ITEM_APURACAO");
                _ID_SUB_ITEM_APURACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_SUB_ITEM_APURACAO");
                OnID_SUB_ITEM_APURACAOChanged();
            }
        }
        partial void OnID_SUB_ITEM_APURACAOChanging(Nullable<global::System.Int32> value);
        partial void OnID_SUB_ITEM_APURACAOChanged();
    
        /// <summary>
        /// Here INATIVO is an ordinary required bool and not a key, so unlike the key INATIVO in
        /// W_ETL_PRODUTOS_PRECO_FILIAL it can be toggled on a tracked entity.
        /// </summary>
        private global::System.Boolean _INATIVO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// Nullable decimal stored without bounds. A value such as 150 or -5 is kept unchanged.
        /// </summary>
        private Nullable<global::System.Decimal> _PORC_CRED_PRESUMIDO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> PORC_CRED_PRESUMIDO
        {
            get
            {
                return _PORC_CRED_PRESUMIDO;
            }
            set
            {
                OnPORC_CRED_PRESUMIDOChanging(value);
                ReportPropertyChanging("PORC_CRED_PRESUMIDO");
                _PORC_CRED_PRESUMIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORC_CRED_PRESUMIDO");
                OnPORC_CRED_PRESUMIDOChanged();
            }
        }
        partial void OnPORC_CRED_PRESUMIDOChanging(Nullable<global::System.Decimal> value);
        partial void OnPORC_CRED_PRESUMIDOChanged();
    
        /// <summary>
        /// Required DateTime. When it is not set through the factory it holds default(DateTime),
        /// which is then what gets stored.
        /// </summary>
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // There is no guard here, so writing the same date again still raises both
                // notifications and runs both hooks.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.DateTime value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion
    
    }
}
#pragma warning restore 1591

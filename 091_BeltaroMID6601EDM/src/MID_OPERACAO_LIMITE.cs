/*
 * Represents one MID_OPERACAO_LIMITE entity of the BeltaroMID6601EDM model as an Entity Framework
 * EntityObject. ID_OPERACAO_LIMITE is its key, five further numeric properties are non-nullable,
 * and it holds a collection of related MID_NOTA_CONSUMO entities. Values arrive through
 * CreateMID_OPERACAO_LIMITE or through the property setters, and the factory itself calls those
 * setters. Each setter runs its Changing partial hook, then ReportPropertyChanging, then stores
 * the result of SetValidValue in the private field, then ReportPropertyChanged, then its Changed
 * hook, so the change tracker sees the old value before the write and the new one after it. The
 * navigation property has no field of its own and reaches the collection through the
 * RelationshipManager.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true), global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_OPERACAO_LIMITE")]
    public partial class MID_OPERACAO_LIMITE : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_OPERACAO_LIMITE object.
        /// </summary>
        /// <param name="iD_OPERACAO_LIMITE">Initial value of the ID_OPERACAO_LIMITE property.</param>
        /// <param name="lX_GRUPO_SERVICO">Initial value of the LX_GRUPO_SERVICO property.</param>
        /// <param name="qTDE">Initial value of the QTDE property.</param>
        /// <param name="tEMPO_BLOQUEIO">Initial value of the TEMPO_BLOQUEIO property.</param>
        /// <param name="dIAS_LIMPEZA">Initial value of the DIAS_LIMPEZA property.</param>
        /// <param name="sEFAZ_QTDE">Initial value of the SEFAZ_QTDE property.</param>
        public static MID_OPERACAO_LIMITE CreateMID_OPERACAO_LIMITE(global::System.Int32 iD_OPERACAO_LIMITE, global::System.Byte lX_GRUPO_SERVICO, global::System.Int32 qTDE, global::System.Int32 tEMPO_BLOQUEIO, global::System.Int32 dIAS_LIMPEZA, global::System.Int32 sEFAZ_QTDE)
        {
            // Creates a new entity that no context tracks yet and fills all six scalar properties
            // through their setters rather than their fields. Each value therefore gets the same
            // hooks, change reports and validation as any later assignment. The MID_NOTA_CONSUMO
            // collection is not touched here.
            MID_OPERACAO_LIMITE mID_OPERACAO_LIMITE = new MID_OPERACAO_LIMITE();
            // The key field starts at 0 and its setter ignores equal values, so passing 0 leaves
            // the key unchanged without running its hooks or reports. Any other number takes the
            // full setter path.
            mID_OPERACAO_LIMITE.ID_OPERACAO_LIMITE = iD_OPERACAO_LIMITE;
            mID_OPERACAO_LIMITE.LX_GRUPO_SERVICO = lX_GRUPO_SERVICO;
            mID_OPERACAO_LIMITE.QTDE = qTDE;
            mID_OPERACAO_LIMITE.TEMPO_BLOQUEIO = tEMPO_BLOQUEIO;
            mID_OPERACAO_LIMITE.DIAS_LIMPEZA = dIAS_LIMPEZA;
            mID_OPERACAO_LIMITE.SEFAZ_QTDE = sEFAZ_QTDE;
            return mID_OPERACAO_LIMITE;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_OPERACAO_LIMITE
        {
            get
            {
                return _ID_OPERACAO_LIMITE;
            }
            set
            {
                // The equality guard matters because the change tracker refuses a key change on an
                // entity it already tracks. Reassigning the current key is a no-op. A different
                // key on a tracked entity throws inside ReportPropertyChanging, before the field
                // is written.
                if (_ID_OPERACAO_LIMITE != value)
                {
                    // The Changing hook runs before the tracker is told anything, so an
                    // implementation that throws here leaves both the field and the tracked state
                    // as they were.
                    OnID_OPERACAO_LIMITEChanging(value);
                    // Reporting before the write lets the tracker capture the old value, and the
                    // matching ReportPropertyChanged after the write marks the property as changed
                    // for the next save.
                    ReportPropertyChanging("ID_OPERACAO_LIMITE");
                    _ID_OPERACAO_LIMITE = StructuralObject.SetValidValue(value, "ID_OPERACAO_LIMITE");
                    ReportPropertyChanged("ID_OPERACAO_LIMITE");
                    OnID_OPERACAO_LIMITEChanged();
                }
            }
        }
        private global::System.Int32 _ID_OPERACAO_LIMITE;
        partial void OnID_OPERACAO_LIMITEChanging(global::System.Int32 value);
        partial void OnID_OPERACAO_LIMITEChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte LX_GRUPO_SERVICO
        {
            get
            {
                return _LX_GRUPO_SERVICO;
            }
            set
            {
                // Non-key setters have no equality guard, so assigning the value already held
                // still runs both hooks and both change reports.
                OnLX_GRUPO_SERVICOChanging(value);
                ReportPropertyChanging("LX_GRUPO_SERVICO");
                _LX_GRUPO_SERVICO = StructuralObject.SetValidValue(value, "LX_GRUPO_SERVICO");
                ReportPropertyChanged("LX_GRUPO_SERVICO");
                OnLX_GRUPO_SERVICOChanged();
            }
        }
        /// <summary>
        /// As a Byte, this value can only be 0 to 255, and the factory parameter has the same type,
        /// so a wider number needs an explicit cast before it can reach this property.
        /// </summary>
        private global::System.Byte _LX_GRUPO_SERVICO;
        partial void OnLX_GRUPO_SERVICOChanging(global::System.Byte value);
        partial void OnLX_GRUPO_SERVICOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 QTDE
        {
            get
            {
                return _QTDE;
            }
            set
            {
                OnQTDEChanging(value);
                ReportPropertyChanging("QTDE");
                _QTDE = StructuralObject.SetValidValue(value, "QTDE");
                ReportPropertyChanged("QTDE");
                OnQTDEChanged();
            }
        }
        private global::System.Int32 _QTDE;
        partial void OnQTDEChanging(global::System.Int32 value);
        partial void OnQTDEChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 TEMPO_BLOQUEIO
        {
            get
            {
                return _TEMPO_BLOQUEIO;
            }
            set
            {
                OnTEMPO_BLOQUEIOChanging(value);
                ReportPropertyChanging("TEMPO_BLOQUEIO");
                _TEMPO_BLOQUEIO = StructuralObject.SetValidValue(value, "TEMPO_BLOQUEIO");
                ReportPropertyChanged("TEMPO_BLOQUEIO");
                OnTEMPO_BLOQUEIOChanged();
            }
        }
        private global::System.Int32 _TEMPO_BLOQUEIO;
        partial void OnTEMPO_BLOQUEIOChanging(global::System.Int32 value);
        partial void OnTEMPO_BLOQUEIOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIAS_LIMPEZA
        {
            get
            {
                return _DIAS_LIMPEZA;
            }
            set
            {
                OnDIAS_LIMPEZAChanging(value);
                ReportPropertyChanging("DIAS_LIMPEZA");
                _DIAS_LIMPEZA = StructuralObject.SetValidValue(value, "DIAS_LIMPEZA");
                ReportPropertyChanged("DIAS_LIMPEZA");
                OnDIAS_LIMPEZAChanged();
            }
        }
        private global::System.Int32 _DIAS_LIMPEZA;
        partial void OnDIAS_LIMPEZAChanging(global::System.Int32 value);
        partial void OnDIAS_LIMPEZAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SEFAZ_QTDE
        {
            get
            {
                return _SEFAZ_QTDE;
            }
            set
            {
                OnSEFAZ_QTDEChanging(value);
                ReportPropertyChanging("SEFAZ_QTDE");
                _SEFAZ_QTDE = StructuralObject.SetValidValue(value, "SEFAZ_QTDE");
                ReportPropertyChanged("SEFAZ_QTDE");
                OnSEFAZ_QTDEChanged();
            }
        }
        private global::System.Int32 _SEFAZ_QTDE;
        partial void OnSEFAZ_QTDEChanging(global::System.Int32 value);
        partial void OnSEFAZ_QTDEChanged();
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_OPERACAO_LIMITE_1", "MID_NOTA_CONSUMO")]
        public EntityCollection<MID_NOTA_CONSUMO> MID_NOTA_CONSUMO
        {
            get
            {
                // Every read asks the RelationshipManager for the collection registered under
                // association XFK_MID_OPERACAO_LIMITE_1 and role MID_NOTA_CONSUMO, so these
                // strings must match the model's relationship metadata for the lookup to succeed.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<MID_NOTA_CONSUMO>("BeltaroMID6601EDM.XFK_MID_OPERACAO_LIMITE_1", "MID_NOTA_CONSUMO");
            }
            set
            {
                // A null assignment is ignored and does not clear the link. Only a non-null
                // collection, such as one rebuilt by data-contract deserialization, is passed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<MID_NOTA_CONSUMO>("BeltaroMID6601EDM.XFK_MID_OPERACAO_LIMITE_1", "MID_NOTA_CONSUMO", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}

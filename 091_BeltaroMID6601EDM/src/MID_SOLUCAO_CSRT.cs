namespace Beltaro.MID6601.EDM
{
    #region Contexts
    #endregion

    #region Entities

    /// <summary>
    /// Não encontrada a documentação para a entidade 'MID_SOLUCAO_CSRT', por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_SOLUCAO_CSRT")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MID_SOLUCAO_CSRT : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Criar um novo objeto MID_SOLUCAO_CSRT.
        /// </summary>
        /// <param name="iD_SOLUCAO_CSRT">Valor inicial da propriedade ID_SOLUCAO_CSRT.</param>
        /// <param name="iD_SOLUCAO">Valor inicial da propriedade ID_SOLUCAO.</param>
        /// <param name="iD_CSRT">Valor inicial da propriedade ID_CSRT.</param>
        public static MID_SOLUCAO_CSRT CreateMID_SOLUCAO_CSRT(global::System.Int32 iD_SOLUCAO_CSRT, global::System.Byte iD_SOLUCAO, global::System.Int32 iD_CSRT)
        {
            // ID_SOLUCAO is a Byte, so values above 255 cannot be passed; callers with a wider id
            // must range-check before casting.
            MID_SOLUCAO_CSRT mID_SOLUCAO_CSRT = new MID_SOLUCAO_CSRT();
            mID_SOLUCAO_CSRT.ID_SOLUCAO_CSRT = iD_SOLUCAO_CSRT;
            mID_SOLUCAO_CSRT.ID_SOLUCAO = iD_SOLUCAO;
            mID_SOLUCAO_CSRT.ID_CSRT = iD_CSRT;
            return mID_SOLUCAO_CSRT;
        }
        #endregion
        #region Propriedades Primitivas
    
        /// <summary>
        /// Não encontrada a documentação para '',  por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_SOLUCAO_CSRT
        {
            get
            {
                return _ID_SOLUCAO_CSRT;
            }
            set
            {
                // Only key setter with an equality guard; re-assigning the same id raises no
                // notifications.
                if (_ID_SOLUCAO_CSRT != value)
                {
                    OnID_SOLUCAO_CSRTChanging(value);
                    ReportPropertyChanging("ID_SOLUCAO_CSRT");
                    _ID_SOLUCAO_CSRT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_SOLUCAO_CSRT");
                    ReportPropertyChanged("ID_SOLUCAO_CSRT");
                    OnID_SOLUCAO_CSRTChanged();
                }
            }
        }
        private global::System.Int32 _ID_SOLUCAO_CSRT;
        partial void OnID_SOLUCAO_CSRTChanging(global::System.Int32 value);
        partial void OnID_SOLUCAO_CSRTChanged();
    
        /// <summary>
        /// Não encontrada a documentação para '',  por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte ID_SOLUCAO
        {
            get
            {
                return _ID_SOLUCAO;
            }
            set
            {
                OnID_SOLUCAOChanging(value);
                ReportPropertyChanging("ID_SOLUCAO");
                // Byte range 0 to 255 follows from the type; assigning the same value still
                // reports a change because there is no equality check.
                _ID_SOLUCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_SOLUCAO");
                ReportPropertyChanged("ID_SOLUCAO");
                OnID_SOLUCAOChanged();
            }
        }
        private global::System.Byte _ID_SOLUCAO;
        partial void OnID_SOLUCAOChanging(global::System.Byte value);
        partial void OnID_SOLUCAOChanged();
    
        /// <summary>
        /// Não encontrada a documentação para '',  por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_CSRT
        {
            get
            {
                return _ID_CSRT;
            }
            set
            {
                OnID_CSRTChanging(value);
                ReportPropertyChanging("ID_CSRT");
                // No equality check; every assignment marks the property changed.
                _ID_CSRT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CSRT");
                ReportPropertyChanged("ID_CSRT");
                OnID_CSRTChanged();
            }
        }
        private global::System.Int32 _ID_CSRT;
        partial void OnID_CSRTChanging(global::System.Int32 value);
        partial void OnID_CSRTChanged();
    
        /// <summary>
        /// Não encontrada a documentação para '',  por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] DATA_EXPORT_SOLUCAO_CSTR
        {
            get
            {
                // The property name spells CSTR while the class uses CSRT; the mapping depends on
                // this exact name, so renaming it breaks the model binding.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_DATA_EXPORT_SOLUCAO_CSTR);
            }
            set
            {
                OnDATA_EXPORT_SOLUCAO_CSTRChanging(value);
                ReportPropertyChanging("DATA_EXPORT_SOLUCAO_CSTR");
                // Nullable like the other export columns; null means no export data for this row.
                _DATA_EXPORT_SOLUCAO_CSTR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DATA_EXPORT_SOLUCAO_CSTR");
                ReportPropertyChanged("DATA_EXPORT_SOLUCAO_CSTR");
                OnDATA_EXPORT_SOLUCAO_CSTRChanged();
            }
        }
        private global::System.Byte[] _DATA_EXPORT_SOLUCAO_CSTR;
        partial void OnDATA_EXPORT_SOLUCAO_CSTRChanging(global::System.Byte[] value);
        partial void OnDATA_EXPORT_SOLUCAO_CSTRChanged();

        #endregion

    
        #region Propriedades de Navegação
    
        /// <summary>
        /// Não encontrada a documentação para 'XFK_MID_SOLUCAO_CSRT2', por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SOLUCAO_CSRT2", "MID_CSRT")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Beltaro.MID6601.EDM.MID_CSRT MID_CSRT
        {
            get
            {
                // Null until the related MID_CSRT is loaded or attached; it does not trigger a
                // load.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_CSRT>("BeltaroMID6601EDM.XFK_MID_SOLUCAO_CSRT2", "MID_CSRT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_CSRT>("BeltaroMID6601EDM.XFK_MID_SOLUCAO_CSRT2", "MID_CSRT").Value = value;
            }
        }
        /// <summary>
        /// Não encontrada a documentação para 'XFK_MID_SOLUCAO_CSRT2', por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.MID6601.EDM.MID_CSRT> MID_CSRTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_CSRT>("BeltaroMID6601EDM.XFK_MID_SOLUCAO_CSRT2", "MID_CSRT");
            }
            set
            {
                // Null is ignored, so assigning null leaves the existing reference in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_CSRT>("BeltaroMID6601EDM.XFK_MID_SOLUCAO_CSRT2", "MID_CSRT", value);
                }
            }
        }
    
        /// <summary>
        /// Não encontrada a documentação para 'XFK_MID_SOLUCAO_CSRT1', por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SOLUCAO_CSRT1", "MID_SOLUCAO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Beltaro.MID6601.EDM.MID_SOLUCAO MID_SOLUCAO
        {
            get
            {
                // Null until the related MID_SOLUCAO is loaded or attached; it should agree with
                // ID_SOLUCAO once both are present.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_SOLUCAO_CSRT1", "MID_SOLUCAO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_SOLUCAO_CSRT1", "MID_SOLUCAO").Value = value;
            }
        }
        /// <summary>
        /// Não encontrada a documentação para 'XFK_MID_SOLUCAO_CSRT1', por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.MID6601.EDM.MID_SOLUCAO> MID_SOLUCAOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_SOLUCAO_CSRT1", "MID_SOLUCAO");
            }
            set
            {
                // Null is ignored, as with MID_CSRTReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_SOLUCAO_CSRT1", "MID_SOLUCAO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}

namespace Beltaro.MID6601.EDM
{
    #region Contexts
    #endregion

    #region Entities

    /// <summary>
    /// Não encontrada a documentação para a entidade 'MID_RECORRENCIA_PFJ', por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_RECORRENCIA_PFJ")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MID_RECORRENCIA_PFJ : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Criar um novo objeto MID_RECORRENCIA_PFJ.
        /// </summary>
        /// <param name="iD_RECORRENCIA_PFJ">Valor inicial da propriedade ID_RECORRENCIA_PFJ.</param>
        /// <param name="iD_RECORRENCIA">Valor inicial da propriedade ID_RECORRENCIA.</param>
        /// <param name="iD_MID_PFJ">Valor inicial da propriedade ID_MID_PFJ.</param>
        public static MID_RECORRENCIA_PFJ CreateMID_RECORRENCIA_PFJ(global::System.Int64 iD_RECORRENCIA_PFJ, global::System.Int64 iD_RECORRENCIA, global::System.Int32 iD_MID_PFJ)
        {
            // The factory sets only the non-nullable scalars; navigation properties stay unset, so
            // the related rows must be attached separately or matched by these ids before saving.
            MID_RECORRENCIA_PFJ mID_RECORRENCIA_PFJ = new MID_RECORRENCIA_PFJ();
            mID_RECORRENCIA_PFJ.ID_RECORRENCIA_PFJ = iD_RECORRENCIA_PFJ;
            mID_RECORRENCIA_PFJ.ID_RECORRENCIA = iD_RECORRENCIA;
            mID_RECORRENCIA_PFJ.ID_MID_PFJ = iD_MID_PFJ;
            return mID_RECORRENCIA_PFJ;
        }
        #endregion
        #region Propriedades Primitivas
    
        /// <summary>
        /// Não encontrada a documentação para '',  por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ID_RECORRENCIA_PFJ
        {
            get
            {
                return _ID_RECORRENCIA_PFJ;
            }
            set
            {
                // Key setter skips all change notifications when the value is unchanged, so
                // re-assigning the same key on a tracked entity does not mark it modified;
                // assigning a different key to an attached entity makes the context throw.
                if (_ID_RECORRENCIA_PFJ != value)
                {
                    // Order matters: the partial hook and ReportPropertyChanging run before the
                    // field is written so the state manager can capture the original value;
                    // ReportPropertyChanged then records the new one.
                    OnID_RECORRENCIA_PFJChanging(value);
                    ReportPropertyChanging("ID_RECORRENCIA_PFJ");
                    // SetValidValue for a value type simply returns the value; it is kept so every
                    // setter goes through the same validation path.
                    _ID_RECORRENCIA_PFJ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_RECORRENCIA_PFJ");
                    ReportPropertyChanged("ID_RECORRENCIA_PFJ");
                    OnID_RECORRENCIA_PFJChanged();
                }
            }
        }
        private global::System.Int64 _ID_RECORRENCIA_PFJ;
        partial void OnID_RECORRENCIA_PFJChanging(global::System.Int64 value);
        partial void OnID_RECORRENCIA_PFJChanged();
    
        /// <summary>
        /// Não encontrada a documentação para '',  por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ID_RECORRENCIA
        {
            get
            {
                return _ID_RECORRENCIA;
            }
            set
            {
                // Unlike the key, this setter has no equality check, so assigning the same value
                // still reports a change and can mark the entity modified.
                OnID_RECORRENCIAChanging(value);
                ReportPropertyChanging("ID_RECORRENCIA");
                // This foreign key id and the MID_RECORRENCIA navigation reference describe the
                // same link; changing one without the other can leave them disagreeing until the
                // context reconciles them.
                _ID_RECORRENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_RECORRENCIA");
                ReportPropertyChanged("ID_RECORRENCIA");
                OnID_RECORRENCIAChanged();
            }
        }
        private global::System.Int64 _ID_RECORRENCIA;
        partial void OnID_RECORRENCIAChanging(global::System.Int64 value);
        partial void OnID_RECORRENCIAChanged();
    
        /// <summary>
        /// Não encontrada a documentação para '',  por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_MID_PFJ
        {
            get
            {
                return _ID_MID_PFJ;
            }
            set
            {
                // No equality check here either; every assignment raises the changing and changed
                // notifications.
                OnID_MID_PFJChanging(value);
                ReportPropertyChanging("ID_MID_PFJ");
                // Int32 here versus Int64 for ID_RECORRENCIA, so the two foreign keys cannot be
                // swapped without a cast.
                _ID_MID_PFJ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_MID_PFJ");
                ReportPropertyChanged("ID_MID_PFJ");
                OnID_MID_PFJChanged();
            }
        }
        private global::System.Int32 _ID_MID_PFJ;
        partial void OnID_MID_PFJChanging(global::System.Int32 value);
        partial void OnID_MID_PFJChanged();

        #endregion

    
        #region Propriedades de Navegação
    
        /// <summary>
        /// Não encontrada a documentação para 'FK__MID_RECOR__ID_MI__4F5AA441', por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "FK__MID_RECOR__ID_MI__4F5AA441", "MID_PFJ")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Beltaro.MID6601.EDM.MID_PFJ MID_PFJ
        {
            get
            {
                // Returns null when the related MID_PFJ is not loaded or not attached; it does not
                // load it by itself.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_PFJ>("BeltaroMID6601EDM.FK__MID_RECOR__ID_MI__4F5AA441", "MID_PFJ").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_PFJ>("BeltaroMID6601EDM.FK__MID_RECOR__ID_MI__4F5AA441", "MID_PFJ").Value = value;
            }
        }
        /// <summary>
        /// Não encontrada a documentação para 'FK__MID_RECOR__ID_MI__4F5AA441', por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.MID6601.EDM.MID_PFJ> MID_PFJReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_PFJ>("BeltaroMID6601EDM.FK__MID_RECOR__ID_MI__4F5AA441", "MID_PFJ");
            }
            set
            {
                // A null assignment is ignored rather than clearing the reference, which lets
                // deserialization assign the reference without wiping state.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_PFJ>("BeltaroMID6601EDM.FK__MID_RECOR__ID_MI__4F5AA441", "MID_PFJ", value);
                }
            }
        }
    
        /// <summary>
        /// Não encontrada a documentação para 'FK__MID_RECOR__ID_RE__4E668008', por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "FK__MID_RECOR__ID_RE__4E668008", "MID_RECORRENCIA")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Beltaro.MID6601.EDM.MID_RECORRENCIA MID_RECORRENCIA
        {
            get
            {
                // Returns null until the related MID_RECORRENCIA is loaded or attached to the
                // context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_RECORRENCIA>("BeltaroMID6601EDM.FK__MID_RECOR__ID_RE__4E668008", "MID_RECORRENCIA").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_RECORRENCIA>("BeltaroMID6601EDM.FK__MID_RECOR__ID_RE__4E668008", "MID_RECORRENCIA").Value = value;
            }
        }
        /// <summary>
        /// Não encontrada a documentação para 'FK__MID_RECOR__ID_RE__4E668008', por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.MID6601.EDM.MID_RECORRENCIA> MID_RECORRENCIAReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_RECORRENCIA>("BeltaroMID6601EDM.FK__MID_RECOR__ID_RE__4E668008", "MID_RECORRENCIA");
            }
            set
            {
                // Null is ignored, as with MID_PFJReference above.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_RECORRENCIA>("BeltaroMID6601EDM.FK__MID_RECOR__ID_RE__4E668008", "MID_RECORRENCIA", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}

namespace Beltaro.MID6601.EDM
{
    #region Contexts
    #endregion

    #region Entities

    /// <summary>
    /// Não encontrada a documentação para a entidade 'MID_RESPONSAVEL_TECNICO', por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_RESPONSAVEL_TECNICO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MID_RESPONSAVEL_TECNICO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Criar um novo objeto MID_RESPONSAVEL_TECNICO.
        /// </summary>
        /// <param name="iD_RESPONSAVEL_TECNICO">Valor inicial da propriedade ID_RESPONSAVEL_TECNICO.</param>
        /// <param name="cNPJ_CPF">Valor inicial da propriedade CNPJ_CPF.</param>
        /// <param name="cONTATO">Valor inicial da propriedade CONTATO.</param>
        /// <param name="eMAIL">Valor inicial da propriedade EMAIL.</param>
        /// <param name="fONE">Valor inicial da propriedade FONE.</param>
        public static MID_RESPONSAVEL_TECNICO CreateMID_RESPONSAVEL_TECNICO(global::System.Int32 iD_RESPONSAVEL_TECNICO, global::System.String cNPJ_CPF, global::System.String cONTATO, global::System.String eMAIL, global::System.String fONE)
        {
            // All four strings must be non-null: their setters pass false as the nullable flag, so
            // a null argument throws before the object is returned.
            MID_RESPONSAVEL_TECNICO mID_RESPONSAVEL_TECNICO = new MID_RESPONSAVEL_TECNICO();
            mID_RESPONSAVEL_TECNICO.ID_RESPONSAVEL_TECNICO = iD_RESPONSAVEL_TECNICO;
            mID_RESPONSAVEL_TECNICO.CNPJ_CPF = cNPJ_CPF;
            mID_RESPONSAVEL_TECNICO.CONTATO = cONTATO;
            mID_RESPONSAVEL_TECNICO.EMAIL = eMAIL;
            mID_RESPONSAVEL_TECNICO.FONE = fONE;
            return mID_RESPONSAVEL_TECNICO;
        }
        #endregion
        #region Propriedades Primitivas
    
        /// <summary>
        /// Não encontrada a documentação para '',  por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_RESPONSAVEL_TECNICO
        {
            get
            {
                return _ID_RESPONSAVEL_TECNICO;
            }
            set
            {
                // Unchanged key values are skipped without notifications; changing the key of an
                // attached entity makes the context throw.
                if (_ID_RESPONSAVEL_TECNICO != value)
                {
                    OnID_RESPONSAVEL_TECNICOChanging(value);
                    ReportPropertyChanging("ID_RESPONSAVEL_TECNICO");
                    _ID_RESPONSAVEL_TECNICO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_RESPONSAVEL_TECNICO");
                    ReportPropertyChanged("ID_RESPONSAVEL_TECNICO");
                    OnID_RESPONSAVEL_TECNICOChanged();
                }
            }
        }
        private global::System.Int32 _ID_RESPONSAVEL_TECNICO;
        partial void OnID_RESPONSAVEL_TECNICOChanging(global::System.Int32 value);
        partial void OnID_RESPONSAVEL_TECNICOChanged();
    
        /// <summary>
        /// Não encontrada a documentação para '',  por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CNPJ_CPF
        {
            get
            {
                return _CNPJ_CPF;
            }
            set
            {
                OnCNPJ_CPFChanging(value);
                ReportPropertyChanging("CNPJ_CPF");
                // The false flag makes SetValidValue throw on null; an empty string is accepted,
                // since the check is only for null.
                _CNPJ_CPF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CNPJ_CPF");
                ReportPropertyChanged("CNPJ_CPF");
                OnCNPJ_CPFChanged();
            }
        }
        private global::System.String _CNPJ_CPF;
        partial void OnCNPJ_CPFChanging(global::System.String value);
        partial void OnCNPJ_CPFChanged();
    
        /// <summary>
        /// Não encontrada a documentação para '',  por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CONTATO
        {
            get
            {
                return _CONTATO;
            }
            set
            {
                OnCONTATOChanging(value);
                ReportPropertyChanging("CONTATO");
                // Null throws here for the same reason as CNPJ_CPF; no format or length rule is
                // applied in this setter.
                _CONTATO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CONTATO");
                ReportPropertyChanged("CONTATO");
                OnCONTATOChanged();
            }
        }
        private global::System.String _CONTATO;
        partial void OnCONTATOChanging(global::System.String value);
        partial void OnCONTATOChanged();
    
        /// <summary>
        /// Não encontrada a documentação para '',  por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                // Non-null is the only rule enforced; the e-mail text is stored as given.
                _EMAIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "EMAIL");
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();
    
        /// <summary>
        /// Não encontrada a documentação para '',  por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FONE
        {
            get
            {
                return _FONE;
            }
            set
            {
                OnFONEChanging(value);
                ReportPropertyChanging("FONE");
                // Non-null is the only rule enforced; the phone text is stored as given.
                _FONE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "FONE");
                ReportPropertyChanged("FONE");
                OnFONEChanged();
            }
        }
        private global::System.String _FONE;
        partial void OnFONEChanging(global::System.String value);
        partial void OnFONEChanged();
    
        /// <summary>
        /// Não encontrada a documentação para '',  por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] DATA_EXPORT_RESP_TECNICO
        {
            get
            {
                // The getter goes through GetValidValue for the array, so callers should not
                // assume they receive the stored array instance.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_DATA_EXPORT_RESP_TECNICO);
            }
            set
            {
                OnDATA_EXPORT_RESP_TECNICOChanging(value);
                ReportPropertyChanging("DATA_EXPORT_RESP_TECNICO");
                // Passing true allows null, matching IsNullable=true; a null value means no export
                // data is recorded for the row.
                _DATA_EXPORT_RESP_TECNICO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DATA_EXPORT_RESP_TECNICO");
                ReportPropertyChanged("DATA_EXPORT_RESP_TECNICO");
                OnDATA_EXPORT_RESP_TECNICOChanged();
            }
        }
        private global::System.Byte[] _DATA_EXPORT_RESP_TECNICO;
        partial void OnDATA_EXPORT_RESP_TECNICOChanging(global::System.Byte[] value);
        partial void OnDATA_EXPORT_RESP_TECNICOChanged();

        #endregion

    
        #region Propriedades de Navegação
    
        /// <summary>
        /// Não encontrada a documentação para 'XFK_MID_RESPONSAVEL_TECNICO', por favor acrescente a documentação no arquivo .edmx em "Model Browser -> Open Documentation"
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_RESPONSAVEL_TECNICO", "MID_SOLUCAO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Beltaro.MID6601.EDM.MID_SOLUCAO> MID_SOLUCAO
        {
            get
            {
                // Returns the tracked collection of solutions pointing to this record; it is empty
                // until related rows are loaded or added.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Beltaro.MID6601.EDM.MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_RESPONSAVEL_TECNICO", "MID_SOLUCAO");
            }
            set
            {
                // A null assignment is ignored, so the collection cannot be detached by setting it
                // to null.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Beltaro.MID6601.EDM.MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_RESPONSAVEL_TECNICO", "MID_SOLUCAO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}

namespace Beltaro.MID6601.EDM
{
    #region Entities
    /// <summary>
    /// Nenhuma Documentação de Metadado disponível.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CADASTRO_PRODUTO_EXTERIOR")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MID_CADASTRO_PRODUTO_EXTERIOR : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new MID_CADASTRO_PRODUTO_EXTERIOR object.
        /// </summary>
        /// <param name="iD_CADASTRO_PRODUTO">Initial value of the ID_CADASTRO_PRODUTO property.</param>
        /// <param name="iD_CADASTRO">Initial value of the ID_CADASTRO property.</param>
        /// <param name="iD_PRODUTO">Initial value of the ID_PRODUTO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="dATA_INICIO_UTILIZACAO">Initial value of the DATA_INICIO_UTILIZACAO property.</param>
        /// <param name="dATA_FINAL_UTILIZACAO">Initial value of the DATA_FINAL_UTILIZACAO property.</param>
        public static MID_CADASTRO_PRODUTO_EXTERIOR CreateMID_CADASTRO_PRODUTO_EXTERIOR(global::System.Int32 iD_CADASTRO_PRODUTO, global::System.Int32 iD_CADASTRO, global::System.Int32 iD_PRODUTO, global::System.Boolean iNATIVO, global::System.DateTime dATA_INICIO_UTILIZACAO, global::System.DateTime dATA_FINAL_UTILIZACAO)
        {
            MID_CADASTRO_PRODUTO_EXTERIOR mID_CADASTRO_PRODUTO_EXTERIOR = new MID_CADASTRO_PRODUTO_EXTERIOR();
            mID_CADASTRO_PRODUTO_EXTERIOR.ID_CADASTRO_PRODUTO = iD_CADASTRO_PRODUTO;
            mID_CADASTRO_PRODUTO_EXTERIOR.ID_CADASTRO = iD_CADASTRO;
            mID_CADASTRO_PRODUTO_EXTERIOR.ID_PRODUTO = iD_PRODUTO;
            mID_CADASTRO_PRODUTO_EXTERIOR.INATIVO = iNATIVO;
            mID_CADASTRO_PRODUTO_EXTERIOR.DATA_INICIO_UTILIZACAO = dATA_INICIO_UTILIZACAO;
            mID_CADASTRO_PRODUTO_EXTERIOR.DATA_FINAL_UTILIZACAO = dATA_FINAL_UTILIZACAO;
            return mID_CADASTRO_PRODUTO_EXTERIOR;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Nenhuma Documentação de Metadado disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_CADASTRO_PRODUTO
        {
            get
            {
                return _ID_CADASTRO_PRODUTO;
            }
            set
            {
                if (_ID_CADASTRO_PRODUTO != value)
                {
                    this.ReportPropertyChanging("ID_CADASTRO_PRODUTO");
                    _ID_CADASTRO_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO_PRODUTO");
                    this.ReportPropertyChanged("ID_CADASTRO_PRODUTO");
                }
            }
        }
        private global::System.Int32 _ID_CADASTRO_PRODUTO;
    
        /// <summary>
        /// Nenhuma Documentação de Metadado disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID_CADASTRO
        {
            get
            {
                return _ID_CADASTRO;
            }
            set
            {
                this.ReportPropertyChanging("ID_CADASTRO");
                _ID_CADASTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO");
                this.ReportPropertyChanged("ID_CADASTRO");
            }
        }
        private global::System.Int32 _ID_CADASTRO;
    
        /// <summary>
        /// Nenhuma Documentação de Metadado disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID_PRODUTO
        {
            get
            {
                return _ID_PRODUTO;
            }
            set
            {
                this.ReportPropertyChanging("ID_PRODUTO");
                _ID_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PRODUTO");
                this.ReportPropertyChanged("ID_PRODUTO");
            }
        }
        private global::System.Int32 _ID_PRODUTO;
    
        /// <summary>
        /// Nenhuma Documentação de Metadado disponível.
        /// </summary>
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
                this.ReportPropertyChanging("INATIVO");
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
    
        /// <summary>
        /// Nenhuma Documentação de Metadado disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DATA_INICIO_UTILIZACAO
        {
            get
            {
                return _DATA_INICIO_UTILIZACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_INICIO_UTILIZACAO");
                _DATA_INICIO_UTILIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_INICIO_UTILIZACAO");
                this.ReportPropertyChanged("DATA_INICIO_UTILIZACAO");
            }
        }
        private global::System.DateTime _DATA_INICIO_UTILIZACAO;
    
        /// <summary>
        /// Nenhuma Documentação de Metadado disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DATA_FINAL_UTILIZACAO
        {
            get
            {
                return _DATA_FINAL_UTILIZACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_FINAL_UTILIZACAO");
                _DATA_FINAL_UTILIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_FINAL_UTILIZACAO");
                this.ReportPropertyChanged("DATA_FINAL_UTILIZACAO");
            }
        }
        private global::System.DateTime _DATA_FINAL_UTILIZACAO;
    
        /// <summary>
        /// Nenhuma Documentação de Metadado disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Byte> LX_AMBIENTE
        {
            get
            {
                return _LX_AMBIENTE;
            }
            set
            {
                this.ReportPropertyChanging("LX_AMBIENTE");
                _LX_AMBIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_AMBIENTE");
                this.ReportPropertyChanged("LX_AMBIENTE");
            }
        }
        private global::System.Nullable<global::System.Byte> _LX_AMBIENTE;
    
        /// <summary>
        /// Nenhuma Documentação de Metadado disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Byte> LX_SITUACAO_SERVICO
        {
            get
            {
                return _LX_SITUACAO_SERVICO;
            }
            set
            {
                this.ReportPropertyChanging("LX_SITUACAO_SERVICO");
                _LX_SITUACAO_SERVICO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_SITUACAO_SERVICO");
                this.ReportPropertyChanged("LX_SITUACAO_SERVICO");
            }
        }
        private global::System.Nullable<global::System.Byte> _LX_SITUACAO_SERVICO;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Nenhuma Documentação de Metadado disponível.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_CADASTRO_EXTERIOR_1", "MID_CADASTRO_EXTERIOR")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.MID6601.EDM.MID_CADASTRO_EXTERIOR MID_CADASTRO_EXTERIOR
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXTERIOR_1", "MID_CADASTRO_EXTERIOR").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXTERIOR_1", "MID_CADASTRO_EXTERIOR").Value = value;
            }
        }
        /// <summary>
        /// Nenhuma Documentação de Metadado disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.MID6601.EDM.MID_CADASTRO_EXTERIOR> MID_CADASTRO_EXTERIORReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXTERIOR_1", "MID_CADASTRO_EXTERIOR");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXTERIOR_1", "MID_CADASTRO_EXTERIOR", value);
                }
            }
        }
        /// <summary>
        /// Nenhuma Documentação de Metadado disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_PRODUTO_EXTERIOR_1", "MID_PRODUTO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.MID6601.EDM.MID_PRODUTO MID_PRODUTO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_ID_PRODUTO_EXTERIOR_1", "MID_PRODUTO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_ID_PRODUTO_EXTERIOR_1", "MID_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// Nenhuma Documentação de Metadado disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.MID6601.EDM.MID_PRODUTO> MID_PRODUTOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_ID_PRODUTO_EXTERIOR_1", "MID_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.MID6601.EDM.MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_ID_PRODUTO_EXTERIOR_1", "MID_PRODUTO", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
}

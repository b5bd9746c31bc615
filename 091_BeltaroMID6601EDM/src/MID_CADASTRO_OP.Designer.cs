namespace Beltaro.MID6601.EDM
{
    #region Entities
    /// <summary>
    /// Nenhuma Documentação de Metadado disponível.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CADASTRO_OP")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MID_CADASTRO_OP : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new MID_CADASTRO_OP object.
        /// </summary>
        /// <param name="nUMERO_OP">Initial value of the NUMERO_OP property.</param>
        /// <param name="iD_MID_PFJ">Initial value of the ID_MID_PFJ property.</param>
        /// <param name="tIPO_OP">Initial value of the TIPO_OP property.</param>
        /// <param name="dATA">Initial value of the DATA property.</param>
        public static MID_CADASTRO_OP CreateMID_CADASTRO_OP(global::System.Int32 nUMERO_OP, global::System.Int32 iD_MID_PFJ, global::System.Int32 tIPO_OP, global::System.DateTime dATA)
        {
            MID_CADASTRO_OP mID_CADASTRO_OP = new MID_CADASTRO_OP();
            mID_CADASTRO_OP.NUMERO_OP = nUMERO_OP;
            mID_CADASTRO_OP.ID_MID_PFJ = iD_MID_PFJ;
            mID_CADASTRO_OP.TIPO_OP = tIPO_OP;
            mID_CADASTRO_OP.DATA = dATA;
            return mID_CADASTRO_OP;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Nenhuma Documentação de Metadado disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 NUMERO_OP
        {
            get
            {
                return _NUMERO_OP;
            }
            set
            {
                if (_NUMERO_OP != value)
                {
                    this.ReportPropertyChanging("NUMERO_OP");
                    _NUMERO_OP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "NUMERO_OP");
                    this.ReportPropertyChanged("NUMERO_OP");
                }
            }
        }
        private global::System.Int32 _NUMERO_OP;
    
        /// <summary>
        /// Nenhuma Documentação de Metadado disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID_MID_PFJ
        {
            get
            {
                return _ID_MID_PFJ;
            }
            set
            {
                this.ReportPropertyChanging("ID_MID_PFJ");
                _ID_MID_PFJ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_MID_PFJ");
                this.ReportPropertyChanged("ID_MID_PFJ");
            }
        }
        private global::System.Int32 _ID_MID_PFJ;
    
        /// <summary>
        /// Nenhuma Documentação de Metadado disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TIPO_OP
        {
            get
            {
                return _TIPO_OP;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_OP");
                _TIPO_OP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "TIPO_OP");
                this.ReportPropertyChanged("TIPO_OP");
            }
        }
        private global::System.Int32 _TIPO_OP;
    
        /// <summary>
        /// Nenhuma Documentação de Metadado disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DATA
        {
            get
            {
                return _DATA;
            }
            set
            {
                this.ReportPropertyChanging("DATA");
                _DATA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA");
                this.ReportPropertyChanged("DATA");
            }
        }
        private global::System.DateTime _DATA;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Nenhuma Documentação de Metadado disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_OP_1", "MID_PFJ")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.MID6601.EDM.MID_PFJ MID_PFJ
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_PFJ>("BeltaroMID6601EDM.XFK_MID_CADASTRO_OP_1", "MID_PFJ").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_PFJ>("BeltaroMID6601EDM.XFK_MID_CADASTRO_OP_1", "MID_PFJ").Value = value;
            }
        }
        /// <summary>
        /// Nenhuma Documentação de Metadado disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.MID6601.EDM.MID_PFJ> MID_PFJReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_PFJ>("BeltaroMID6601EDM.XFK_MID_CADASTRO_OP_1", "MID_PFJ");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.MID6601.EDM.MID_PFJ>("BeltaroMID6601EDM.XFK_MID_CADASTRO_OP_1", "MID_PFJ", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
}

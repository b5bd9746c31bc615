namespace Beltaro.TCS0101.EDM
{
    #region Entidades
    
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="DOC_MULTIMIDIA_TABELA")]
    [global::System.Serializable()]
    public partial class DOC_MULTIMIDIA_TABELA : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new DOC_MULTIMIDIA_TABELA object.
        /// </summary>
        /// <param name="iD_CHAVE">Initial value of the ID_CHAVE property.</param>
        /// <param name="uID_CHAVE">Initial value of the UID_CHAVE property.</param>
        /// <param name="oRDEM_APRESENTACAO">Initial value of the ORDEM_APRESENTACAO property.</param>
        /// <param name="uID_DOCUMENTO">Initial value of the UID_DOCUMENTO property.</param>
        /// <param name="uID_TABELA">Initial value of the UID_TABELA property.</param>
        public static global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA_TABELA CreateDOC_MULTIMIDIA_TABELA(int iD_CHAVE, global::System.Guid uID_CHAVE, short oRDEM_APRESENTACAO, global::System.Guid uID_DOCUMENTO, global::System.Guid uID_TABELA)
        {
            global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA_TABELA dOC_MULTIMIDIA_TABELA = new global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA_TABELA();
            dOC_MULTIMIDIA_TABELA.ID_CHAVE = iD_CHAVE;
            dOC_MULTIMIDIA_TABELA.UID_CHAVE = uID_CHAVE;
            dOC_MULTIMIDIA_TABELA.ORDEM_APRESENTACAO = oRDEM_APRESENTACAO;
            dOC_MULTIMIDIA_TABELA.UID_DOCUMENTO = uID_DOCUMENTO;
            dOC_MULTIMIDIA_TABELA.UID_TABELA = uID_TABELA;
            return dOC_MULTIMIDIA_TABELA;
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_CHAVE
        {
            get
            {
                return this._ID_CHAVE;
            }
            set
            {
                if (this._ID_CHAVE != value)
                {
                    this.ID_CHAVEChanging(value);
                    this.ReportPropertyChanging("ID_CHAVE");
                    this._ID_CHAVE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CHAVE");
                    this.ReportPropertyChanged("ID_CHAVE");
                    this.ID_CHAVEChanged();
                }
            }
        }
        private int _ID_CHAVE;
        partial void ID_CHAVEChanging(int value);
        partial void ID_CHAVEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UID_CHAVE
        {
            get
            {
                return this._UID_CHAVE;
            }
            set
            {
                if (this._UID_CHAVE != value)
                {
                    this.UID_CHAVEChanging(value);
                    this.ReportPropertyChanging("UID_CHAVE");
                    this._UID_CHAVE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_CHAVE");
                    this.ReportPropertyChanged("UID_CHAVE");
                    this.UID_CHAVEChanged();
                }
            }
        }
        private global::System.Guid _UID_CHAVE;
        partial void UID_CHAVEChanging(global::System.Guid value);
        partial void UID_CHAVEChanged();

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public short ORDEM_APRESENTACAO
        {
            get
            {
                return this._ORDEM_APRESENTACAO;
            }
            set
            {
                this.ORDEM_APRESENTACAOChanging(value);
                this.ReportPropertyChanging("ORDEM_APRESENTACAO");
                this._ORDEM_APRESENTACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ORDEM_APRESENTACAO");
                this.ReportPropertyChanged("ORDEM_APRESENTACAO");
                this.ORDEM_APRESENTACAOChanged();
            }
        }
        private short _ORDEM_APRESENTACAO;
        partial void ORDEM_APRESENTACAOChanging(short value);
        partial void ORDEM_APRESENTACAOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UID_DOCUMENTO
        {
            get
            {
                return this._UID_DOCUMENTO;
            }
            set
            {
                if (this._UID_DOCUMENTO != value)
                {
                    this.UID_DOCUMENTOChanging(value);
                    this.ReportPropertyChanging("UID_DOCUMENTO");
                    this._UID_DOCUMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_DOCUMENTO");
                    this.ReportPropertyChanged("UID_DOCUMENTO");
                    this.UID_DOCUMENTOChanged();
                }
            }
        }
        private global::System.Guid _UID_DOCUMENTO;
        partial void UID_DOCUMENTOChanging(global::System.Guid value);
        partial void UID_DOCUMENTOChanged();

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UID_TABELA
        {
            get
            {
                return this._UID_TABELA;
            }
            set
            {
                if (this._UID_TABELA != value)
                {
                    this.UID_TABELAChanging(value);
                    this.ReportPropertyChanging("UID_TABELA");
                    this._UID_TABELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_TABELA");
                    this.ReportPropertyChanged("UID_TABELA");
                    this.UID_TABELAChanged();
                }
            }
        }
        private global::System.Guid _UID_TABELA;
        partial void UID_TABELAChanging(global::System.Guid value);
        partial void UID_TABELAChanged();

        #region Propriedades de Navegação

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_DOC_MULTIMIDIA_TABELA_1", "DOC_MULTIMIDIA")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA DOC_MULTIMIDIA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA>("BeltaroTCS0101EDM.XFK_DOC_MULTIMIDIA_TABELA_1", "DOC_MULTIMIDIA").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA>("BeltaroTCS0101EDM.XFK_DOC_MULTIMIDIA_TABELA_1", "DOC_MULTIMIDIA").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA> DOC_MULTIMIDIAReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA>("BeltaroTCS0101EDM.XFK_DOC_MULTIMIDIA_TABELA_1", "DOC_MULTIMIDIA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA>("BeltaroTCS0101EDM.XFK_DOC_MULTIMIDIA_TABELA_1", "DOC_MULTIMIDIA", value);
                }
            }
        }

        #endregion
    }

    #endregion
}

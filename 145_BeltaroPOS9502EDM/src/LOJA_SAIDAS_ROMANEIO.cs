/*
 * Defines an Entity Framework entity keyed by the pair ROMANEIO_PRODUTO and FILIAL, with required
 * NOME_CLIFOR, dates, status, approval flag and AGRUPAMENTO_NF members, several optional ones, and
 * a collection of LOJA_SAIDAS_ROMANEIO_PRODUTO rows. Scalar setters run the same sequence used
 * elsewhere in this namespace: a partial Changing hook, then ReportPropertyChanging, then
 * SetValidValue into the backing field, then ReportPropertyChanged, then a partial Changed hook.
 * Only the two key setters skip that sequence when the value is unchanged. The factory takes every
 * non-nullable member, and the child collection is reached through the relationship manager rather
 * than a field.
 */
namespace Beltaro.POS9502.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc comments were found for type 'LOJA_SAIDAS_ROMANEIO'.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_SAIDAS_ROMANEIO")]
    public partial class LOJA_SAIDAS_ROMANEIO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_SAIDAS_ROMANEIO object.
        /// </summary>
        public static LOJA_SAIDAS_ROMANEIO CreateLOJA_SAIDAS_ROMANEIO(string rOMANEIO_PRODUTO, string fILIAL, string nOME_CLIFOR, global::System.DateTime eMISSAO, short iD_ROMANEIO_STATUS, bool sOLICITA_APROVACAO, global::System.DateTime dATA_PARA_TRANSFERENCIA, short aGRUPAMENTO_NF)
        {
            // Takes the eight non-nullable members, two of them keys, and assigns them through the
            // setters. ID_ROMANEIO_STATUS_LAST, the optional strings and RETORNO_LOJA stay null,
            // and the child collection starts empty.
            LOJA_SAIDAS_ROMANEIO lOJA_SAIDAS_ROMANEIO = new LOJA_SAIDAS_ROMANEIO();
            lOJA_SAIDAS_ROMANEIO.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            lOJA_SAIDAS_ROMANEIO.FILIAL = fILIAL;
            // NOME_CLIFOR is non-nullable but not a key, so it has no guard. Passing null here
            // reaches SetValidValue with false and throws, whereas a null ROMANEIO_PRODUTO or
            // FILIAL on a fresh object is skipped by the guard and simply stays null.
            lOJA_SAIDAS_ROMANEIO.NOME_CLIFOR = nOME_CLIFOR;
            // EMISSAO and DATA_PARA_TRANSFERENCIA are plain DateTime here, unlike the nullable
            // dates on the other entity in this namespace. An unset one would hold
            // DateTime.MinValue, so the factory takes both as arguments.
            lOJA_SAIDAS_ROMANEIO.EMISSAO = eMISSAO;
            lOJA_SAIDAS_ROMANEIO.ID_ROMANEIO_STATUS = iD_ROMANEIO_STATUS;
            // SOLICITA_APROVACAO is passed explicitly even though false is also the field's
            // default.
            lOJA_SAIDAS_ROMANEIO.SOLICITA_APROVACAO = sOLICITA_APROVACAO;
            lOJA_SAIDAS_ROMANEIO.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            lOJA_SAIDAS_ROMANEIO.AGRUPAMENTO_NF = aGRUPAMENTO_NF;
            return lOJA_SAIDAS_ROMANEIO;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc comments were found for property 'ROMANEIO_PRODUTO'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string ROMANEIO_PRODUTO
        {
            // Getters on this entity only return the backing field; reads never involve the change
            // tracker.
            get
            {
                return _ROMANEIO_PRODUTO;
            }
            set
            {
                // Key guard: "R1" over "R1" is a no-op, while "R2" over "R1" runs the full
                // sequence. On a fresh object, any non-null value counts as a change.
                if (_ROMANEIO_PRODUTO != value)
                {
                    OnROMANEIO_PRODUTOChanging(value);
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    // With the false flag, a null that gets past the guard (which means the
                    // current key is non-null) is rejected with an exception.
                    _ROMANEIO_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                    OnROMANEIO_PRODUTOChanged();
                }
            }
        }
        /// <summary>
        /// Key field. It is null only until the first non-null assignment, after which the setter
        /// refuses null.
        /// </summary>
        private string _ROMANEIO_PRODUTO;
        partial void OnROMANEIO_PRODUTOChanging(string value);
        partial void OnROMANEIO_PRODUTOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'FILIAL'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // Second and last key member. The row's identity is the ROMANEIO_PRODUTO and
                // FILIAL pair, so equal ROMANEIO_PRODUTO values under different FILIAL values are
                // different rows.
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        /// <summary>
        /// FILIAL field, with the same life cycle as _ROMANEIO_PRODUTO.
        /// </summary>
        private string _FILIAL;
        partial void OnFILIALChanging(string value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'NOME_CLIFOR'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string NOME_CLIFOR
        {
            get
            {
                return _NOME_CLIFOR;
            }
            set
            {
                // There is no equality guard here, so assigning the same name again still runs the
                // hooks and reports a change to NOME_CLIFOR.
                OnNOME_CLIFORChanging(value);
                ReportPropertyChanging("NOME_CLIFOR");
                // The false flag makes null illegal on every call, not only on changes, because
                // nothing before this line filters the value.
                _NOME_CLIFOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NOME_CLIFOR");
                OnNOME_CLIFORChanged();
            }
        }
        private string _NOME_CLIFOR;
        partial void OnNOME_CLIFORChanging(string value);
        partial void OnNOME_CLIFORChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'EMISSAO'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                OnEMISSAOChanging(value);
                ReportPropertyChanging("EMISSAO");
                // DateTime values, including their Kind and time of day, are stored as given;
                // nothing here truncates them to a date.
                _EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
                OnEMISSAOChanged();
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue until assigned, because DateTime is a value type.
        /// </summary>
        private global::System.DateTime _EMISSAO;
        partial void OnEMISSAOChanging(global::System.DateTime value);
        partial void OnEMISSAOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'ID_ROMANEIO_STATUS'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public short ID_ROMANEIO_STATUS
        {
            get
            {
                return _ID_ROMANEIO_STATUS;
            }
            set
            {
                // The Changing hook receives the new short before the field is overwritten, so it
                // can compare it with the old status still held in _ID_ROMANEIO_STATUS.
                OnID_ROMANEIO_STATUSChanging(value);
                ReportPropertyChanging("ID_ROMANEIO_STATUS");
                // ID_ROMANEIO_STATUS accepts any short, and this class defines no allowed set of
                // status codes.
                _ID_ROMANEIO_STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ROMANEIO_STATUS");
                OnID_ROMANEIO_STATUSChanged();
            }
        }
        /// <summary>
        /// Short field that defaults to 0 until the factory or a caller assigns a status.
        /// </summary>
        private short _ID_ROMANEIO_STATUS;
        partial void OnID_ROMANEIO_STATUSChanging(short value);
        partial void OnID_ROMANEIO_STATUSChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'ID_ROMANEIO_STATUS_LAST'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<short> ID_ROMANEIO_STATUS_LAST
        {
            get
            {
                return _ID_ROMANEIO_STATUS_LAST;
            }
            set
            {
                OnID_ROMANEIO_STATUS_LASTChanging(value);
                ReportPropertyChanging("ID_ROMANEIO_STATUS_LAST");
                // Setting ID_ROMANEIO_STATUS never touches ID_ROMANEIO_STATUS_LAST, and nothing in
                // either setter copies one into the other.
                _ID_ROMANEIO_STATUS_LAST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ROMANEIO_STATUS_LAST");
                OnID_ROMANEIO_STATUS_LASTChanged();
            }
        }
        private global::System.Nullable<short> _ID_ROMANEIO_STATUS_LAST;
        partial void OnID_ROMANEIO_STATUS_LASTChanging(global::System.Nullable<short> value);
        partial void OnID_ROMANEIO_STATUS_LASTChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'TIPO_ENTRADA_SAIDA'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TIPO_ENTRADA_SAIDA
        {
            get
            {
                // TIPO_ENTRADA_SAIDA is a free string; the setter does not restrict it to
                // particular codes.
                return _TIPO_ENTRADA_SAIDA;
            }
            set
            {
                OnTIPO_ENTRADA_SAIDAChanging(value);
                ReportPropertyChanging("TIPO_ENTRADA_SAIDA");
                // Optional string, stored as given because the true flag lets null through.
                _TIPO_ENTRADA_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_ENTRADA_SAIDA");
                OnTIPO_ENTRADA_SAIDAChanged();
            }
        }
        private string _TIPO_ENTRADA_SAIDA;
        partial void OnTIPO_ENTRADA_SAIDAChanging(string value);
        partial void OnTIPO_ENTRADA_SAIDAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'RESPONSAVEL'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string RESPONSAVEL
        {
            get
            {
                return _RESPONSAVEL;
            }
            set
            {
                OnRESPONSAVELChanging(value);
                ReportPropertyChanging("RESPONSAVEL");
                // RESPONSAVEL and RESPONSAVEL_MATRIZ are separate optional strings, and neither
                // setter reads or writes the other.
                _RESPONSAVEL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESPONSAVEL");
                OnRESPONSAVELChanged();
            }
        }
        private string _RESPONSAVEL;
        partial void OnRESPONSAVELChanging(string value);
        partial void OnRESPONSAVELChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'CODIGO_TAB_PRECO'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                OnCODIGO_TAB_PRECOChanging(value);
                ReportPropertyChanging("CODIGO_TAB_PRECO");
                // CODIGO_TAB_PRECO is stored as text; this class does not look it up or validate
                // it against anything.
                _CODIGO_TAB_PRECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_TAB_PRECO");
                OnCODIGO_TAB_PRECOChanged();
            }
        }
        private string _CODIGO_TAB_PRECO;
        partial void OnCODIGO_TAB_PRECOChanging(string value);
        partial void OnCODIGO_TAB_PRECOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'SOLICITA_APROVACAO'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool SOLICITA_APROVACAO
        {
            get
            {
                return _SOLICITA_APROVACAO;
            }
            set
            {
                OnSOLICITA_APROVACAOChanging(value);
                ReportPropertyChanging("SOLICITA_APROVACAO");
                // The bool overload of SetValidValue has no null case, so true and false are both
                // stored as given.
                _SOLICITA_APROVACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SOLICITA_APROVACAO");
                OnSOLICITA_APROVACAOChanged();
            }
        }
        /// <summary>
        /// Backing field for SOLICITA_APROVACAO. Binary serialization through the Serializable
        /// attribute copies it without running the setter.
        /// </summary>
        private bool _SOLICITA_APROVACAO;
        partial void OnSOLICITA_APROVACAOChanging(bool value);
        partial void OnSOLICITA_APROVACAOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'RESPONSAVEL_MATRIZ'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string RESPONSAVEL_MATRIZ
        {
            get
            {
                return _RESPONSAVEL_MATRIZ;
            }
            set
            {
                OnRESPONSAVEL_MATRIZChanging(value);
                ReportPropertyChanging("RESPONSAVEL_MATRIZ");
                // Optional string. Assigning null clears it and raises the usual change
                // notifications.
                _RESPONSAVEL_MATRIZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESPONSAVEL_MATRIZ");
                OnRESPONSAVEL_MATRIZChanged();
            }
        }
        private string _RESPONSAVEL_MATRIZ;
        partial void OnRESPONSAVEL_MATRIZChanging(string value);
        partial void OnRESPONSAVEL_MATRIZChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'DATA_PARA_TRANSFERENCIA'.
        /// </summary>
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
                // As in every setter here, the hook and ReportPropertyChanging both come before
                // the write, so the tracker records the old date before it is replaced.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // This is a required DateTime here, while the member of the same name on
                // LOJA_PGTO_CLIENTE_QUITADOS is nullable, so a null from there cannot be assigned
                // here without a conversion.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.DateTime value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'JUSTIFICATIVA_REJEICAO'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string JUSTIFICATIVA_REJEICAO
        {
            get
            {
                return _JUSTIFICATIVA_REJEICAO;
            }
            set
            {
                OnJUSTIFICATIVA_REJEICAOChanging(value);
                ReportPropertyChanging("JUSTIFICATIVA_REJEICAO");
                // In this code JUSTIFICATIVA_REJEICAO is nullable and unrelated to
                // SOLICITA_APROVACAO, so either can be set without the other.
                _JUSTIFICATIVA_REJEICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JUSTIFICATIVA_REJEICAO");
                OnJUSTIFICATIVA_REJEICAOChanged();
            }
        }
        private string _JUSTIFICATIVA_REJEICAO;
        partial void OnJUSTIFICATIVA_REJEICAOChanging(string value);
        partial void OnJUSTIFICATIVA_REJEICAOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'RETORNO_LOJA'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> RETORNO_LOJA
        {
            get
            {
                return _RETORNO_LOJA;
            }
            set
            {
                OnRETORNO_LOJAChanging(value);
                ReportPropertyChanging("RETORNO_LOJA");
                // RETORNO_LOJA is the only nullable date on this entity, and null is stored as
                // null.
                _RETORNO_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RETORNO_LOJA");
                OnRETORNO_LOJAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _RETORNO_LOJA;
        partial void OnRETORNO_LOJAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnRETORNO_LOJAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'AGRUPAMENTO_NF'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public short AGRUPAMENTO_NF
        {
            get
            {
                return _AGRUPAMENTO_NF;
            }
            set
            {
                OnAGRUPAMENTO_NFChanging(value);
                ReportPropertyChanging("AGRUPAMENTO_NF");
                // Last scalar member. AGRUPAMENTO_NF is a required short whose field default is 0
                // if the factory is bypassed.
                _AGRUPAMENTO_NF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGRUPAMENTO_NF");
                OnAGRUPAMENTO_NFChanged();
            }
        }
        private short _AGRUPAMENTO_NF;
        /// <summary>
        /// Partial hooks for AGRUPAMENTO_NF. Without an implementation elsewhere, the compiler
        /// removes their calls from the setter.
        /// </summary>
        partial void OnAGRUPAMENTO_NFChanging(short value);
        partial void OnAGRUPAMENTO_NFChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadoc comments were found for property 'LOJA_SAIDAS_ROMANEIO_PRODUTO'.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK10001_LOJA_SAIDAS_ROMANEIO_PRODUTO", "LOJA_SAIDAS_ROMANEIO_PRODUTO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.POS9502.EDM.LOJA_SAIDAS_ROMANEIO_PRODUTO> LOJA_SAIDAS_ROMANEIO_PRODUTO
        {
            // XmlIgnore and SoapIgnore leave the children out of XML and SOAP output, while
            // DataMember keeps them for data contract serialization.
            get
            {
                // Returns the EntityCollection for the association and role named by the strings,
                // which must match the conceptual model. The relationship manager owns the
                // collection, so adding or removing children changes the relationship rather than
                // a field of this class.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9502.EDM.LOJA_SAIDAS_ROMANEIO_PRODUTO>("PriviNia9502EDM.XFK10001_LOJA_SAIDAS_ROMANEIO_PRODUTO", "LOJA_SAIDAS_ROMANEIO_PRODUTO");
            }
            set
            {
                // A null assignment is ignored, so the collection can be initialized, as during
                // deserialization, but never detached by assigning null. Removing children goes
                // through the collection's own methods.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9502.EDM.LOJA_SAIDAS_ROMANEIO_PRODUTO>("PriviNia9502EDM.XFK10001_LOJA_SAIDAS_ROMANEIO_PRODUTO", "LOJA_SAIDAS_ROMANEIO_PRODUTO", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
}

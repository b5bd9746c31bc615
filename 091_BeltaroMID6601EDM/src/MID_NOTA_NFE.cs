/*
 * Represents one MID_NOTA_NFE row as an Entity Framework EntityObject, so that an ObjectContext
 * can track it, save it and relate it to other entities. Every scalar setter runs the same steps
 * in order: a partial Changing hook, ReportPropertyChanging so the state manager can see the old
 * value, SetValidValue to enforce the column's nullability, ReportPropertyChanged to record the
 * edit and raise PropertyChanged, and then a partial Changed hook. ID_NOTA's setter runs these
 * steps only when the value differs. The private backing fields hold all scalar state. The
 * navigation properties keep no fields and read and write through the RelationshipManager that the
 * base class owns. CreateMID_NOTA_NFE fills the twelve non-nullable columns in one call, and
 * nullable columns are set afterward through their properties.
 */
using System;

namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_NFE")]
    public partial class MID_NOTA_NFE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_NOTA_NFE object.
        /// </summary>
        /// <param name="iD_NOTA">Initial value of the ID_NOTA property.</param>
        /// <param name="iNDICA_CANCELADA">Initial value of the INDICA_CANCELADA property.</param>
        /// <param name="nF_SERIE">Initial value of the NF_SERIE property.</param>
        /// <param name="dATA_HORA_RECEPCAO">Initial value of the DATA_HORA_RECEPCAO property.</param>
        /// <param name="iD_CADASTRO_EMISSOR_FK">Initial value of the ID_CADASTRO_EMISSOR_FK property.</param>
        /// <param name="nF_NUMERO">Initial value of the NF_NUMERO property.</param>
        /// <param name="nF_EMISSAO">Initial value of the NF_EMISSAO property.</param>
        /// <param name="lX_STATUS_NOTA">Initial value of the LX_STATUS_NOTA property.</param>
        /// <param name="lX_TIPO_AUTORIZACAO">Initial value of the LX_TIPO_AUTORIZACAO property.</param>
        /// <param name="iNDICA_MIGRACAO">Initial value of the INDICA_MIGRACAO property.</param>
        /// <param name="lX_STATUS_HUBFISCAL">Initial value of the LX_STATUS_HUBFISCAL property.</param>
        /// <param name="iD_GPECON_FK">Initial value of the ID_GPECON_FK property.</param>
        public static MID_NOTA_NFE CreateMID_NOTA_NFE(global::System.Int32 iD_NOTA, global::System.Boolean iNDICA_CANCELADA, global::System.String nF_SERIE, global::System.DateTime dATA_HORA_RECEPCAO, global::System.Int32 iD_CADASTRO_EMISSOR_FK, global::System.Int64 nF_NUMERO, global::System.DateTime nF_EMISSAO, global::System.Byte lX_STATUS_NOTA, global::System.Byte lX_TIPO_AUTORIZACAO, global::System.Boolean iNDICA_MIGRACAO, global::System.Byte lX_STATUS_HUBFISCAL, global::System.Int32 iD_GPECON_FK)
        {
            // Builds a detached entity and assigns exactly the twelve members whose columns are
            // non-nullable, through their public setters. Until the object is added to a context,
            // these assignments are not recorded as modifications by any state manager.
            MID_NOTA_NFE mID_NOTA_NFE = new MID_NOTA_NFE();
            // ID_NOTA's setter compares against the field's default of 0. Passing 0 therefore
            // skips its hooks and change reports but still leaves the key at 0, so the stored
            // result is the same.
            mID_NOTA_NFE.ID_NOTA = iD_NOTA;
            mID_NOTA_NFE.INDICA_CANCELADA = iNDICA_CANCELADA;
            // NF_SERIE is the only reference-typed argument. Its setter calls SetValidValue with
            // isNullable false, so a null nF_SERIE throws a ConstraintException here and no object
            // is returned. An empty string is accepted.
            mID_NOTA_NFE.NF_SERIE = nF_SERIE;
            // DateTime arguments are stored as given. Neither this method nor the setters convert
            // DateTimeKind or check the range.
            mID_NOTA_NFE.DATA_HORA_RECEPCAO = dATA_HORA_RECEPCAO;
            mID_NOTA_NFE.ID_CADASTRO_EMISSOR_FK = iD_CADASTRO_EMISSOR_FK;
            mID_NOTA_NFE.NF_NUMERO = nF_NUMERO;
            mID_NOTA_NFE.NF_EMISSAO = nF_EMISSAO;
            // The Byte parameter type alone limits the LX_ codes to 0 through 255. Nothing here
            // checks which of those values are valid.
            mID_NOTA_NFE.LX_STATUS_NOTA = lX_STATUS_NOTA;
            mID_NOTA_NFE.LX_TIPO_AUTORIZACAO = lX_TIPO_AUTORIZACAO;
            mID_NOTA_NFE.INDICA_MIGRACAO = iNDICA_MIGRACAO;
            mID_NOTA_NFE.LX_STATUS_HUBFISCAL = lX_STATUS_HUBFISCAL;
            mID_NOTA_NFE.ID_GPECON_FK = iD_GPECON_FK;
            // Nullable columns are still null at this point, reference navigations are null and
            // the collections are empty. The caller fills them after this returns.
            return mID_NOTA_NFE;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XML_RECEBIDO
        {
            get
            {
                return _XML_RECEBIDO;
            }
            // This setter has no equality check, so assigning the current value again still runs
            // both hooks and both change reports.
            set
            {
                // The Changing hook receives the incoming value while _XML_RECEBIDO still holds
                // the old one. An implementation can compare the two, or throw to stop the
                // assignment before anything is reported.
                OnXML_RECEBIDOChanging(value);
                // This is reported before the field changes so the state manager can read the
                // original value. If it ran after the assignment, the new value would be captured
                // as the original.
                ReportPropertyChanging("XML_RECEBIDO");
                // With isNullable set to true, SetValidValue stores null as null instead of
                // rejecting it.
                _XML_RECEBIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "XML_RECEBIDO");
                // This runs only after the field holds the new value, so PropertyChanged listeners
                // read the updated XML_RECEBIDO.
                ReportPropertyChanged("XML_RECEBIDO");
                // The Changed hook runs last and takes no argument. An implementation reads the
                // property to get the value just stored.
                OnXML_RECEBIDOChanged();
            }
        }
        /// <summary>
        /// This is the only storage for XML_RECEBIDO. Writing the field directly skips both change
        /// reports, so a context would not see the edit.
        /// </summary>
        private global::System.String _XML_RECEBIDO;
        /// <summary>
        /// When no part of this partial class gives these hooks a body, the calls in the setter are
        /// removed and cost nothing.
        /// </summary>
        partial void OnXML_RECEBIDOChanging(global::System.String value);
        partial void OnXML_RECEBIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XML_DISTRIBUICAO
        {
            get
            {
                return _XML_DISTRIBUICAO;
            }
            // Takes the same nullable-string path as XML_RECEBIDO. The two members are
            // independent, and setting one never reads or clears the other.
            set
            {
                OnXML_DISTRIBUICAOChanging(value);
                ReportPropertyChanging("XML_DISTRIBUICAO");
                // The property name passed here must match the EdmScalarProperty name.
                // SetValidValue and the change reports use it to identify the member.
                _XML_DISTRIBUICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "XML_DISTRIBUICAO");
                ReportPropertyChanged("XML_DISTRIBUICAO");
                OnXML_DISTRIBUICAOChanged();
            }
        }
        /// <summary>
        /// Backing store for XML_DISTRIBUICAO. It is null on a new object because no factory
        /// argument covers it.
        /// </summary>
        private global::System.String _XML_DISTRIBUICAO;
        partial void OnXML_DISTRIBUICAOChanging(global::System.String value);
        partial void OnXML_DISTRIBUICAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_NOTA
        {
            // Returns the key straight from the field. The getter never consults the ObjectContext
            // or an EntityKey.
            get
            {
                return _ID_NOTA;
            }
            set
            {
                // The guard exists because ID_NOTA is the entity key (EntityKeyProperty=true).
                // Entity Framework rejects changing a key on an entity it tracks, so reassigning
                // the same key must not reach the change report. For example, on an entity with
                // key 57, setting 57 skips the block, while setting 58 enters it and is then
                // subject to the key-change rule.
                if (_ID_NOTA != value)
                {
                    OnID_NOTAChanging(value);
                    ReportPropertyChanging("ID_NOTA");
                    // The Int32 overload of SetValidValue has no null case and returns the value
                    // unchanged.
                    _ID_NOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA");
                    ReportPropertyChanged("ID_NOTA");
                    OnID_NOTAChanged();
                }
            }
        }
        /// <summary>
        /// The key is 0 until it is set. The equality guard compares against this field.
        /// </summary>
        private global::System.Int32 _ID_NOTA;
        partial void OnID_NOTAChanging(global::System.Int32 value);
        partial void OnID_NOTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ARQUIVO_RECEBIDO
        {
            get
            {
                return _ARQUIVO_RECEBIDO;
            }
            // Null and an empty string are stored as different values. SetValidValue does not turn
            // one into the other.
            set
            {
                OnARQUIVO_RECEBIDOChanging(value);
                ReportPropertyChanging("ARQUIVO_RECEBIDO");
                _ARQUIVO_RECEBIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ARQUIVO_RECEBIDO");
                ReportPropertyChanged("ARQUIVO_RECEBIDO");
                OnARQUIVO_RECEBIDOChanged();
            }
        }
        /// <summary>
        /// Backing store for ARQUIVO_RECEBIDO. It is read and written only through the property
        /// above.
        /// </summary>
        private global::System.String _ARQUIVO_RECEBIDO;
        partial void OnARQUIVO_RECEBIDOChanging(global::System.String value);
        partial void OnARQUIVO_RECEBIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PROTOCOLO_DENEGADA
        {
            get
            {
                return _PROTOCOLO_DENEGADA;
            }
            // Each PROTOCOLO_ member is a separate nullable string. No setter reads or clears
            // another member, so no link between a protocol and a DATA_HORA_ timestamp is enforced
            // here.
            set
            {
                OnPROTOCOLO_DENEGADAChanging(value);
                ReportPropertyChanging("PROTOCOLO_DENEGADA");
                _PROTOCOLO_DENEGADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PROTOCOLO_DENEGADA");
                ReportPropertyChanged("PROTOCOLO_DENEGADA");
                OnPROTOCOLO_DENEGADAChanged();
            }
        }
        /// <summary>
        /// Backing store for PROTOCOLO_DENEGADA. It stays null until the setter assigns it.
        /// </summary>
        private global::System.String _PROTOCOLO_DENEGADA;
        partial void OnPROTOCOLO_DENEGADAChanging(global::System.String value);
        partial void OnPROTOCOLO_DENEGADAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PROTOCOLO_AUTORIZACAO
        {
            get
            {
                return _PROTOCOLO_AUTORIZACAO;
            }
            // Setting this does not set DATA_HORA_AUTORIZACAO. The two members are assigned
            // separately.
            set
            {
                OnPROTOCOLO_AUTORIZACAOChanging(value);
                ReportPropertyChanging("PROTOCOLO_AUTORIZACAO");
                _PROTOCOLO_AUTORIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PROTOCOLO_AUTORIZACAO");
                ReportPropertyChanged("PROTOCOLO_AUTORIZACAO");
                OnPROTOCOLO_AUTORIZACAOChanged();
            }
        }
        private global::System.String _PROTOCOLO_AUTORIZACAO;
        partial void OnPROTOCOLO_AUTORIZACAOChanging(global::System.String value);
        partial void OnPROTOCOLO_AUTORIZACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PROTOCOLO_INUTILIZACAO
        {
            get
            {
                return _PROTOCOLO_INUTILIZACAO;
            }
            // This setter changes neither DATA_HORA_INUTILIZACAO nor NF_NUMERO_FINAL. Each of
            // those is assigned through its own property.
            set
            {
                OnPROTOCOLO_INUTILIZACAOChanging(value);
                ReportPropertyChanging("PROTOCOLO_INUTILIZACAO");
                _PROTOCOLO_INUTILIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PROTOCOLO_INUTILIZACAO");
                ReportPropertyChanged("PROTOCOLO_INUTILIZACAO");
                OnPROTOCOLO_INUTILIZACAOChanged();
            }
        }
        private global::System.String _PROTOCOLO_INUTILIZACAO;
        partial void OnPROTOCOLO_INUTILIZACAOChanging(global::System.String value);
        partial void OnPROTOCOLO_INUTILIZACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PROTOCOLO_CANCELAMENTO
        {
            get
            {
                return _PROTOCOLO_CANCELAMENTO;
            }
            // This member is independent of INDICA_CANCELADA and DATA_HORA_CANCELAMENTO. A
            // protocol can be stored while INDICA_CANCELADA is false, because nothing here checks
            // them together.
            set
            {
                OnPROTOCOLO_CANCELAMENTOChanging(value);
                ReportPropertyChanging("PROTOCOLO_CANCELAMENTO");
                _PROTOCOLO_CANCELAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PROTOCOLO_CANCELAMENTO");
                ReportPropertyChanged("PROTOCOLO_CANCELAMENTO");
                OnPROTOCOLO_CANCELAMENTOChanged();
            }
        }
        private global::System.String _PROTOCOLO_CANCELAMENTO;
        partial void OnPROTOCOLO_CANCELAMENTOChanging(global::System.String value);
        partial void OnPROTOCOLO_CANCELAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CHAVE_ACESSO_MID
        {
            get
            {
                return _CHAVE_ACESSO_MID;
            }
            // There is no length or format check, so any string, including null or an empty one,
            // is stored as given.
            set
            {
                OnCHAVE_ACESSO_MIDChanging(value);
                ReportPropertyChanging("CHAVE_ACESSO_MID");
                _CHAVE_ACESSO_MID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CHAVE_ACESSO_MID");
                ReportPropertyChanged("CHAVE_ACESSO_MID");
                OnCHAVE_ACESSO_MIDChanged();
            }
        }
        /// <summary>
        /// Backing store for CHAVE_ACESSO_MID. It is separate from _CHAVE_ACESSO_RECEBIDA, and the
        /// setters never copy or compare the two.
        /// </summary>
        private global::System.String _CHAVE_ACESSO_MID;
        partial void OnCHAVE_ACESSO_MIDChanging(global::System.String value);
        partial void OnCHAVE_ACESSO_MIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CHAVE_ACESSO_RECEBIDA
        {
            get
            {
                return _CHAVE_ACESSO_RECEBIDA;
            }
            // This setter has the same unchecked nullable-string behavior as CHAVE_ACESSO_MID.
            // Equal strings in both members are allowed.
            set
            {
                OnCHAVE_ACESSO_RECEBIDAChanging(value);
                ReportPropertyChanging("CHAVE_ACESSO_RECEBIDA");
                _CHAVE_ACESSO_RECEBIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CHAVE_ACESSO_RECEBIDA");
                ReportPropertyChanged("CHAVE_ACESSO_RECEBIDA");
                OnCHAVE_ACESSO_RECEBIDAChanged();
            }
        }
        private global::System.String _CHAVE_ACESSO_RECEBIDA;
        partial void OnCHAVE_ACESSO_RECEBIDAChanging(global::System.String value);
        partial void OnCHAVE_ACESSO_RECEBIDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_CANCELADA
        {
            get
            {
                return _INDICA_CANCELADA;
            }
            // This is a non-nullable bool. It is false on an object created with new, and the
            // factory requires it explicitly.
            set
            {
                OnINDICA_CANCELADAChanging(value);
                ReportPropertyChanging("INDICA_CANCELADA");
                _INDICA_CANCELADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_CANCELADA");
                ReportPropertyChanged("INDICA_CANCELADA");
                OnINDICA_CANCELADAChanged();
            }
        }
        private global::System.Boolean _INDICA_CANCELADA;
        partial void OnINDICA_CANCELADAChanging(global::System.Boolean value);
        partial void OnINDICA_CANCELADAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NF_SERIE
        {
            get
            {
                return _NF_SERIE;
            }
            // Because isNullable is false below, assigning null throws a ConstraintException from
            // SetValidValue. By then the Changing hook and ReportPropertyChanging have already
            // run, so the hook has seen a value that is never stored, the field keeps its previous
            // value, and neither ReportPropertyChanged nor the Changed hook runs.
            set
            {
                OnNF_SERIEChanging(value);
                ReportPropertyChanging("NF_SERIE");
                _NF_SERIE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "NF_SERIE");
                ReportPropertyChanged("NF_SERIE");
                OnNF_SERIEChanged();
            }
        }
        /// <summary>
        /// On an object built with new instead of the factory, this field is null even though the
        /// column is non-nullable. The getter returns that null until a value is assigned.
        /// </summary>
        private global::System.String _NF_SERIE;
        partial void OnNF_SERIEChanging(global::System.String value);
        partial void OnNF_SERIEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_RECEPCAO
        {
            get
            {
                return _DATA_HORA_RECEPCAO;
            }
            // This is a non-nullable DateTime, so it reads as DateTime.MinValue until it is
            // assigned.
            set
            {
                OnDATA_HORA_RECEPCAOChanging(value);
                ReportPropertyChanging("DATA_HORA_RECEPCAO");
                _DATA_HORA_RECEPCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_HORA_RECEPCAO");
                ReportPropertyChanged("DATA_HORA_RECEPCAO");
                OnDATA_HORA_RECEPCAOChanged();
            }
        }
        private global::System.DateTime _DATA_HORA_RECEPCAO;
        partial void OnDATA_HORA_RECEPCAOChanging(global::System.DateTime value);
        partial void OnDATA_HORA_RECEPCAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO_EMISSOR_FK
        {
            get
            {
                return _ID_CADASTRO_EMISSOR_FK;
            }
            // This Int32 column sits beside the CADASTRO_EMISSOR navigation property. Because it
            // is non-nullable, it reads as 0 until it is set.
            set
            {
                OnID_CADASTRO_EMISSOR_FKChanging(value);
                ReportPropertyChanging("ID_CADASTRO_EMISSOR_FK");
                _ID_CADASTRO_EMISSOR_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO_EMISSOR_FK");
                ReportPropertyChanged("ID_CADASTRO_EMISSOR_FK");
                OnID_CADASTRO_EMISSOR_FKChanged();
            }
        }
        private global::System.Int32 _ID_CADASTRO_EMISSOR_FK;
        partial void OnID_CADASTRO_EMISSOR_FKChanging(global::System.Int32 value);
        partial void OnID_CADASTRO_EMISSOR_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_CANCELAMENTO
        {
            get
            {
                return _DATA_HORA_CANCELAMENTO;
            }
            // The column allows null, so the Nullable<DateTime> overload of SetValidValue returns
            // the value unchanged with no constraint check.
            set
            {
                OnDATA_HORA_CANCELAMENTOChanging(value);
                ReportPropertyChanging("DATA_HORA_CANCELAMENTO");
                _DATA_HORA_CANCELAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_HORA_CANCELAMENTO");
                ReportPropertyChanged("DATA_HORA_CANCELAMENTO");
                OnDATA_HORA_CANCELAMENTOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_CANCELAMENTO;
        partial void OnDATA_HORA_CANCELAMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_CANCELAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 NF_NUMERO
        {
            get
            {
                return _NF_NUMERO;
            }
            // Int64 holds numbers above Int32.MaxValue (2,147,483,647). The factory's nF_NUMERO
            // parameter has the same type, so no narrowing happens on the way in.
            set
            {
                OnNF_NUMEROChanging(value);
                ReportPropertyChanging("NF_NUMERO");
                _NF_NUMERO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "NF_NUMERO");
                ReportPropertyChanged("NF_NUMERO");
                OnNF_NUMEROChanged();
            }
        }
        private global::System.Int64 _NF_NUMERO;
        partial void OnNF_NUMEROChanging(global::System.Int64 value);
        partial void OnNF_NUMEROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime NF_EMISSAO
        {
            get
            {
                return _NF_EMISSAO;
            }
            // This is a non-nullable DateTime, set through the factory or here. The setter does
            // not compare it with DATA_HORA_RECEPCAO or any other timestamp.
            set
            {
                OnNF_EMISSAOChanging(value);
                ReportPropertyChanging("NF_EMISSAO");
                _NF_EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "NF_EMISSAO");
                ReportPropertyChanged("NF_EMISSAO");
                OnNF_EMISSAOChanged();
            }
        }
        private global::System.DateTime _NF_EMISSAO;
        partial void OnNF_EMISSAOChanging(global::System.DateTime value);
        partial void OnNF_EMISSAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_RETORNO
        {
            get
            {
                return _DATA_HORA_RETORNO;
            }
            // null means no value. Assigning null runs the full hook and report sequence like any
            // other value.
            set
            {
                OnDATA_HORA_RETORNOChanging(value);
                ReportPropertyChanging("DATA_HORA_RETORNO");
                _DATA_HORA_RETORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_HORA_RETORNO");
                ReportPropertyChanged("DATA_HORA_RETORNO");
                OnDATA_HORA_RETORNOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_RETORNO;
        partial void OnDATA_HORA_RETORNOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_RETORNOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_STATUS
        {
            get
            {
                return _COD_STATUS;
            }
            // The value is kept as text, not a number, so "1" and "01" are different stored
            // values.
            set
            {
                OnCOD_STATUSChanging(value);
                ReportPropertyChanging("COD_STATUS");
                _COD_STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "COD_STATUS");
                ReportPropertyChanged("COD_STATUS");
                OnCOD_STATUSChanged();
            }
        }
        private global::System.String _COD_STATUS;
        partial void OnCOD_STATUSChanging(global::System.String value);
        partial void OnCOD_STATUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCR_STATUS
        {
            get
            {
                return _DESCR_STATUS;
            }
            // This is a free-text nullable column. The setter does not relate it to COD_STATUS.
            set
            {
                OnDESCR_STATUSChanging(value);
                ReportPropertyChanging("DESCR_STATUS");
                _DESCR_STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DESCR_STATUS");
                ReportPropertyChanged("DESCR_STATUS");
                OnDESCR_STATUSChanged();
            }
        }
        private global::System.String _DESCR_STATUS;
        partial void OnDESCR_STATUSChanging(global::System.String value);
        partial void OnDESCR_STATUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte LX_STATUS_NOTA
        {
            get
            {
                return _LX_STATUS_NOTA;
            }
            // This is a Byte, so assigning from an int needs a cast. In an unchecked context,
            // (byte)256 stores 0 and (byte)300 stores 44.
            set
            {
                OnLX_STATUS_NOTAChanging(value);
                ReportPropertyChanging("LX_STATUS_NOTA");
                _LX_STATUS_NOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_STATUS_NOTA");
                ReportPropertyChanged("LX_STATUS_NOTA");
                OnLX_STATUS_NOTAChanged();
            }
        }
        private global::System.Byte _LX_STATUS_NOTA;
        partial void OnLX_STATUS_NOTAChanging(global::System.Byte value);
        partial void OnLX_STATUS_NOTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String JUSTIFICATIVA_CONTINGENCIA
        {
            get
            {
                return _JUSTIFICATIVA_CONTINGENCIA;
            }
            // This is a nullable string with no length check. The setter does not depend on
            // DATA_HORA_CONTINGENCIA or PROTOCOLO_CONTINGENCIA.
            set
            {
                OnJUSTIFICATIVA_CONTINGENCIAChanging(value);
                ReportPropertyChanging("JUSTIFICATIVA_CONTINGENCIA");
                _JUSTIFICATIVA_CONTINGENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "JUSTIFICATIVA_CONTINGENCIA");
                ReportPropertyChanged("JUSTIFICATIVA_CONTINGENCIA");
                OnJUSTIFICATIVA_CONTINGENCIAChanged();
            }
        }
        private global::System.String _JUSTIFICATIVA_CONTINGENCIA;
        partial void OnJUSTIFICATIVA_CONTINGENCIAChanging(global::System.String value);
        partial void OnJUSTIFICATIVA_CONTINGENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_INUTILIZACAO
        {
            get
            {
                return _DATA_HORA_INUTILIZACAO;
            }
            // Nullable timestamp. It is stored without any link to PROTOCOLO_INUTILIZACAO.
            set
            {
                OnDATA_HORA_INUTILIZACAOChanging(value);
                ReportPropertyChanging("DATA_HORA_INUTILIZACAO");
                _DATA_HORA_INUTILIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_HORA_INUTILIZACAO");
                ReportPropertyChanged("DATA_HORA_INUTILIZACAO");
                OnDATA_HORA_INUTILIZACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_INUTILIZACAO;
        partial void OnDATA_HORA_INUTILIZACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_INUTILIZACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> NF_NUMERO_FINAL
        {
            get
            {
                return _NF_NUMERO_FINAL;
            }
            // This nullable Int64 sits beside the required NF_NUMERO. The setters never compare
            // them, so a final number below NF_NUMERO, for example 10 against 20, is stored as
            // given.
            set
            {
                OnNF_NUMERO_FINALChanging(value);
                ReportPropertyChanging("NF_NUMERO_FINAL");
                _NF_NUMERO_FINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "NF_NUMERO_FINAL");
                ReportPropertyChanged("NF_NUMERO_FINAL");
                OnNF_NUMERO_FINALChanged();
            }
        }
        private Nullable<global::System.Int64> _NF_NUMERO_FINAL;
        partial void OnNF_NUMERO_FINALChanging(Nullable<global::System.Int64> value);
        partial void OnNF_NUMERO_FINALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte LX_TIPO_AUTORIZACAO
        {
            get
            {
                return _LX_TIPO_AUTORIZACAO;
            }
            // This is a required Byte code that the factory must supply. It defaults to 0 on an
            // object created with new.
            set
            {
                OnLX_TIPO_AUTORIZACAOChanging(value);
                ReportPropertyChanging("LX_TIPO_AUTORIZACAO");
                _LX_TIPO_AUTORIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_TIPO_AUTORIZACAO");
                ReportPropertyChanged("LX_TIPO_AUTORIZACAO");
                OnLX_TIPO_AUTORIZACAOChanged();
            }
        }
        private global::System.Byte _LX_TIPO_AUTORIZACAO;
        partial void OnLX_TIPO_AUTORIZACAOChanging(global::System.Byte value);
        partial void OnLX_TIPO_AUTORIZACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_MIGRACAO
        {
            get
            {
                return _INDICA_MIGRACAO;
            }
            // This is a required bool. It defaults to false unless the factory or this setter
            // assigns it.
            set
            {
                OnINDICA_MIGRACAOChanging(value);
                ReportPropertyChanging("INDICA_MIGRACAO");
                _INDICA_MIGRACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_MIGRACAO");
                ReportPropertyChanged("INDICA_MIGRACAO");
                OnINDICA_MIGRACAOChanged();
            }
        }
        private global::System.Boolean _INDICA_MIGRACAO;
        partial void OnINDICA_MIGRACAOChanging(global::System.Boolean value);
        partial void OnINDICA_MIGRACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte LX_STATUS_HUBFISCAL
        {
            get
            {
                return _LX_STATUS_HUBFISCAL;
            }
            // This is a required Byte code. It is stored without any check against LX_STATUS_NOTA.
            set
            {
                OnLX_STATUS_HUBFISCALChanging(value);
                ReportPropertyChanging("LX_STATUS_HUBFISCAL");
                _LX_STATUS_HUBFISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_STATUS_HUBFISCAL");
                ReportPropertyChanged("LX_STATUS_HUBFISCAL");
                OnLX_STATUS_HUBFISCALChanged();
            }
        }
        private global::System.Byte _LX_STATUS_HUBFISCAL;
        partial void OnLX_STATUS_HUBFISCALChanging(global::System.Byte value);
        partial void OnLX_STATUS_HUBFISCALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_DENEGADA
        {
            get
            {
                return _DATA_HORA_DENEGADA;
            }
            // Nullable timestamp. Nothing here requires PROTOCOLO_DENEGADA to be present when this
            // holds a value.
            set
            {
                OnDATA_HORA_DENEGADAChanging(value);
                ReportPropertyChanging("DATA_HORA_DENEGADA");
                _DATA_HORA_DENEGADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_HORA_DENEGADA");
                ReportPropertyChanged("DATA_HORA_DENEGADA");
                OnDATA_HORA_DENEGADAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_DENEGADA;
        partial void OnDATA_HORA_DENEGADAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_DENEGADAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_AUTORIZACAO
        {
            get
            {
                return _DATA_HORA_AUTORIZACAO;
            }
            // Nullable timestamp. The getter returns null until a value is set.
            set
            {
                OnDATA_HORA_AUTORIZACAOChanging(value);
                ReportPropertyChanging("DATA_HORA_AUTORIZACAO");
                _DATA_HORA_AUTORIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_HORA_AUTORIZACAO");
                ReportPropertyChanged("DATA_HORA_AUTORIZACAO");
                OnDATA_HORA_AUTORIZACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_AUTORIZACAO;
        partial void OnDATA_HORA_AUTORIZACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_AUTORIZACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NF_EMAIL_TERCEIRO
        {
            get
            {
                return _NF_EMAIL_TERCEIRO;
            }
            // The string is stored as given. No format or length validation happens in the setter.
            set
            {
                OnNF_EMAIL_TERCEIROChanging(value);
                ReportPropertyChanging("NF_EMAIL_TERCEIRO");
                _NF_EMAIL_TERCEIRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "NF_EMAIL_TERCEIRO");
                ReportPropertyChanged("NF_EMAIL_TERCEIRO");
                OnNF_EMAIL_TERCEIROChanged();
            }
        }
        private global::System.String _NF_EMAIL_TERCEIRO;
        partial void OnNF_EMAIL_TERCEIROChanging(global::System.String value);
        partial void OnNF_EMAIL_TERCEIROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_CONTINGENCIA
        {
            get
            {
                return _DATA_HORA_CONTINGENCIA;
            }
            // Nullable timestamp. Setting it does not touch JUSTIFICATIVA_CONTINGENCIA or
            // PROTOCOLO_CONTINGENCIA.
            set
            {
                OnDATA_HORA_CONTINGENCIAChanging(value);
                ReportPropertyChanging("DATA_HORA_CONTINGENCIA");
                _DATA_HORA_CONTINGENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_HORA_CONTINGENCIA");
                ReportPropertyChanged("DATA_HORA_CONTINGENCIA");
                OnDATA_HORA_CONTINGENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_CONTINGENCIA;
        partial void OnDATA_HORA_CONTINGENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_CONTINGENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PROTOCOLO_CONTINGENCIA
        {
            get
            {
                return _PROTOCOLO_CONTINGENCIA;
            }
            // Nullable string, stored through the same unchecked path as the other PROTOCOLO_
            // members.
            set
            {
                OnPROTOCOLO_CONTINGENCIAChanging(value);
                ReportPropertyChanging("PROTOCOLO_CONTINGENCIA");
                _PROTOCOLO_CONTINGENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PROTOCOLO_CONTINGENCIA");
                ReportPropertyChanged("PROTOCOLO_CONTINGENCIA");
                OnPROTOCOLO_CONTINGENCIAChanged();
            }
        }
        private global::System.String _PROTOCOLO_CONTINGENCIA;
        partial void OnPROTOCOLO_CONTINGENCIAChanging(global::System.String value);
        partial void OnPROTOCOLO_CONTINGENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_GPECON_FK
        {
            get
            {
                return _ID_GPECON_FK;
            }
            // This Int32 column sits beside the TBC_GRUPO_ECONOMICO navigation property. It is
            // required by the factory and reads 0 until it is set.
            set
            {
                OnID_GPECON_FKChanging(value);
                ReportPropertyChanging("ID_GPECON_FK");
                _ID_GPECON_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_GPECON_FK");
                ReportPropertyChanged("ID_GPECON_FK");
                OnID_GPECON_FKChanged();
            }
        }
        private global::System.Int32 _ID_GPECON_FK;
        partial void OnID_GPECON_FKChanging(global::System.Int32 value);
        partial void OnID_GPECON_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> INDICA_ALTERACAO
        {
            get
            {
                return _INDICA_ALTERACAO;
            }
            // This member has three states: null, false and true. Unlike INDICA_CANCELADA and
            // INDICA_MIGRACAO, it is not a factory parameter and starts as null.
            set
            {
                OnINDICA_ALTERACAOChanging(value);
                ReportPropertyChanging("INDICA_ALTERACAO");
                _INDICA_ALTERACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_ALTERACAO");
                ReportPropertyChanged("INDICA_ALTERACAO");
                OnINDICA_ALTERACAOChanged();
            }
        }
        private Nullable<global::System.Boolean> _INDICA_ALTERACAO;
        partial void OnINDICA_ALTERACAOChanging(Nullable<global::System.Boolean> value);
        partial void OnINDICA_ALTERACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XML_EXPORT_PATH
        {
            get
            {
                return _XML_EXPORT_PATH;
            }
            // The path is stored as a plain string. The setter does not check that it is well
            // formed or that anything exists there.
            set
            {
                OnXML_EXPORT_PATHChanging(value);
                ReportPropertyChanging("XML_EXPORT_PATH");
                _XML_EXPORT_PATH = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "XML_EXPORT_PATH");
                ReportPropertyChanged("XML_EXPORT_PATH");
                OnXML_EXPORT_PATHChanged();
            }
        }
        private global::System.String _XML_EXPORT_PATH;
        partial void OnXML_EXPORT_PATHChanging(global::System.String value);
        partial void OnXML_EXPORT_PATHChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CONSULTA_EXTERNA
        {
            get
            {
                return _CONSULTA_EXTERNA;
            }
            // Despite its name, this holds a nullable DateTime, not text.
            set
            {
                OnCONSULTA_EXTERNAChanging(value);
                ReportPropertyChanging("CONSULTA_EXTERNA");
                _CONSULTA_EXTERNA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CONSULTA_EXTERNA");
                ReportPropertyChanged("CONSULTA_EXTERNA");
                OnCONSULTA_EXTERNAChanged();
            }
        }
        private Nullable<global::System.DateTime> _CONSULTA_EXTERNA;
        partial void OnCONSULTA_EXTERNAChanging(Nullable<global::System.DateTime> value);
        partial void OnCONSULTA_EXTERNAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_EXPORT_XML_S3
        {
            get
            {
                return _DATA_EXPORT_XML_S3;
            }
            // Nullable timestamp, stored without any link to XML_EXPORT_PATH.
            set
            {
                OnDATA_EXPORT_XML_S3Changing(value);
                ReportPropertyChanging("DATA_EXPORT_XML_S3");
                _DATA_EXPORT_XML_S3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_EXPORT_XML_S3");
                ReportPropertyChanged("DATA_EXPORT_XML_S3");
                OnDATA_EXPORT_XML_S3Changed();
            }
        }
        private Nullable<global::System.DateTime> _DATA_EXPORT_XML_S3;
        partial void OnDATA_EXPORT_XML_S3Changing(Nullable<global::System.DateTime> value);
        partial void OnDATA_EXPORT_XML_S3Changed();
    
        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFE_LOG_1", "MID_NOTA_NFE_LOG")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_NOTA_NFE_LOG> MNOTA_NFE_LOG_LISTA
        {
            // These navigation properties carry XmlIgnore and SoapIgnore, so XmlSerializer skips
            // them, while DataMember keeps them in DataContract serialization. The class's
            // IsReference=true lets that serializer write a cycle such as this entity, its log
            // rows and back again.
            get
            {
                // Returns the collection the RelationshipManager keeps for relationship
                // XFK_MID_NOTA_NFE_LOG_1 and target role MID_NOTA_NFE_LOG. The relationship name
                // must be namespace-qualified, and both strings must match the model. Rows are not
                // guaranteed to be present unless they are loaded or lazy loading supplies them.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFE_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_LOG_1", "MID_NOTA_NFE_LOG");
            }
            set
            {
                // Assigning null is a silent no-op. A non-null collection goes to
                // InitializeRelatedCollection, which supports deserialization and throws if this
                // end already has a collection in use.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFE_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_LOG_1", "MID_NOTA_NFE_LOG", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFE_EVENTO_2", "MID_NOTA_NFE_EVENTO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_NOTA_NFE_EVENTO> MNOTA_NFE_EVENTO_LISTA
        {
            get
            {
                // Same pattern as the log collection but for relationship
                // XFK_MID_NOTA_NFE_EVENTO_2. Adding an MID_NOTA_NFE_EVENTO to the returned
                // collection relates it to this entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFE_EVENTO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_EVENTO_2", "MID_NOTA_NFE_EVENTO");
            }
            set
            {
                // The setter ignores null for the same reason as the log collection. A non-null
                // value is valid only before this end has been initialized.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFE_EVENTO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_EVENTO_2", "MID_NOTA_NFE_EVENTO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFE_1", "MID_NOTA")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MID_NOTA MNOTA
        {
            get
            {
                // Reads the Value of the EntityReference for XFK_MID_NOTA_NFE_1. It returns null
                // when nothing is related or the related MID_NOTA has not been loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_1", "MID_NOTA").Value;
            }
            // This writes straight to Value, so assigning null removes the relationship.
            // MNOTAReference's setter, by contrast, ignores null.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_1", "MID_NOTA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_NOTA> MNOTAReference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can call Load or read its
                // EntityKey without going through Value. Browsable(false) hides it from property
                // grids.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_1", "MID_NOTA");
            }
            set
            {
                // InitializeRelatedReference attaches a reference produced by deserialization, and
                // assigning null does nothing. Unlike MNOTA, this property has no XmlIgnore, only
                // DataMember.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_1", "MID_NOTA", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFE_2", "TBC_GRUPO_ECONOMICO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                // The property and its type share the name TBC_GRUPO_ECONOMICO. C# still resolves
                // the generic arguments here to the type, so the identical names do not clash.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_2", "TBC_GRUPO_ECONOMICO").Value;
            }
            // Setting Value relates or, with null, unrelates the group through XFK_MID_NOTA_NFE_2.
            // The setter writes only the reference, not ID_GPECON_FK.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_2", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                // Returns the reference object for XFK_MID_NOTA_NFE_2, so callers can load or
                // inspect it without reading Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_2", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                // Null is ignored. A non-null reference is accepted only as the initial reference
                // for this end, as happens when an object graph is deserialized.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_2", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFE_3", "MID_CADASTRO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MID_CADASTRO CADASTRO_EMISSOR
        {
            get
            {
                // The property is named CADASTRO_EMISSOR, but the role passed to the manager is
                // MID_CADASTRO under relationship XFK_MID_NOTA_NFE_3. Renaming the property does
                // not change the role string, which must keep matching the model.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_3", "MID_CADASTRO").Value;
            }
            // Assigning null clears the related MID_CADASTRO through Value. The setter does not
            // write ID_CADASTRO_EMISSOR_FK.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_3", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_CADASTRO> CADASTRO_EMISSORReference
        {
            get
            {
                // Returns the EntityReference for XFK_MID_NOTA_NFE_3. Use it to call Load before
                // reading CADASTRO_EMISSOR when the context does not load related rows on its own.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_3", "MID_CADASTRO");
            }
            set
            {
                // This has the same null-ignoring, initialize-once behavior as the other Reference
                // setters.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_3", "MID_CADASTRO", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFE_MID_PFJ", "MID_PFJ")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MID_PFJ MID_PFJ
        {
            get
            {
                // Reads the related MID_PFJ through relationship XFK_MID_NOTA_NFE_MID_PFJ. Unlike
                // CADASTRO_EMISSOR and TBC_GRUPO_ECONOMICO, this class has no scalar column named
                // for this link.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_MID_PFJ", "MID_PFJ").Value;
            }
            // Writing Value relates or unrelates the MID_PFJ. A null value clears the link instead
            // of being ignored.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_MID_PFJ", "MID_PFJ").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_PFJ> MID_PFJReference
        {
            get
            {
                // Gives direct access to the MID_PFJ EntityReference, for example to call Load,
                // while staying hidden from property grids.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_MID_PFJ", "MID_PFJ");
            }
            set
            {
                // This setter ignores null. A non-null reference is used only to initialize this
                // end, as InitializeRelatedReference requires.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_MID_PFJ", "MID_PFJ", value);
                }
            }
        }

        #endregion

    }
}

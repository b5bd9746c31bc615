/*
 * Holds one MID_PFJ row as an Entity Framework EntityObject, so an ObjectContext can track, save
 * and serialize it. Scalar properties sit in private fields, and each setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged, which is how the change tracker records
 * original and new values. CreateMID_PFJ fills the key and the columns that can't be null. The
 * navigation properties hold no fields of their own: each one asks the RelationshipManager for the
 * related end that matches its relationship name. These are four single references to other
 * entities, one to MID_SOLUCAO and three collections of notes.
 */
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    #region Entities
    /// <summary>
    /// Serializable and DataContract with IsReference = true let the entity cross process
    /// boundaries; IsReference makes DataContractSerializer write a shared object once and then
    /// point back to it, so cycles through the navigation properties below don't recurse forever.
    /// </summary>
    [global::System.Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "BeltaroMID6601EDM", Name = "MID_PFJ")]
    public class MID_PFJ : EntityObject
    {
        /// <summary>
        /// Backing fields are written only through the property setters; writing a field directly
        /// skips change notification, so the context would neither see nor save the new value.
        /// </summary>
        private string _NUMERO;
        private byte? _LX_PFJ_FISICA_JURIDICA;
        private string _INSCR_MUNICIPAL;
        private string _LOGRADOURO;
        private byte? _LX_TIPO_LOGRADOURO;
        private string _ENDERECO_ELETRONICO;
        private string _INSCR_ESTADUAL;
        private string _CEP;
        private string _BAIRRO;
        private string _RAZAO_SOCIAL_NOME_COMPLETO;
        private string _COMPLEMENTO;
        /// <summary>
        /// A plain byte, not nullable: after the constructor it holds 0 until LX_CRT is set.
        /// </summary>
        private byte _LX_CRT;
        private string _CNAE;
        private string _DDD;
        private string _TELEFONE;
        private string _CNPJ_CPF;
        private string _NOME_FANTASIA_APELIDO;
        private string _CODIGO_PFJ;
        private short _ID_UF_FK;
        private int _ID_MUNICIPIO_FK;
        private System.DateTime? _DATA_CADASTRO;
        /// <summary>
        /// Backs the entity key; it starts at 0 until ID_MID_PFJ is assigned.
        /// </summary>
        private int _ID_MID_PFJ;
        private int _ID_GPECON_FK;
        private System.DateTime? _DATA_ALTERACAO;
        private byte? _ID_SOLUCAO;
        /// <summary>
        /// Backing array for VERSAO; the getter and setter reach it only through the
        /// StructuralObject helpers, unlike every other field.
        /// </summary>
        private byte[] _VERSAO;
        private string _CNPJ_FATURAMENTO;
        private bool? _TEM_ERRO_CSC;
        private string _CNPJ_SOFTWARE_HOUSE;
        private string _SIGNAC;
        private string _ORIGEM;

        /// <summary>
        /// Leaves every field at its default, so the non-nullable strings LOGRADOURO,
        /// ENDERECO_ELETRONICO and CNAE stay null until set; calling CreateMID_PFJ avoids saving an
        /// entity in that state.
        /// </summary>
        public MID_PFJ()
        {
        }

        /// <summary>
        /// Builds an entity with the key and every non-nullable column filled in; a null for
        /// lOGRADOURO, eNDERECO_ELETRONICO or cNAE throws from the matching setter, and the
        /// nullable columns are left unset.
        /// </summary>
        public static MID_PFJ CreateMID_PFJ(string lOGRADOURO, string eNDERECO_ELETRONICO, byte lX_CRT, string cNAE, short iD_UF_FK, int iD_MUNICIPIO_FK, int iD_MID_PFJ, int iD_GPECON_FK)
        {
            // Goes through the public constructor and then the setters, not the fields, so each
            // value passes the same null check and change notification as any later assignment.
            MID_PFJ mID_PFJ = new MID_PFJ();
            mID_PFJ.LOGRADOURO = lOGRADOURO;
            mID_PFJ.ENDERECO_ELETRONICO = eNDERECO_ELETRONICO;
            mID_PFJ.LX_CRT = lX_CRT;
            mID_PFJ.CNAE = cNAE;
            mID_PFJ.ID_UF_FK = iD_UF_FK;
            mID_PFJ.ID_MUNICIPIO_FK = iD_MUNICIPIO_FK;
            // The key is assigned like any other column here; the entity isn't attached to a
            // context yet, so the key guard in ID_MID_PFJ lets the change through.
            mID_PFJ.ID_MID_PFJ = iD_MID_PFJ;
            mID_PFJ.ID_GPECON_FK = iD_GPECON_FK;
            return mID_PFJ;
        }

        #region Properties
        /// <summary>
        /// DataMember carries the value through DataContract serialization; EdmScalarProperty tells
        /// the model that NUMERO is a plain column, not part of the key, and that it may be null.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string NUMERO
        {
            get { return _NUMERO; }
            set
            {
                // Must come before the assignment: the tracker reads the old value at this point,
                // and a Changed without a matching Changing is rejected.
                ReportPropertyChanging("NUMERO");
                // The true argument marks the column as nullable, so a null string is stored as is
                // and never throws.
                _NUMERO = StructuralObject.SetValidValue(value, true, "NUMERO");
                // Closes the Changing/Changed pair; the tracker then marks NUMERO modified and
                // property-changed listeners are told.
                ReportPropertyChanged("NUMERO");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public byte? LX_PFJ_FISICA_JURIDICA
        {
            get { return _LX_PFJ_FISICA_JURIDICA; }
            set
            {
                ReportPropertyChanging("LX_PFJ_FISICA_JURIDICA");
                // The nullable value-type overload of SetValidValue takes no nullability flag;
                // null is simply stored.
                _LX_PFJ_FISICA_JURIDICA = StructuralObject.SetValidValue(value, "LX_PFJ_FISICA_JURIDICA");
                ReportPropertyChanged("LX_PFJ_FISICA_JURIDICA");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string INSCR_MUNICIPAL
        {
            get { return _INSCR_MUNICIPAL; }
            set
            {
                ReportPropertyChanging("INSCR_MUNICIPAL");
                _INSCR_MUNICIPAL = StructuralObject.SetValidValue(value, true, "INSCR_MUNICIPAL");
                ReportPropertyChanged("INSCR_MUNICIPAL");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public string LOGRADOURO
        {
            get { return _LOGRADOURO; }
            set
            {
                ReportPropertyChanging("LOGRADOURO");
                // With false, SetValidValue throws a ConstraintException on null, and that happens
                // after ReportPropertyChanging has already fired.
                _LOGRADOURO = StructuralObject.SetValidValue(value, false, "LOGRADOURO");
                ReportPropertyChanged("LOGRADOURO");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public byte? LX_TIPO_LOGRADOURO
        {
            get { return _LX_TIPO_LOGRADOURO; }
            set
            {
                ReportPropertyChanging("LX_TIPO_LOGRADOURO");
                _LX_TIPO_LOGRADOURO = StructuralObject.SetValidValue(value, "LX_TIPO_LOGRADOURO");
                ReportPropertyChanged("LX_TIPO_LOGRADOURO");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public string ENDERECO_ELETRONICO
        {
            get { return _ENDERECO_ELETRONICO; }
            set
            {
                ReportPropertyChanging("ENDERECO_ELETRONICO");
                // Same non-null rule as LOGRADOURO: assigning null throws rather than clearing the
                // address.
                _ENDERECO_ELETRONICO = StructuralObject.SetValidValue(value, false, "ENDERECO_ELETRONICO");
                ReportPropertyChanged("ENDERECO_ELETRONICO");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string INSCR_ESTADUAL
        {
            get { return _INSCR_ESTADUAL; }
            set
            {
                ReportPropertyChanging("INSCR_ESTADUAL");
                _INSCR_ESTADUAL = StructuralObject.SetValidValue(value, true, "INSCR_ESTADUAL");
                ReportPropertyChanged("INSCR_ESTADUAL");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string CEP
        {
            get { return _CEP; }
            set
            {
                ReportPropertyChanging("CEP");
                _CEP = StructuralObject.SetValidValue(value, true, "CEP");
                ReportPropertyChanged("CEP");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string BAIRRO
        {
            get { return _BAIRRO; }
            set
            {
                ReportPropertyChanging("BAIRRO");
                _BAIRRO = StructuralObject.SetValidValue(value, true, "BAIRRO");
                ReportPropertyChanged("BAIRRO");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string RAZAO_SOCIAL_NOME_COMPLETO
        {
            get { return _RAZAO_SOCIAL_NOME_COMPLETO; }
            set
            {
                ReportPropertyChanging("RAZAO_SOCIAL_NOME_COMPLETO");
                _RAZAO_SOCIAL_NOME_COMPLETO = StructuralObject.SetValidValue(value, true, "RAZAO_SOCIAL_NOME_COMPLETO");
                ReportPropertyChanged("RAZAO_SOCIAL_NOME_COMPLETO");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string COMPLEMENTO
        {
            get { return _COMPLEMENTO; }
            set
            {
                ReportPropertyChanging("COMPLEMENTO");
                _COMPLEMENTO = StructuralObject.SetValidValue(value, true, "COMPLEMENTO");
                ReportPropertyChanged("COMPLEMENTO");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public byte LX_CRT
        {
            get { return _LX_CRT; }
            set
            {
                ReportPropertyChanging("LX_CRT");
                // A byte can't be null, so this only checks the type; any value from 0 to 255 is
                // stored.
                _LX_CRT = StructuralObject.SetValidValue(value, "LX_CRT");
                ReportPropertyChanged("LX_CRT");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public string CNAE
        {
            get { return _CNAE; }
            set
            {
                ReportPropertyChanging("CNAE");
                // CNAE is the third string that refuses null; with LOGRADOURO and
                // ENDERECO_ELETRONICO, these are the only string parameters of CreateMID_PFJ.
                _CNAE = StructuralObject.SetValidValue(value, false, "CNAE");
                ReportPropertyChanged("CNAE");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string DDD
        {
            get { return _DDD; }
            set
            {
                ReportPropertyChanging("DDD");
                _DDD = StructuralObject.SetValidValue(value, true, "DDD");
                ReportPropertyChanged("DDD");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string TELEFONE
        {
            get { return _TELEFONE; }
            set
            {
                ReportPropertyChanging("TELEFONE");
                _TELEFONE = StructuralObject.SetValidValue(value, true, "TELEFONE");
                ReportPropertyChanged("TELEFONE");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string CNPJ_CPF
        {
            get { return _CNPJ_CPF; }
            set
            {
                ReportPropertyChanging("CNPJ_CPF");
                _CNPJ_CPF = StructuralObject.SetValidValue(value, true, "CNPJ_CPF");
                ReportPropertyChanged("CNPJ_CPF");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string NOME_FANTASIA_APELIDO
        {
            get { return _NOME_FANTASIA_APELIDO; }
            set
            {
                ReportPropertyChanging("NOME_FANTASIA_APELIDO");
                _NOME_FANTASIA_APELIDO = StructuralObject.SetValidValue(value, true, "NOME_FANTASIA_APELIDO");
                ReportPropertyChanged("NOME_FANTASIA_APELIDO");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string CODIGO_PFJ
        {
            get { return _CODIGO_PFJ; }
            set
            {
                ReportPropertyChanging("CODIGO_PFJ");
                _CODIGO_PFJ = StructuralObject.SetValidValue(value, true, "CODIGO_PFJ");
                ReportPropertyChanged("CODIGO_PFJ");
            }
        }

        /// <summary>
        /// The short scalar ID_UF_FK sits beside the GEO_UNIDADE_FEDERACAO navigation property
        /// below; the setter here touches only this field and never the relationship.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public short ID_UF_FK
        {
            get { return _ID_UF_FK; }
            set
            {
                ReportPropertyChanging("ID_UF_FK");
                _ID_UF_FK = StructuralObject.SetValidValue(value, "ID_UF_FK");
                ReportPropertyChanged("ID_UF_FK");
            }
        }

        /// <summary>
        /// Like ID_UF_FK, this int is set on its own and the setter doesn't touch the GEO_MUNICIPIO
        /// reference.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public int ID_MUNICIPIO_FK
        {
            get { return _ID_MUNICIPIO_FK; }
            set
            {
                ReportPropertyChanging("ID_MUNICIPIO_FK");
                _ID_MUNICIPIO_FK = StructuralObject.SetValidValue(value, "ID_MUNICIPIO_FK");
                ReportPropertyChanged("ID_MUNICIPIO_FK");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public System.DateTime? DATA_CADASTRO
        {
            get { return _DATA_CADASTRO; }
            set
            {
                ReportPropertyChanging("DATA_CADASTRO");
                _DATA_CADASTRO = StructuralObject.SetValidValue(value, "DATA_CADASTRO");
                ReportPropertyChanged("DATA_CADASTRO");
            }
        }

        /// <summary>
        /// EntityKeyProperty = true makes ID_MID_PFJ the identity the context uses for lookups,
        /// attaching and updates.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int ID_MID_PFJ
        {
            get { return _ID_MID_PFJ; }
            set
            {
                // Assigning the current key value is skipped with no notification. For example,
                // with the key at 7, setting 7 does nothing, while setting 8 reports a change; on
                // a tracked entity Entity Framework refuses that key change, so the guard keeps
                // assignments of an unchanged value from failing.
                if (_ID_MID_PFJ != value)
                {
                    ReportPropertyChanging("ID_MID_PFJ");
                    // Still passes through SetValidValue and the report pair when the value
                    // differs, so a new entity not yet attached can get its key.
                    _ID_MID_PFJ = StructuralObject.SetValidValue(value, "ID_MID_PFJ");
                    ReportPropertyChanged("ID_MID_PFJ");
                }
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public int ID_GPECON_FK
        {
            get { return _ID_GPECON_FK; }
            set
            {
                ReportPropertyChanging("ID_GPECON_FK");
                _ID_GPECON_FK = StructuralObject.SetValidValue(value, "ID_GPECON_FK");
                ReportPropertyChanged("ID_GPECON_FK");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public System.DateTime? DATA_ALTERACAO
        {
            get { return _DATA_ALTERACAO; }
            set
            {
                ReportPropertyChanging("DATA_ALTERACAO");
                _DATA_ALTERACAO = StructuralObject.SetValidValue(value, "DATA_ALTERACAO");
                ReportPropertyChanged("DATA_ALTERACAO");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public byte? ID_SOLUCAO
        {
            get { return _ID_SOLUCAO; }
            set
            {
                ReportPropertyChanging("ID_SOLUCAO");
                _ID_SOLUCAO = StructuralObject.SetValidValue(value, "ID_SOLUCAO");
                ReportPropertyChanged("ID_SOLUCAO");
            }
        }

        /// <summary>
        /// A nullable byte array column; arrays are mutable, so this property uses GetValidValue on
        /// reads as well as SetValidValue on writes.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public byte[] VERSAO
        {
            // GetValidValue hands back a copy of the array, so changing the returned bytes doesn't
            // alter the entity; to change the value, assign a new array.
            get { return StructuralObject.GetValidValue(_VERSAO); }
            set
            {
                ReportPropertyChanging("VERSAO");
                // The true flag allows null; a non-null array is stored through SetValidValue, not
                // by keeping the caller's reference.
                _VERSAO = StructuralObject.SetValidValue(value, true, "VERSAO");
                ReportPropertyChanged("VERSAO");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string CNPJ_FATURAMENTO
        {
            get { return _CNPJ_FATURAMENTO; }
            set
            {
                ReportPropertyChanging("CNPJ_FATURAMENTO");
                _CNPJ_FATURAMENTO = StructuralObject.SetValidValue(value, true, "CNPJ_FATURAMENTO");
                ReportPropertyChanged("CNPJ_FATURAMENTO");
            }
        }

        /// <summary>
        /// Nullable bool gives three states: null, true and false; the setter doesn't turn null
        /// into false.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public bool? TEM_ERRO_CSC
        {
            get { return _TEM_ERRO_CSC; }
            set
            {
                ReportPropertyChanging("TEM_ERRO_CSC");
                _TEM_ERRO_CSC = StructuralObject.SetValidValue(value, "TEM_ERRO_CSC");
                ReportPropertyChanged("TEM_ERRO_CSC");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string CNPJ_SOFTWARE_HOUSE
        {
            get { return _CNPJ_SOFTWARE_HOUSE; }
            set
            {
                ReportPropertyChanging("CNPJ_SOFTWARE_HOUSE");
                _CNPJ_SOFTWARE_HOUSE = StructuralObject.SetValidValue(value, true, "CNPJ_SOFTWARE_HOUSE");
                ReportPropertyChanged("CNPJ_SOFTWARE_HOUSE");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string SIGNAC
        {
            get { return _SIGNAC; }
            set
            {
                ReportPropertyChanging("SIGNAC");
                _SIGNAC = StructuralObject.SetValidValue(value, true, "SIGNAC");
                ReportPropertyChanged("SIGNAC");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string ORIGEM
        {
            get { return _ORIGEM; }
            set
            {
                ReportPropertyChanging("ORIGEM");
                _ORIGEM = StructuralObject.SetValidValue(value, true, "ORIGEM");
                ReportPropertyChanged("ORIGEM");
            }
        }
        #endregion

        #region Navigation Properties
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XmlSerializer and SOAP formatting out of the object graph,
        /// while DataMember still lets DataContractSerializer include the related entity.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_CADASTRO_1", "MID_CADASTRO")]
        public MID_CADASTRO CADASTRO_LISTA
        {
            // Reads the related entity through the shared EntityReference; Value is null when
            // nothing is related or the related entity hasn't been loaded.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_1", "MID_CADASTRO").Value; }
            // Assigning an entity sets the relationship through the RelationshipManager, and
            // assigning null clears it; no scalar field on this class is touched.
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_1", "MID_CADASTRO").Value = value; }
        }

        /// <summary>
        /// Exposes the EntityReference itself, for calls such as Load or checks of IsLoaded;
        /// Browsable(false) hides it from designers and property grids.
        /// </summary>
        [Browsable(false)]
        [DataMember]
        public EntityReference<MID_CADASTRO> CADASTRO_LISTAReference
        {
            // Uses the same relationship and role names as CADASTRO_LISTA, so both properties work
            // on one EntityReference instance.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_1", "MID_CADASTRO"); }
            set
            {
                // A null is ignored and the existing reference stays; a non-null value is attached
                // through InitializeRelatedReference, which lets a deserialized reference be
                // attached to this entity.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_1", "MID_CADASTRO", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_PFJ_1", "GEO_UNIDADE_FEDERACAO")]
        public GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO
        {
            // Same pattern as CADASTRO_LISTA, for the relationship named XFK_MID_PFJ_1.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_PFJ_1", "GEO_UNIDADE_FEDERACAO").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_PFJ_1", "GEO_UNIDADE_FEDERACAO").Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAOReference
        {
            // Shares its EntityReference with GEO_UNIDADE_FEDERACAO above; loading it through this
            // property fills that one.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_PFJ_1", "GEO_UNIDADE_FEDERACAO"); }
            set
            {
                // Null is skipped here as well, so clearing the relationship has to go through
                // GEO_UNIDADE_FEDERACAO = null.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_PFJ_1", "GEO_UNIDADE_FEDERACAO", value);
                }
            }
        }

        /// <summary>
        /// The relationship name strings here and below have to stay in step with the EDM metadata
        /// namespace "BeltaroMID6601EDM".
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_PFJ_3", "TBC_GRUPO_ECONOMICO")]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            // The get and set go through XFK_MID_PFJ_3; the ID_GPECON_FK scalar is a separate
            // field and isn't refreshed by this assignment.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_PFJ_3", "TBC_GRUPO_ECONOMICO").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_PFJ_3", "TBC_GRUPO_ECONOMICO").Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            // Returns the EntityReference that TBC_GRUPO_ECONOMICO reads and writes, so Load here
            // makes the related row available there.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_PFJ_3", "TBC_GRUPO_ECONOMICO"); }
            set
            {
                // Only a non-null reference is attached; null leaves the current reference as it
                // is.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_PFJ_3", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_PFJ_2", "GEO_MUNICIPIO")]
        public GEO_MUNICIPIO GEO_MUNICIPIO
        {
            // Same reference pattern, on XFK_MID_PFJ_2; ID_MUNICIPIO_FK stays as it was when this
            // is set.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_MUNICIPIO>("BeltaroMID6601EDM.XFK_MID_PFJ_2", "GEO_MUNICIPIO").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_MUNICIPIO>("BeltaroMID6601EDM.XFK_MID_PFJ_2", "GEO_MUNICIPIO").Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<GEO_MUNICIPIO> GEO_MUNICIPIOReference
        {
            // Gives the EntityReference behind GEO_MUNICIPIO, for explicit loading or inspection.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_MUNICIPIO>("BeltaroMID6601EDM.XFK_MID_PFJ_2", "GEO_MUNICIPIO"); }
            set
            {
                // A null assignment is ignored, the same rule as the other Reference setters.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GEO_MUNICIPIO>("BeltaroMID6601EDM.XFK_MID_PFJ_2", "GEO_MUNICIPIO", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_PFJ_4", "MID_SOLUCAO")]
        public MID_SOLUCAO MID_SOLUCAO
        {
            // Goes through XFK_MID_PFJ_4; the nullable byte column ID_SOLUCAO above is its own
            // field and isn't changed here.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_PFJ_4", "MID_SOLUCAO").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_PFJ_4", "MID_SOLUCAO").Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<MID_SOLUCAO> MID_SOLUCAOReference
        {
            // Returns the EntityReference that MID_SOLUCAO reads and writes.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_PFJ_4", "MID_SOLUCAO"); }
            set
            {
                // Null is skipped; a non-null value is attached with InitializeRelatedReference.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_PFJ_4", "MID_SOLUCAO", value);
                }
            }
        }

        /// <summary>
        /// This end holds many related rows, so the property is an EntityCollection and not a
        /// single reference.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_NOTA_MID_PFJ", "MID_NOTA")]
        public EntityCollection<MID_NOTA> MID_NOTA
        {
            // Returns the live collection held by the RelationshipManager; Add and Remove on it
            // change the relationships, and it stays empty until items are loaded or added.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_MID_PFJ", "MID_NOTA"); }
            set
            {
                // Only a non-null collection is attached with InitializeRelatedCollection; null
                // leaves the current collection in place.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_MID_PFJ", "MID_NOTA", value);
                }
            }
        }

        /// <summary>
        /// A second collection of the same kind as MID_NOTA, on its own relationship,
        /// XFK_MID_NOTA_NFC_MID_PFJ.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_MID_PFJ", "MID_NOTA_NFC")]
        public EntityCollection<MID_NOTA_NFC> MID_NOTA_NFC
        {
            // Its members are tracked apart from MID_NOTA and MID_NOTA_NFE, because each property
            // names a different relationship.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_MID_PFJ", "MID_NOTA_NFC"); }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_MID_PFJ", "MID_NOTA_NFC", value);
                }
            }
        }

        /// <summary>
        /// The third collection, on the relationship XFK_MID_NOTA_NFE_MID_PFJ.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_NOTA_NFE_MID_PFJ", "MID_NOTA_NFE")]
        public EntityCollection<MID_NOTA_NFE> MID_NOTA_NFE
        {
            // The same live-collection rules as MID_NOTA apply: changes made through it are
            // relationship changes.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_MID_PFJ", "MID_NOTA_NFE"); }
            set
            {
                // Null is skipped, as in the other collection setters.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_MID_PFJ", "MID_NOTA_NFE", value);
                }
            }
        }
        #endregion
    }
    #endregion
}

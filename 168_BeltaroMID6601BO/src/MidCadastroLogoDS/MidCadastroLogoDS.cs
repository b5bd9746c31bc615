/*
 * Defines the MidCadastroLogo entity, which links a registration (IdCadastroLogo as key,
 * IdCadastro as foreign key) to a logo image, and a service provider that hands out a single
 * domain service instance. CreateMetaDataMaps tells the data layer which properties map to which
 * MID_CADASTRO_LOGO and MID_CADASTRO columns. OnLookUpingLookUpMidCadastro narrows the
 * registration lookup to CNPJ/CPF values that have no logo yet. OnSavingChanges checks the logo on
 * insert and update, substitutes the built-in image when LogoEmBranco is set, and then calls
 * MidPfjRules. OnAfterAdd assigns the key, and TemporaryIdCadastroLogo copies that key the first
 * time it is read while its own field counts as empty, so reading it before OnAfterAdd runs
 * captures whatever key was present then.
 */
namespace Beltaro.MID6601.BO.MidCadastroLogoDS {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using Beltaro.Tools;
    using Beltaro.Data;

    #region Entities


	[BeltaroPublicationView(PrimaryKeys = "MID_CADASTRO_LOGO.ID_CADASTRO_LOGO", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidCadastroLogo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdCadastroLogo];ReadOnly[false];Entities[MID_CADASTRO_LOGO:IdCadastroLogo|MID_CADASTRO:IdCadastro];SubQueryInfo[];EdmEntityName[MID_CADASTRO_LOGO];EdmParentEntityName[];IsIQueryable[true]")]
	[Serializable()]
    [DataContract(IsReference=false, Name="MidCadastroLogo")]
    public partial class MidCadastroLogo : Entity {
        #region Métodos de Extensibilidade
		/// <summary>
		/// Extends the base metadata list with the column mapping for this entity. Only four
		/// properties are mapped here: Logo, LogoEmBranco, IdCadastroLogo and IdCadastro. The
		/// remaining properties, whose EdmKey paths run through MID_CADASTRO, get no entry in this
		/// method.
		/// </summary>
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			var metaDataMapList = base.CreateMetaDataMaps();
			// Reuses the base map for the MID_CADASTRO_LOGO set if one exists, so the property
			// maps below are appended to it rather than split across two entries for the same set.
			var firstMap = metaDataMapList.Where(e => e.QualifiedEntitySetName == "MID6601.MID_CADASTRO_LOGO").FirstOrDefault();
			// When the base supplies no map for this set, a new one is built with CheckExistence
			// off, bound to the EDM type MID_CADASTRO_LOGO, and added to the list before any
			// property maps are attached.
			if (firstMap == null)
			{
				firstMap = new Beltaro.Data.EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_CADASTRO_LOGO),
					QualifiedEntitySetName = "MID6601.MID_CADASTRO_LOGO"
				};
				metaDataMapList.Add(firstMap);
			}
			// Each property map pairs a Source property name on this entity with a Target column
			// name; the two logo fields are plain columns, neither key nor foreign key.
			firstMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
				Source = "Logo",
				Target = "LOGO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_CADASTRO_LOGO",
				RelationPropertyName = "MID_CADASTRO_LOGO"
			});
			firstMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
				Source = "LogoEmBranco",
				Target = "LOGO_EM_BRANCO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_CADASTRO_LOGO",
				RelationPropertyName = "MID_CADASTRO_LOGO"
			});
			// IdCadastroLogo is the only entry flagged IsKey, which matches the PrimaryKeys value
			// MID_CADASTRO_LOGO.ID_CADASTRO_LOGO declared on the class.
			firstMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
				Source = "IdCadastroLogo",
				Target = "ID_CADASTRO_LOGO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_CADASTRO_LOGO",
				RelationPropertyName = "MID_CADASTRO_LOGO"
			});
			// IdCadastro is flagged as a foreign key and, unlike the other three entries, is
			// qualified by the MID_CADASTRO set and relation, so ID_CADASTRO resolves on the
			// parent table.
			firstMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
				Source = "IdCadastro",
				Target = "ID_CADASTRO",
				TargetKeyName = "",
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "MID6601.MID_CADASTRO",
				RelationPropertyName = "MID_CADASTRO"
			});
			return metaDataMapList;
		}

		/// <summary>
		/// Lookup hook that rewrites the registration search passed by reference, so the caller's
		/// query keeps only registrations that do not already own a logo row.
		/// </summary>
		public static void OnLookUpingLookUpMidCadastro(ref IQueryable<LookUpMidCadastro> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
            // Stays 0 when EconomicGroups is null, empty or not an integer, because int.TryParse
            // writes 0 to its out value on failure. For example, "12" gives 12, while "abc" gives
            // 0 and selects the unfiltered branch below.
            int idGpecon = 0;

            if (entitySearch != null && !string.IsNullOrEmpty(entitySearch.EconomicGroups))
            {
                int.TryParse(entitySearch.EconomicGroups, out idGpecon);
            }
            // The EDM context exists only inside this block. The ToList calls below materialise
            // the CNPJ/CPF values before the context is disposed, because the Where on
            // searchDefinition runs later, after this method has returned.
            using (var edm = new Beltaro.MID6601.EDM.ExtendedMID6601())
            {
                IEnumerable<String> idCadastros = null;

                // A positive group id limits the exclusion list to logos whose registration has
                // ID_GPECON_FK equal to that id. With EconomicGroups "12", only CNPJ/CPF values
                // already holding a logo in group 12 are hidden, and registrations from other
                // groups stay selectable.
                if (idGpecon > 0)
                {
                    idCadastros = (from o in edm.MID_CADASTRO_LOGO.Include(o => o.MID_CADASTRO) where o.MID_CADASTRO.ID_GPECON_FK == idGpecon select o.MID_CADASTRO.CADASTRO.CNPJ_CPF).ToList();
                }
                else
                {
                    // Without a usable group id, every CNPJ/CPF that already has any logo row goes
                    // into the exclusion list.
                    idCadastros = (from o in edm.MID_CADASTRO_LOGO.Include(o => o.MID_CADASTRO) select o.MID_CADASTRO.CADASTRO.CNPJ_CPF).ToList();
                }

                // Composes onto the existing query rather than replacing it, so filters already
                // present in searchDefinition still apply. The captured list is evaluated when the
                // caller enumerates the query.
                searchDefinition = searchDefinition.Where(o => !idCadastros.Contains(o.CnpjCpf));
            }           

		}

		/// <summary>
		/// Runs during the save of this entity. Delete operations pass through with no action, so
		/// neither the check nor the rules call below runs for them.
		/// </summary>
		public void OnSavingChanges(MidCadastroLogoDSDomainService context, ChangeOperation changeOperation)
        {
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // An empty array is rejected just like a missing one unless LogoEmBranco is set.
                // This check runs before Logo is replaced, so a blank-logo record passes even with
                // no uploaded image.
                if ((Logo == null || Logo.Length == 0) && !LogoEmBranco)
                {
                    // Throwing here stops the method before MidPfjRules is called for this entity.
                    throw new DomainException("É necessário selecionar uma imagem para o logo.");
                }

                // Logo is overwritten whenever LogoEmBranco is true, including when an image was
                // also uploaded, so the uploaded bytes are discarded.
                if (LogoEmBranco)
                {
                    Logo = GetImagemEmBranco();
                }                

                // The rules object is disposed at the end of the block. It receives only this
                // record's CnpjCpf, with the other three arguments passed as null.
                using (var rules = new Beltaro.MID6601.BO.Classes.MidPfjRules())
                {
                    rules.Atualiza_Todos_Clientes((byte?)null, (int?)null, (int?)null, this.CnpjCpf);
                }
            }
		}

        /// <summary>
        /// Builds a fresh byte array on every call from the fixed hex text below, two hex digits
        /// per byte.
        /// </summary>
        private byte[] GetImagemEmBranco()
        {
            string pngBase64 = "0x89504E470D0A1A0A0000000D4948445200000032000000320802000000915D1FE6000000017352474200AECE1CE90000000467414D410000B18F0BFC6105000000097048597300000EC300000EC301C76FA86400000048494441545847EDCE310100300C04A1FA37FDD5C096E150C0DB49B5442D514BD412B5442D514BD412B5442D514BD412B5442D514BD412B5442D514BD412B5442D514BD412275BDB07062D3068B774169B0000000049454E44AE426000";
            List<byte> bytes = new List<byte>();
            // Drops the leading "0x" marker so that the pairs start at index 0 of the remaining
            // text.
            string pngString = pngBase64.Substring(2);
            // Integer division means an odd trailing character would be ignored. The loop yields
            // Length/2 bytes, for example 6 characters give 3 bytes.
            for (int i = 0; i < pngString.Length / 2; i++)
            {
                string hexCharacter = pngString.Substring(i * 2, 2);
                // Each pair is parsed as base 16 and then narrowed to a byte. For example, "AB"
                // becomes 171, which fits because two hex digits never exceed 255.
                bytes.Add((byte)Convert.ToInt32(hexCharacter, 16));
            }
            return bytes.ToArray();
        }

        /// <summary>
        /// Executa ações quando um novo objeto desta entidade é instanciado e adicionado na ObjectSet
        /// </summary>
        public void OnAfterAdd()
        {
            // Takes the first four bytes of a new Guid as an Int32 and masks off the sign bit, so
            // the key always falls between 0 and int.MaxValue. For example, a raw value of -5
            // (0xFFFFFFFB) becomes 2147483643.
            this.IdCadastroLogo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Executa ações antes de uma entidade ser excluída
        /// </summary>
        public void OnBeforeDelete()
        {
            
        }
        #endregion

        #region Atributos Extendidos

		private System.String _CnpjCpf;
		private System.Int32 _IdCadastro;
		private System.Int32 _IdCadastroLogo;
		private System.Byte[] _Logo;
		private System.Boolean _LogoEmBranco;
		private System.String _NomeFantasiaApelido;
		private System.String _RazaoSocialNomeCompleto;
		private System.String _Uf;
		/// <summary>
		/// Backing field for TemporaryIdCadastroLogo. It is filled lazily from IdCadastroLogo by
		/// that property's getter and is not raised through the data member change events.
		/// </summary>
		private System.Int32 _TemporaryIdCadastroLogo;


		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_LOGO.MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CnpjCpf#false#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidCadastroLogoDS#IQueryable", EdmKey="MID_CADASTRO_LOGO.MID_CADASTRO.CADASTRO.CNPJ_CPF")]
		[DataMember(EmitDefaultValue=true, Name="CnpjCpf")]
		[Editable(true)]
		[Display(Description="", Name="CNPJ", GroupName="", Order=4, ResourceType=null, AutoGenerateField=true)]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public System.String CnpjCpf
		{
			get
			{
				return this._CnpjCpf;
			}
			set
			{
				// Same pattern in every data property: when the value is unchanged, validation and
				// change notifications are skipped. Otherwise ValidateProperty runs before the
				// Changing event and the assignment, so a value that throws in validation is never
				// stored.
				if (this._CnpjCpf != value)
				{
					ValidateProperty("CnpjCpf", value);
					this.RaiseDataMemberChanging("CnpjCpf");
					this._CnpjCpf = value;
					this.RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}


		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_LOGO.MID_CADASTRO.ID_CADASTRO]")]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdCadastro#true#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidCadastroLogoDS#IQueryable", EdmKey="MID_CADASTRO_LOGO.MID_CADASTRO.ID_CADASTRO")]
		[DataMember(EmitDefaultValue=true, Name="IdCadastro", IsRequired=true)]
		[Editable(true)]
		[Display(Description="", Name="Id Cadastro", GroupName="", Order=3, ResourceType=null, AutoGenerateField=true)]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Int32 IdCadastro
		{
			get
			{
				return this._IdCadastro;
			}
			set
			{
				if (this._IdCadastro != value)
				{
					ValidateProperty("IdCadastro", value);
					this.RaiseDataMemberChanging("IdCadastro");
					this._IdCadastro = value;
					this.RaiseDataMemberChanged("IdCadastro");
				}
			}
		}


		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_LOGO.ID_CADASTRO_LOGO]")]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_CADASTRO_LOGO.ID_CADASTRO_LOGO")]
		[DataMember(EmitDefaultValue=true, Name="IdCadastroLogo", IsRequired=true)]
		[Key()]
		[Editable(true)]
		[Display(Description="", Name="Id Cadastro Logo", GroupName="", Order=2, ResourceType=null, AutoGenerateField=true)]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Int32 IdCadastroLogo
		{
			get
			{
				return this._IdCadastroLogo;
			}
			set
			{
				if (this._IdCadastroLogo != value)
				{
					ValidateProperty("IdCadastroLogo", value);
					this.RaiseDataMemberChanging("IdCadastroLogo");
					this._IdCadastroLogo = value;
					this.RaiseDataMemberChanged("IdCadastroLogo");
				}
			}
		}


		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_LOGO.LOGO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_CADASTRO_LOGO.LOGO")]
		[DataMember(EmitDefaultValue=true, Name="Logo")]
		[Editable(true)]
		[Display(Description="", Name="Logo", GroupName="", Order=3, ResourceType=null, AutoGenerateField=true)]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Byte[] Logo
		{
			get
			{
				return this._Logo;
			}
			set
			{
				// For a byte array, != compares references. Assigning a new array with identical
				// contents still counts as a change, while mutating the existing array in place
				// does not trigger validation or events.
				if (this._Logo != value)
				{
					ValidateProperty("Logo", value);
					this.RaiseDataMemberChanging("Logo");
					this._Logo = value;
					this.RaiseDataMemberChanged("Logo");
				}
			}
		}


		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_LOGO.LOGO_EM_BRANCO]")]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_CADASTRO_LOGO.LOGO_EM_BRANCO")]
		[DataMember(EmitDefaultValue=true, Name="LogoEmBranco", IsRequired=true)]
		[Editable(true)]
		[Display(Description="", Name="Logo Em Branco", GroupName="", Order=4, ResourceType=null, AutoGenerateField=true)]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Boolean LogoEmBranco
		{
			get
			{
				return this._LogoEmBranco;
			}
			set
			{
				if (this._LogoEmBranco != value)
				{
					ValidateProperty("LogoEmBranco", value);
					this.RaiseDataMemberChanging("LogoEmBranco");
					this._LogoEmBranco = value;
					this.RaiseDataMemberChanged("LogoEmBranco");
				}
			}
		}


		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CnpjCpf];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_LOGO.MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
		[BeltaroStringLength(40)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#NomeFantasiaApelido#false#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidCadastroLogoDS#IQueryable", EdmKey="MID_CADASTRO_LOGO.MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO")]
		[DataMember(EmitDefaultValue=true, Name="NomeFantasiaApelido")]
		[Editable(true)]
		[Display(Description="", Name="Nome Fantasia", GroupName="", Order=23, ResourceType=null, AutoGenerateField=true)]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public System.String NomeFantasiaApelido
		{
			get
			{
				return this._NomeFantasiaApelido;
			}
			set
			{
				if (this._NomeFantasiaApelido != value)
				{
					ValidateProperty("NomeFantasiaApelido", value);
					this.RaiseDataMemberChanging("NomeFantasiaApelido");
					this._NomeFantasiaApelido = value;
					this.RaiseDataMemberChanged("NomeFantasiaApelido");
				}
			}
		}


		[FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CnpjCpf];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_LOGO.MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO]")]
		[BeltaroStringLength(120)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#RazaoSocialNomeCompleto#false#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidCadastroLogoDS#IQueryable", EdmKey="MID_CADASTRO_LOGO.MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO")]
		[DataMember(EmitDefaultValue=true, Name="RazaoSocialNomeCompleto")]
		[Editable(true)]
		[Display(Description="", Name="Razão Social", GroupName="", Order=25, ResourceType=null, AutoGenerateField=true)]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public System.String RazaoSocialNomeCompleto
		{
			get
			{
				return this._RazaoSocialNomeCompleto;
			}
			set
			{
				if (this._RazaoSocialNomeCompleto != value)
				{
					ValidateProperty("RazaoSocialNomeCompleto", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompleto");
					this._RazaoSocialNomeCompleto = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompleto");
				}
			}
		}


		[FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CnpjCpf];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_LOGO.MID_CADASTRO.UF]")]
		[BeltaroStringLength(2)]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#Uf#false#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidCadastroLogoDS#IQueryable", EdmKey="MID_CADASTRO_LOGO.MID_CADASTRO.UF")]
		[DataMember(EmitDefaultValue=true, Name="Uf", IsRequired=true)]
		[Editable(true)]
		[Display(Description="", Name="UF", GroupName="", Order=14, ResourceType=null, AutoGenerateField=true)]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public System.String Uf
		{
			get
			{
				return this._Uf;
			}
			set
			{
				if (this._Uf != value)
				{
					ValidateProperty("Uf", value);
					this.RaiseDataMemberChanging("Uf");
					this._Uf = value;
					this.RaiseDataMemberChanged("Uf");
				}
			}
		}


		[Editable(true)]
		[Display(Description="Temporary Key", Name="Id Cadastro Logo (Tmp)", GroupName="", Order=2, ResourceType=null, AutoGenerateField=false)]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="EntityKeyLocalRelation")]
		public System.Int32 TemporaryIdCadastroLogo
		{
			get
			{
				// The key is copied only while IsNullOrEmpty reports the field as empty. After a
				// copy has been made, later changes to IdCadastroLogo are not reflected here.
				if (this._TemporaryIdCadastroLogo.IsNullOrEmpty())
				{
					this._TemporaryIdCadastroLogo = this.IdCadastroLogo;
				}
				return this._TemporaryIdCadastroLogo;
			}
			set
			{
				// Unlike the data properties, this setter neither validates nor raises any change
				// event. It is serialized under the contract name EntityKeyLocalRelation rather
				// than its own name.
				if (this._TemporaryIdCadastroLogo != value)
				{
					this._TemporaryIdCadastroLogo = value;
				}
			}
		}


		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// Always returns null, so no business context control is ever exposed by this
				// entity. The attributes keep it out of XML and data contract serialization.
				return null;
			}
		}

		#region Atributos da BusinessRules

		/// <summary>
		/// Per-property visual state holders. They are excluded from both serializers and use
		/// RaisePropertyChanged, so they skip ValidateProperty and the DataMemberChanging and
		/// DataMemberChanged pair used by the data fields above.
		/// </summary>
		private VisualStateRule _CnpjCpfStateRule;
		private VisualStateRule _IdCadastroStateRule;
		private VisualStateRule _IdCadastroLogoStateRule;
		private VisualStateRule _LogoStateRule;
		private VisualStateRule _LogoEmBrancoStateRule;
		private VisualStateRule _NomeFantasiaApelidoStateRule;
		private VisualStateRule _RazaoSocialNomeCompletoStateRule;
		private VisualStateRule _UfStateRule;

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CnpjCpfStateRule
		{
			get
			{
				return this._CnpjCpfStateRule;
			}
			set
			{
				// Same guard as the data setters: an equal reference causes no assignment and no
				// notification.
				if (this._CnpjCpfStateRule != value)
				{
					this._CnpjCpfStateRule = value;
					this.RaisePropertyChanged("CnpjCpfStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdCadastroStateRule
		{
			get
			{
				return this._IdCadastroStateRule;
			}
			set
			{
				if (this._IdCadastroStateRule != value)
				{
					this._IdCadastroStateRule = value;
					this.RaisePropertyChanged("IdCadastroStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdCadastroLogoStateRule
		{
			get
			{
				return this._IdCadastroLogoStateRule;
			}
			set
			{
				if (this._IdCadastroLogoStateRule != value)
				{
					this._IdCadastroLogoStateRule = value;
					this.RaisePropertyChanged("IdCadastroLogoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule LogoStateRule
		{
			get
			{
				return this._LogoStateRule;
			}
			set
			{
				if (this._LogoStateRule != value)
				{
					this._LogoStateRule = value;
					this.RaisePropertyChanged("LogoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule LogoEmBrancoStateRule
		{
			get
			{
				return this._LogoEmBrancoStateRule;
			}
			set
			{
				if (this._LogoEmBrancoStateRule != value)
				{
					this._LogoEmBrancoStateRule = value;
					this.RaisePropertyChanged("LogoEmBrancoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule NomeFantasiaApelidoStateRule
		{
			get
			{
				return this._NomeFantasiaApelidoStateRule;
			}
			set
			{
				if (this._NomeFantasiaApelidoStateRule != value)
				{
					this._NomeFantasiaApelidoStateRule = value;
					this.RaisePropertyChanged("NomeFantasiaApelidoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule RazaoSocialNomeCompletoStateRule
		{
			get
			{
				return this._RazaoSocialNomeCompletoStateRule;
			}
			set
			{
				if (this._RazaoSocialNomeCompletoStateRule != value)
				{
					this._RazaoSocialNomeCompletoStateRule = value;
					this.RaisePropertyChanged("RazaoSocialNomeCompletoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule UfStateRule
		{
			get
			{
				return this._UfStateRule;
			}
			set
			{
				if (this._UfStateRule != value)
				{
					this._UfStateRule = value;
					this.RaisePropertyChanged("UfStateRule");
				}
			}
		}
		#endregion Atributos da BusinessRules

		#endregion
    }

    #endregion


	#region Client Services Provider

	/// <summary>
	/// Wraps one existing domain service so it can be handed to code that asks an IServiceProvider
	/// for services.
	/// </summary>
	public class MidCadastroLogoDSServiceProvider : IServiceProvider
	{
		private MidCadastroLogoDSDomainService instance;

		public MidCadastroLogoDSServiceProvider(MidCadastroLogoDSDomainService serviceInstance)
		{
			// Stores the given reference as passed, with no null check, so GetService returns
			// exactly this value for the lifetime of the provider.
			this.instance = serviceInstance;
		}

		public object GetService(Type serviceType)
		{
			// The requested type is ignored. Any serviceType, including one unrelated to the
			// domain service, gets the same stored instance, or null if null was passed to the
			// constructor.
			return this.instance;
		}
	}
	#endregion
}

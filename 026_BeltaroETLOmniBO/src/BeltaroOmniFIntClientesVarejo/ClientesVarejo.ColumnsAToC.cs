/*
 * Narrows a ClientesVarejo query to the customer rows whose FiltroRep and TabelaRep pair appears
 * in the repository log for the OMNI_CLIENTES_VAREJO table, using the read time, version and page
 * size held in an "Exporting" search entry. It also declares the first block of entity columns,
 * from Aniversario to ChecksumOrigem. Each of them maps to a CLIENTES_VAREJO column and shares one
 * setter sequence: compare, validate, raise changing, store, raise changed. OnObsChanged switches
 * the Obs text between a marker-prefixed Base64 form and plain ASCII text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Omni.Stage.ERP.EDM;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo
{
	#region BeltaroOmniFIntClientesVarejoDomainService:LxStatusOmni DomainService
	#region FPAttr
	/// <summary>
	///Entidade relativa à visão ClientesVarejo, pertencente ao Domínio BeltaroOmniFIntClientesVarejoDomainService:LxStatusOmni.
	///A entidade ClientesVarejo descreve a estrutura das tabelas do banco de dados do EDM usados para compor os dados dos 
	///clientes varejos a serem enviados aos AD para carga em tabelas do DataWarehouse.
	///A criação de FiltroRep está associada ao LxFilial e a criação de TabelaRep está associado ao segmento de carga.Os campos TabelaRep e FiltroRep, que descrevem a origem da carga de varejo, são preenchidos pela lógica da Publicação da Visão na classe Customizada e no Repositório são os campos chaves na atualização/inserção.
	/// </summary>
    #region Entity Class
	public partial class ClientesVarejo : Entity
	{
        /// <summary>
        /// Rewrites the query passed by ref instead of returning a new one, so the caller's
        /// IQueryable is the composed query afterwards. Only the expression tree is built here;
        /// nothing runs against the database until the caller enumerates it. Without an "Exporting"
        /// entry in searchList, the query is left exactly as it came in.
        /// </summary>
        public static void OnSearching(ref IQueryable<ClientesVarejo> searchDefinition, bool noAssociations,
			List<EntitySearch> searchList)
		{
			// The entity context is read by reflection from the query's "Context" property. The
			// "as" cast yields null if that property holds another type, and the repository query
			// below then fails when it dereferences it.
			var context =
				searchDefinition.GetPropertyValue("Context") as ExtendedOmni_Stage_ERP;

			// Only the first search entry named "Exporting" counts; any later entries with that
			// name are ignored.
			var exportingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

			// top stays 0 when there is no exporting entry, but in that case the join below is
			// skipped as well, so this default never reaches Take.
			int top = 0;
			if (!exportingSearch.IsNullOrEmpty())
			{
				// The direct (int) cast unboxes, so PAGINACAO_TAKE must hold an int; a null or a
				// long value throws instead of being converted. A value of 0 makes Take(0) yield
				// no groups, so the join returns no customers at all.
				top = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
			}

			// Tested a second time, so the read-time and version filter is applied under the same
			// condition as the page size above.
			if (!exportingSearch.IsNullOrEmpty())
			{
				// Both values are cast directly, so DATA_HORA_CRIACAO must hold a DateTime and
				// VERSAO a string, or the cast throws before any query is built.
				DateTime dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				// Version matching is exact equality. For example, a log row with version "2" is
				// not selected for a search that asks for version "2.0".
				string versao = (string)exportingSearch.GetExpressionValue("VERSAO", 1);

				// Selects the log rows for the OMNI_CLIENTES_VAREJO table that were created at or
				// before the read time and match the exact version. Grouping by filter and
				// table collapses repeated log entries, so each source appears only once in a
				// batch.
				var repositorios = from repositorio in context.LJ_ETL_REPOSITORIO
								   where repositorio.TABELA == "OMNI_CLIENTES_VAREJO"
								       && repositorio.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
				                       && repositorio.VERSAO == versao
								   orderby repositorio.ID
								   group repositorio by new { FiltroRep = repositorio.FILTRO, TabelaRep = repositorio.TABELA } into rg
								   select new { FILTRO = rg.Key.FiltroRep, TABELA = rg.Key.TabelaRep };

				// The join is on FiltroRep and TabelaRep, the same keys the groups use, so each
				// customer row matches at most one group. Take(top) limits the number of groups, not the
				// number of customers, so one group can bring in many rows.
				searchDefinition = (from transInfo in searchDefinition
									 join repositorio in repositorios.Take(top)
										 on new { transInfo.FiltroRep, transInfo.TabelaRep }
										 equals new { FiltroRep = repositorio.FILTRO, TabelaRep = repositorio.TABELA }
									 select transInfo);

			}
		}

		#region Auxiliar Methods

		/// <summary>
		/// Toggles the stored Obs text between its encoded and plain forms on each call. It writes
		/// the backing field _Obs directly, so it raises no change notifications of its own. Null
		/// or empty text is left untouched.
		/// </summary>
		private void OnObsChanged()
		{
			if (!Obs.IsNullOrEmpty())
				try
				{
					byte[] decbuff;
					// The marker prefix identifies text that is already encoded. Any other text is
					// taken to be plain and gets encoded.
					if (Obs.StartsWith("__{||}__"))
					{
						// Replace removes every occurrence of the marker, not just the leading
						// one, before the Base64 decode. Bytes are read back as ASCII, so any byte
						// above 127 turns into "?".
						decbuff = Convert.FromBase64String(Obs.Replace("__{||}__", ""));
						string decodedConnectionString = Encoding.ASCII.GetString(decbuff);
						_Obs = decodedConnectionString;

					}
					else
					{
						// Encoding.ASCII maps characters outside 7-bit ASCII to "?" before
						// encoding. An accented character therefore does not survive a later
						// decode.
						decbuff = Encoding.ASCII.GetBytes(Obs);
						string encondeConnectionString = Convert.ToBase64String(decbuff);
						_Obs = "__{||}__" + encondeConnectionString;
					}
				}
				catch
				{
					// A FormatException from invalid Base64 after the marker lands here, and the
					// current Obs value is written back in place of a decoded one.
					_Obs = Obs;
				}
		}


	#endregion
		#endregion
        #region Entity Fields

        /// <summary>
        /// Nullable date mapped to CLIENTES_VAREJO.ANIVERSARIO and shown with the short date format
        /// "d". Every property in this block has EmitDefaultValue = true, so null values are still
        /// written when serialized.
        /// </summary>
        [DataMember(Name = "Aniversario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Aniversario", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"",
            ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ANIVERSARIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ANIVERSARIO")]
        public DateTime? Aniversario
        {
            get
            {
                return _Aniversario;
            }
            set
            {
                // The lifted comparison on DateTime? treats two nulls as equal. Assigning the
                // current value again raises no events and skips validation.
                if (_Aniversario != value)
                {
                    // Validation runs before the changing notification and before the store. The
                    // field keeps its old value if validation rejects the new one by throwing.
                    ValidateProperty("Aniversario", value);
                    RaiseDataMemberChanging("Aniversario");
                    _Aniversario = value;
                    RaiseDataMemberChanged("Aniversario");
                }
            }
        }


        /// <summary>
        /// The BeltaroStringLength of 25 matches Precision[25:0] in the FunctionalPoint metadata.
        /// Both limits have to change together if the column size changes.
        /// </summary>
        [DataMember(Name = "Apelido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Apelido", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"",
            ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.APELIDO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.APELIDO")]
        public string Apelido
        {
            get
            {
                return _Apelido;
            }
            set
            {
                if (_Apelido != value)
                {
                    ValidateProperty("Apelido", value);
                    RaiseDataMemberChanging("Apelido");
                    _Apelido = value;
                    RaiseDataMemberChanged("Apelido");
                }
            }
        }


        /// <summary>
        /// String column of up to 35 characters, mapped to CLIENTES_VAREJO.BAIRRO. String != is a
        /// value comparison, so assigning an equal string raises no events.
        /// </summary>
        [DataMember(Name = "Bairro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Bairro", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"",
            ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(35)]
        [FunctionalPoint(@"Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.BAIRRO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.BAIRRO")]
        public string Bairro
        {
            get
            {
                return _Bairro;
            }
            set
            {
                if (_Bairro != value)
                {
                    ValidateProperty("Bairro", value);
                    RaiseDataMemberChanging("Bairro");
                    _Bairro = value;
                    RaiseDataMemberChanged("Bairro");
                }
            }
        }


        /// <summary>
        /// The only required column in this block: IsRequired = true makes DataContractSerializer
        /// reject incoming data that lacks the member. It pairs with BeltaroRequired and
        /// IsNull[false]. The property is a non-nullable DateTime, so an unset value is
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember(Name = "Cadastramento", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Cadastramento", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"",
            ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CADASTRAMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CADASTRAMENTO")]
        public System.DateTime Cadastramento
        {
            get
            {
                return _Cadastramento;
            }
            set
            {
                // Plain DateTime equality compares ticks only and ignores Kind. A value that
                // differs only in Kind is therefore treated as unchanged.
                if (_Cadastramento != value)
                {
                    ValidateProperty("Cadastramento", value);
                    RaiseDataMemberChanging("Cadastramento");
                    _Cadastramento = value;
                    RaiseDataMemberChanged("Cadastramento");
                }
            }
        }


        /// <summary>
        /// Nullable string of up to 25 characters, mapped to CLIENTES_VAREJO.CARTAO_AFINIDADE. Its
        /// display name carries a space, while the DataMember name does not.
        /// </summary>
        [DataMember(Name = "CartaoAfinidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Cartao Afinidade", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"",
            ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CARTAO_AFINIDADE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CARTAO_AFINIDADE")]
        public string CartaoAfinidade
        {
            get
            {
                return _CartaoAfinidade;
            }
            set
            {
                if (_CartaoAfinidade != value)
                {
                    ValidateProperty("CartaoAfinidade", value);
                    RaiseDataMemberChanging("CartaoAfinidade");
                    _CartaoAfinidade = value;
                    RaiseDataMemberChanged("CartaoAfinidade");
                }
            }
        }


        /// <summary>
        /// Limited to 10 characters by both BeltaroStringLength and Precision[10:0]. Longer input
        /// is left for ValidateProperty to handle.
        /// </summary>
        [DataMember(Name = "Celular", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Celular", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"",
            ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CELULAR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CELULAR")]
        public string Celular
        {
            get
            {
                return _Celular;
            }
            set
            {
                if (_Celular != value)
                {
                    ValidateProperty("Celular", value);
                    RaiseDataMemberChanging("Celular");
                    _Celular = value;
                    RaiseDataMemberChanged("Celular");
                }
            }
        }


        /// <summary>
        /// The length of 9 leaves room for an eight-digit postal code with a separator. This is a
        /// size limit only; no Mask or MaskType is set.
        /// </summary>
        [DataMember(Name = "Cep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Cep", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"",
            ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(9)]
        [FunctionalPoint(@"Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CEP]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CEP")]
        public string Cep
        {
            get
            {
                return _Cep;
            }
            set
            {
                if (_Cep != value)
                {
                    ValidateProperty("Cep", value);
                    RaiseDataMemberChanging("Cep");
                    _Cep = value;
                    RaiseDataMemberChanged("Cep");
                }
            }
        }


        /// <summary>
        /// Nullable int shown as a NumericTextBox, mapped to CLIENTES_VAREJO.CHECKSUM_ORIGEM.
        /// Precision[12:0] is metadata only: an int holds at most 10 digits, so the property itself
        /// cannot carry 12.
        /// </summary>
        [DataMember(Name = "ChecksumOrigem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Checksum Origem", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"",
            ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CHECKSUM_ORIGEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CHECKSUM_ORIGEM")]
        public int? ChecksumOrigem
        {
            get
            {
                return _ChecksumOrigem;
            }
            set
            {
                // The lifted != on int? treats null and 0 as different. Changing the value from
                // null to 0 therefore raises both notifications.
                if (_ChecksumOrigem != value)
                {
                    ValidateProperty("ChecksumOrigem", value);
                    RaiseDataMemberChanging("ChecksumOrigem");
                    _ChecksumOrigem = value;
                    RaiseDataMemberChanged("ChecksumOrigem");
                }
            }
        }

        #endregion
    }
	#endregion

	#endregion
}

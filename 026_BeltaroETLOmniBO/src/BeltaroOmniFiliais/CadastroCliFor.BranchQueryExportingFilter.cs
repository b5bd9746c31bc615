/*
 * Narrows a query of CadastroCliFor entities to the rows listed in the ETL repository, and
 * declares a group of that entity's change-tracked properties. OnSearching reads a page size, a
 * read time and a version from the search entry named Exporting. It builds a grouped subquery over
 * LJ_ETL_REPOSITORIO and joins it back on the FiltroRep and TabelaRep pair. Nothing is fetched
 * there: the caller's query is replaced through the ref parameter and runs when the caller
 * enumerates it. Every property setter follows one order: compare, validate, raise changing,
 * store, raise changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Omni.Stage.ERP.EDM;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    public partial class CadastroCliFor : Entity
    {
		/// <summary>
		/// Only the search entry whose EntityName is exactly Exporting is used; other entries in
		/// searchList are ignored here. With no such entry the query comes back unchanged, so
		/// callers get the same rows they would have had without this hook. The reassignment only
		/// composes expressions, so database errors appear when the caller enumerates the result,
		/// not during this call.
		/// </summary>
		public static void OnSearching(ref IQueryable<CadastroCliFor> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The repository set is read from this context while the query is being built, so the
			// incoming query must expose a Context that is an ExtendedOmni_Stage_ERP; the as cast
			// gives null for any other type.
			ExtendedOmni_Stage_ERP context = searchDefinition.GetPropertyValue("Context") as ExtendedOmni_Stage_ERP ;
			// FirstOrDefault yields null when no entry has that name, and the guards below test
			// for that.
			var exporting = searchList.FirstOrDefault( e => e.EntityName == "Exporting" );
			// Stays 0 only when there is no Exporting entry, and in that case the join that would
			// use it is never built.
			var take = 0;
			if( !exporting.IsNullOrEmpty() )
			{
			    // The value is cast straight to int, so the condition stored under PAGINACAO_TAKE
			    // must supply an int. A value of 0 or less makes Take keep no repository keys, so
			    // the joined query then returns no entities at all.
			    take = (int)(exporting.GetExpressionValue("PAGINACAO_TAKE", 1));
			}
            
			// The read time and version come from the same Exporting entry that supplied the page
			// size.
			if( !exporting.IsNullOrEmpty() )
			{                
				// Both values are cast directly, so DATA_HORA_CRIACAO must hold a DateTime and
				// VERSAO a string; a null read time throws at this cast instead of matching
				// nothing.
				var dtHrLeituraRepositorio = (DateTime)(exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1));
				var versao = (string)(exporting.GetExpressionValue("VERSAO", 1));
				
				// Repository rows are restricted to this table, to rows created at or before the
				// read time (inclusive), and to the exact version. They are then grouped, so
				// repeated rows with the same FILTRO and TABELA count once toward Take, whatever
				// their ID_ETL_TIPO. For example, 5 matching rows that form 3 distinct keys, with
				// take = 2, leave 2 keys. Because the group key is the join key, each entity
				// appears at most once.
				searchDefinition = from entity0 in searchDefinition
		           join rep in (from entityA0 in context.LJ_ETL_REPOSITORIO
		            where entityA0.TABELA == @"OMNI_CADASTRO_CLI_FOR"
		                  &&
		                  entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
		                  &&
		                  entityA0.VERSAO == versao
		            orderby entityA0.ID
		            group entityA0 by new{FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA} into rg0
		            select new {
			                // Only the two key columns are projected, so ID_ETL_TIPO and the other
			                // repository columns never reach the join and cannot multiply the
			                // entity rows.
			                FILTRO = rg0.Key.FiltroRep, 
			                TABELA = rg0.Key.TabelaRep 
		                }).Take(take)
		           on new
		           {
		               // C# joins anonymous types only when their member names, order and types
		               // agree, so the repository side below must keep exactly these two names in
		               // this order.
		               entity0.FiltroRep,
		               entity0.TabelaRep
		           } equals 
		           new
		           {
		               // The renaming here makes the two anonymous keys compatible. Because the
		               // subquery fixes TABELA to OMNI_CADASTRO_CLI_FOR, an entity survives only
		               // if its TabelaRep equals that string and its FiltroRep equals one of the
		               // kept FILTRO values.
		               FiltroRep = rep.FILTRO,
		               TabelaRep = rep.TABELA
		           }
		           select entity0;
			}
			
		}

        /// <summary>
        /// There are no comments for AceitaAgruparFatura in the schema.
        /// </summary>
                [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        // Original type: System.Nullable<short>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "CADASTRO_CLI_FOR.ACEITA_AGRUPAR_FATURA")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Aceita Agrupar Fatura", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "AceitaAgruparFatura", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[6:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[NumericTextBox];" + 
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
						"FilterDataKey[CADASTRO_CLI_FOR.ACEITA_AGRUPAR_FATURA]" 
		)]
		public 
        	System.Nullable<short>

			 AceitaAgruparFatura 
        {
            // Returns the stored value as it is; nothing is substituted, so a row without a value
            // reads as null.
            get
            {
                return this._AceitaAgruparFatura;
            }
            set
            {
                // The lifted != treats two nulls as equal and null against any number as
                // different. Setting null over null raises nothing, while clearing a stored value
                // raises both notifications.
                if ((this._AceitaAgruparFatura != value))
                {
                    // Validation runs before anything changes; if it throws, the field keeps its
                    // old value and neither notification is raised.
                    ValidateProperty("AceitaAgruparFatura", value);
                    // Changing is raised while the old value is still in place and Changed only
                    // after the store, so listeners see the before and after states in that order.
                    this.RaiseDataMemberChanging("AceitaAgruparFatura");
                    this._AceitaAgruparFatura = value;
                    this.RaiseDataMemberChanged("AceitaAgruparFatura");
                }
            }
        }

        /// <summary>
        /// There are no comments for AceitaDiasFixo in the schema.
        /// </summary>
                [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        // Original type: bool
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "CADASTRO_CLI_FOR.ACEITA_DIAS_FIXO")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [DisplayAttribute(Name = @"Aceita Dias Fixo", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(IsRequired=true, Name = "AceitaDiasFixo", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[false];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[CheckBox];" + 
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
						"FilterDataKey[CADASTRO_CLI_FOR.ACEITA_DIAS_FIXO]" 
		)]
		public 
        	bool

			 AceitaDiasFixo 
        {
            // Non-nullable, and its metadata agrees: BeltaroRequired, DataMember IsRequired and
            // IsNull[false]. It always reads as true or false.
            get
            {
                return this._AceitaDiasFixo;
            }
            set
            {
                // Only true and false pass through this comparison, so unlike the nullable fields
                // this one can never be cleared.
                if ((this._AceitaDiasFixo != value))
                {
                    ValidateProperty("AceitaDiasFixo", value);
                    this.RaiseDataMemberChanging("AceitaDiasFixo");
                    this._AceitaDiasFixo = value;
                    this.RaiseDataMemberChanged("AceitaDiasFixo");
                }
            }
        }

        /// <summary>
        /// There are no comments for AgrupamentoItens in the schema.
        /// </summary>
                [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        // Original type: System.Nullable<short>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "CADASTRO_CLI_FOR.AGRUPAMENTO_ITENS")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Agrupamento Itens", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "AgrupamentoItens", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[6:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[NumericTextBox];" + 
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
						"FilterDataKey[CADASTRO_CLI_FOR.AGRUPAMENTO_ITENS]" 
		)]
		public 
        	System.Nullable<short>

			 AgrupamentoItens 
        {
            get
            {
                return this._AgrupamentoItens;
            }
            set
            {
                // The setter applies no range check of its own, so any short value, negative ones
                // included, reaches ValidateProperty unchanged.
                if ((this._AgrupamentoItens != value))
                {
                    ValidateProperty("AgrupamentoItens", value);
                    this.RaiseDataMemberChanging("AgrupamentoItens");
                    this._AgrupamentoItens = value;
                    this.RaiseDataMemberChanged("AgrupamentoItens");
                }
            }
        }

        /// <summary>
        /// There are no comments for Aniversario in the schema.
        /// </summary>
                [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        // Original type: System.Nullable<System.DateTime>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "CADASTRO_CLI_FOR.ANIVERSARIO")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Aniversario", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Aniversario", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[10:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[d];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[DateTimeTextBox];" + 
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
						"FilterDataKey[CADASTRO_CLI_FOR.ANIVERSARIO]" 
		)]
		public 
        	System.Nullable<System.DateTime>

			 Aniversario 
        {
            get
            {
                return this._Aniversario;
            }
            set
            {
                // DateTime equality compares ticks only, so a new value that differs just in Kind
                // counts as unchanged and is neither stored nor announced.
                if ((this._Aniversario != value))
                {
                    ValidateProperty("Aniversario", value);
                    this.RaiseDataMemberChanging("Aniversario");
                    this._Aniversario = value;
                    this.RaiseDataMemberChanged("Aniversario");
                }
            }
        }

        /// <summary>
        /// There are no comments for AtualizacaoExportar in the schema.
        /// </summary>
                [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        // Original type: System.Nullable<System.DateTime>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "CADASTRO_CLI_FOR.ATUALIZACAO_EXPORTAR")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Atualizacao Exportar", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "AtualizacaoExportar", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[10:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[d];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[DateTimeTextBox];" + 
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
						"FilterDataKey[CADASTRO_CLI_FOR.ATUALIZACAO_EXPORTAR]" 
		)]
		public 
        	System.Nullable<System.DateTime>

			 AtualizacaoExportar 
        {
            get
            {
                return this._AtualizacaoExportar;
            }
            set
            {
                // The same nullable-date rules apply as for Aniversario: null over null is no
                // change, and a date replacing null raises both notifications.
                if ((this._AtualizacaoExportar != value))
                {
                    ValidateProperty("AtualizacaoExportar", value);
                    this.RaiseDataMemberChanging("AtualizacaoExportar");
                    this._AtualizacaoExportar = value;
                    this.RaiseDataMemberChanged("AtualizacaoExportar");
                }
            }
        }

        /// <summary>
        /// There are no comments for Bairro in the schema.
        /// </summary>
                [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        // Original type: string
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "CADASTRO_CLI_FOR.BAIRRO")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Bairro", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Bairro", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[25:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[TextBox];" + 
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
						"FilterDataKey[CADASTRO_CLI_FOR.BAIRRO]" 
		)]
		[BeltaroStringLength(25)]
		public 
        	string

			 Bairro 
        {
            get
            {
                return this._Bairro;
            }
            set
            {
                // String != compares contents ordinally, so an equal string raises nothing, while
                // a difference in case or trailing spaces counts as a change. An empty string and
                // null are different values here.
                if ((this._Bairro != value))
                {
                    // The limit of 25 comes from BeltaroStringLength and matches Precision[25:0];
                    // the setter itself neither trims nor truncates before validating.
                    ValidateProperty("Bairro", value);
                    this.RaiseDataMemberChanging("Bairro");
                    this._Bairro = value;
                    this.RaiseDataMemberChanged("Bairro");
                }
            }
        }

        /// <summary>
        /// There are no comments for Banco in the schema.
        /// </summary>
                [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        // Original type: string
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "CADASTRO_CLI_FOR.BANCO")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Banco", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Banco", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[5:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[TextBox];" + 
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
						"FilterDataKey[CADASTRO_CLI_FOR.BANCO]" 
		)]
		[BeltaroStringLength(5)]
		public 
        	string

			 Banco 
        {
            get
            {
                return this._Banco;
            }
            set
            {
                // Same ordinal string comparison as Bairro. Here the declared length is 5,
                // matching Precision[5:0].
                if ((this._Banco != value))
                {
                    ValidateProperty("Banco", value);
                    this.RaiseDataMemberChanging("Banco");
                    this._Banco = value;
                    this.RaiseDataMemberChanged("Banco");
                }
            }
        }

        /// <summary>
        /// There are no comments for Cadastramento in the schema.
        /// </summary>
                [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        // Original type: System.DateTime
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "CADASTRO_CLI_FOR.CADASTRAMENTO")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [DisplayAttribute(Name = @"Cadastramento", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(IsRequired=true, Name = "Cadastramento", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[10:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[false];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[d];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[DateTimeTextBox];" + 
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
						"FilterDataKey[CADASTRO_CLI_FOR.CADASTRAMENTO]" 
		)]
		public 
        	System.DateTime

		 Cadastramento 
        {
            // Non-nullable and marked required in three places, so it always returns a DateTime
            // value and never null.
            get
            {
                return this._Cadastramento;
            }
            set
            {
                // Compared by ticks as for the nullable dates, so a Kind-only difference is
                // ignored, and the field can never be set to null.
                if ((this._Cadastramento != value))
                {
                    ValidateProperty("Cadastramento", value);
                    this.RaiseDataMemberChanging("Cadastramento");
                    this._Cadastramento = value;
                    this.RaiseDataMemberChanged("Cadastramento");
                }
            }
        }

    }
}

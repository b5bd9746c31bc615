/*
 * Declares an entity over the DADOS_CADASTRO_XML_NFE table, keyed by CHAVE_NFE and marked not
 * updatable, together with a search hook that narrows its query during an export. OnSearching
 * takes an IQueryable of these entities and a list of EntitySearch filters. When an Exporting
 * filter is present and its CARGA flag is false, it joins the query to LJ_ETL_REPOSITORIO rows
 * chosen by version and creation time, so only entities whose FiltroRep and TabelaRep match a
 * repository pair survive. CreateMetaDataMaps adds one property-to-column map for each persisted
 * property, and every data property setter validates and raises change events around the write.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;


    /// <summary>
    /// The class attributes carry the identity rules. CHAVE_NFE is the only primary key,
    /// IsUpdatable is false, and the EdmEntityName in the FunctionalPoint string matches the entity
    /// set that CreateMetaDataMaps looks up. The injected client-side snippet named GetIdentity
    /// replaces a null key field with String.Empty, the same normalization the ChaveNfe getter
    /// performs here, so a missing key shows up as an empty string rather than null.
    /// </summary>
    [System.Serializable()]
    [DataContract(IsReference=false, Name="DadosCadastroXmlNfe")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="DADOS_CADASTRO_XML_NFE.CHAVE_NFE", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[DadosCadastroXmlNfe];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[DADOS_CADASTRO_XML_NFE];EdmParentEntityName[];IsIQueryable[true]")]
    [Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", @"
            if (_chaveNfe == null) _chaveNfe =  String.Empty;")]
    public class DadosCadastroXmlNfe : Entity
    {
        
        /// <summary>
        /// Rewrites searchDefinition through its ref parameter and returns nothing, so the caller
        /// reads the narrowed query back from its own variable. No database work happens here,
        /// because the LINQ operators only compose an expression that runs when the caller
        /// enumerates the result. The filters decide the path: with no Exporting entry, or when
        /// that entry's CARGA flag is true, the query stays exactly as received, and only CARGA
        /// false appends the repository join.
        /// </summary>
        public static void OnSearching(ref IQueryable<DadosCadastroXmlNfe> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The repository set is reached through the value that GetPropertyValue returns for
            // the query's Context. The as cast yields null when that value is not an
            // ExtendedPOS9502, and the export branch dereferences edmExtended, so the join path
            // needs a context of this type.
            Beltaro.POS9502.EDM.ExtendedPOS9502 edmExtended = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9502.EDM.ExtendedPOS9502;
    
            // Only the first EntitySearch whose EntityName is Exporting is used, because
            // FirstOrDefault stops at the first match and ignores later entries with that name. A
            // null searchList short-circuits through the null-conditional operator to null, and a
            // list without a match also yields null, so both reach the IsNullOrEmpty checks below
            // as a null entry.
            Beltaro.Tools.EntitySearch exportingFilters = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // These defaults only hold while no Exporting entry exists. Whenever one is present,
            // both are overwritten before use, and the join branch also requires that entry, so
            // the default 0 never reaches Take.
            bool isFieldControl = false;
            int takeAmount = 0;
            
            if (!exportingFilters.IsNullOrEmpty())
            {
                // Both reads unbox whatever GetExpressionValue returns for the name with 1 as its
                // second argument. A null result makes the bool or int cast throw
                // NullReferenceException, and a value boxed as another type, such as a long for
                // PAGINACAO_TAKE, throws InvalidCastException, since unboxing demands the exact
                // type.
                isFieldControl = (bool)exportingFilters.GetExpressionValue("CARGA", 1);
                // takeAmount becomes the page size for Take in the repository query. Example:
                // PAGINACAO_TAKE 50 lets at most 50 distinct FILTRO and TABELA pairs take part in
                // the join. A value of 0 keeps no pairs, so the join then removes every entity
                // from the result.
                takeAmount = (int)exportingFilters.GetExpressionValue("PAGINACAO_TAKE", 1);
            }


            // The join applies only when an Exporting entry exists and its CARGA flag is false.
            // With CARGA true, takeAmount has been read but is not used, and searchDefinition
            // passes through unfiltered. Example: CARGA false with PAGINACAO_TAKE 100 restricts
            // the result to entities matching up to 100 repository pairs.
            if (!exportingFilters.IsNullOrEmpty() && !isFieldControl)
            {
                // VERSAO and DATA_HORA_CRIACAO are read only inside this branch, so a request with
                // CARGA true does not need them. The string cast passes a null result through as
                // null, while the DateTime cast throws on null like the casts above.
                var VersaoDe = (string)exportingFilters.GetExpressionValue("VERSAO", 1);
                var DtHrLeituraRepositorio = (DateTime)exportingFilters.GetExpressionValue("DATA_HORA_CRIACAO", 1);

                // The repository rows must name this table, carry a DATA_HORA_CRIACAO at or before
                // DtHrLeituraRepositorio, and have a VERSAO equal to VersaoDe; a row created one
                // tick after the cutoff is left out. The projection keeps only FILTRO and TABELA,
                // and because every row already passed the TABELA test, the surviving pairs differ
                // only in FILTRO. Example: rows with FILTRO values a, b and a, all for this table,
                // reduce to the two pairs a and b before Take limits their count.
                var repositorios = (from n in edmExtended.LJ_ETL_REPOSITORIO
                                                where n.TABELA == "DADOS_CADASTRO_XML_NFE" &&
                                                n.DATA_HORA_CRIACAO <= DtHrLeituraRepositorio &&
                                                n.VERSAO == VersaoDe
                                                orderby n.ID
                                                select new
                                                {
                                                    // Grouping on filter and table collapses
                                                    // repeated repository entries into one. Without it,
                                                    // the inner join would emit the same entity once per
                                                    // duplicate entry, also for entries that differ only
                                                    // in ID_ETL_TIPO. Worked example: 5 entries, two of them
                                                    // identical in both fields, give 4 groups, and
                                                    // with a page size of 3, Take keeps 3 of those 4.
                                                    FiltroRep = n.FILTRO,
                                                    TabelaRep = n.TABELA
                                                })
                                                .GroupBy(e=> new { FiltroRep = e.FiltroRep,TabelaRep = e.TabelaRep})
                                                .Select(e => new {
                                                        FILTRO = e.Key.FiltroRep,
                                                        TABELA = e.Key.TabelaRep
                                                    })
                                                .Take(takeAmount);
    
                // An equals clause in a join needs the same anonymous type on both sides, so the
                // right-hand key renames FILTRO and TABELA to FiltroRep and TabelaRep in the same
                // order as the left-hand key. Example: an entity whose FiltroRep equals some
                // repository FILTRO and whose TabelaRep equals DADOS_CADASTRO_XML_NFE is kept, and
                // one whose FiltroRep matches no selected pair is dropped. Assigning to the ref
                // parameter replaces the caller's query with this joined one.
                searchDefinition = from entity0 in searchDefinition
                                        join entity1 in repositorios on new { entity0.FiltroRep, entity0.TabelaRep } equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                                        where entity1.TABELA == entity0.TabelaRep
                                        select entity0;
            }
        }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public DadosCadastroXmlNfe()
        {
        }

        /// <summary>
        /// Starts from the list the base class builds and either reuses its entry for
        /// POS9502.DADOS_CADASTRO_XML_NFE or creates one. It then appends property maps to that
        /// entry and returns the same list. Each map pairs a Source, the property name on this
        /// class, with a Target column name. The 26 maps cover every data property except FiltroRep
        /// and TabelaRep, which get no map here.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var edmMetaDatasExtension = base.CreateMetaDataMaps();

            // The lookup compares QualifiedEntitySetName exactly, so this string must match the
            // one used in the maps below. A different spelling would miss an existing entry and
            // add a second one. FirstOrDefault gives null when the base list has no such entry.
            EdmEntityMetaData edmEntityMetaData = edmMetaDatasExtension.Where(e => e.QualifiedEntitySetName == "POS9502.DADOS_CADASTRO_XML_NFE").FirstOrDefault();
            
            // When the base supplies no entry, a new one is built for the DADOS_CADASTRO_XML_NFE
            // EDM type with CheckExistence set and added to the list. The maps below then always
            // have an entry to attach to, whichever way it was obtained.
            if (edmEntityMetaData == null)
            {
                edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData()
                { 
						EdmEntityType = typeof(Beltaro.POS9502.EDM.DADOS_CADASTRO_XML_NFE),
						QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
						CheckExistence = true
					};
                edmMetaDatasExtension.Add(edmEntityMetaData);
            }

            // Every map here shares the same QualifiedEntitySetName and RelationPropertyName and
            // has IsFK false. IsKey is false in all but the ChaveNfe map. Example: Source Uf with
            // Target UF ties the Uf property to the UF column.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "Uf",
					Target = "UF",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            // In each map, Target is the Source name split at its capital letters, written in
            // upper case and joined with underscores. Cep becomes CEP, and further down,
            // EntregaCodMunicipioIbge becomes ENTREGA_COD_MUNICIPIO_IBGE.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "Cep",
					Target = "CEP",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "RgIe",
					Target = "RG_IE",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "Bairro",
					Target = "BAIRRO",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "Cidade",
					Target = "CIDADE",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "Filial",
					Target = "FILIAL",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "Numero",
					Target = "NUMERO",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "Endereco",
					Target = "ENDERECO",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "NfSaida",
					Target = "NF_SAIDA",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "SerieNf",
					Target = "SERIE_NF",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            // This is the only map with IsKey true, matching the Key attribute on ChaveNfe and the
            // PrimaryKeys declared on the class. It is also the only map that sets TargetKeyName,
            // here to an empty string.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "ChaveNfe",
					Target = "CHAVE_NFE",
					TargetKeyName = "",
					IsKey = true,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "EntregaUf",
					Target = "ENTREGA_UF",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "NfEntrada",
					Target = "NF_ENTRADA",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "Complemento",
					Target = "COMPLEMENTO",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "NomeClifor",
					Target = "NOME_CLIFOR",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "RazaoSocial",
					Target = "RAZAO_SOCIAL",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "EntregaBairro",
					Target = "ENTREGA_BAIRRO",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "EntregaCidade",
					Target = "ENTREGA_CIDADE",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "EntregaNumero",
					Target = "ENTREGA_NUMERO",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "EntregaEndereco",
					Target = "ENTREGA_ENDERECO",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "SerieNfEntrada",
					Target = "SERIE_NF_ENTRADA",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            // LxStatusXmlNfe is the only nullable integer among the mapped properties; the map
            // itself records no type, only the two names.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "LxStatusXmlNfe",
					Target = "LX_STATUS_XML_NFE",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "CodMunicipioIbge",
					Target = "COD_MUNICIPIO_IBGE",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "EntregaComplemento",
					Target = "ENTREGA_COMPLEMENTO",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            // DataParaTransferencia is the only date-valued property mapped; like the others, its
            // map holds just names and flags.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "DataParaTransferencia",
					Target = "DATA_PARA_TRANSFERENCIA",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});
            
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{
					Source = "EntregaCodMunicipioIbge",
					Target = "ENTREGA_COD_MUNICIPIO_IBGE",
					IsKey = false,
					IsFK = false, 
                    QualifiedEntitySetName = "POS9502.DADOS_CADASTRO_XML_NFE",
					RelationPropertyName = "DADOS_CADASTRO_XML_NFE"});

            // The returned list is the instance from the base, now holding this entity's entry and
            // maps alongside whatever the base already put there.
            return edmMetaDatasExtension;
        }
    
    	/// <summary>
    	/// Calls only the base implementation, so property notifications raised by the state-rule
    	/// properties behave exactly as the base defines them.
    	/// </summary>
    	protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}
		
        #region OnAfterAdd... / OnBeforeDelete...
    
        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }
        
        #endregion
        
        #region Fields

        /// <summary>
        /// Backing fields for the data properties. Each starts as null, the Nullable ones as a null
        /// value, until a setter writes it.
        /// </summary>
        private System.String _Bairro;

        private System.String _Cep;

        /// <summary>
        /// This field can hold null, but when IsNullOrEmpty reports it null or empty, the ChaveNfe
        /// getter overwrites it with String.Empty on read.
        /// </summary>
        private System.String _ChaveNfe;

        private System.String _Cidade;

        private System.String _CodMunicipioIbge;

        private System.String _Complemento;

        /// <summary>
        /// A null value here means no date; any stored value keeps its time part.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;

        private System.String _Endereco;

        private System.String _EntregaBairro;

        private System.String _EntregaCidade;

        private System.String _EntregaCodMunicipioIbge;

        private System.String _EntregaComplemento;

        private System.String _EntregaEndereco;

        private System.String _EntregaNumero;

        private System.String _EntregaUf;

        private System.String _Filial;

        /// <summary>
        /// A null value is distinct from 0, and the setter treats a move between them as a change.
        /// </summary>
        private System.Nullable<System.Int32> _LxStatusXmlNfe;

        private System.String _NfEntrada;

        private System.String _NfSaida;

        private System.String _NomeClifor;

        private System.String _Numero;

        private System.String _RazaoSocial;

        private System.String _RgIe;

        private System.String _SerieNf;

        private System.String _SerieNfEntrada;

        private System.String _Uf;

        /// <summary>
        /// FiltroRep and TabelaRep values are what OnSearching compares against repository FILTRO
        /// and TABELA, so an entity reaches an export only when both match a selected pair.
        /// </summary>
        private System.String _FiltroRep;

        /// <summary>
        /// Backing field for TabelaRep, whose publication key is a literal table name rather than a
        /// column.
        /// </summary>
        private System.String _TabelaRep;
        
        /// <summary>
        /// One VisualStateRule holder exists for each of the 28 data properties, FiltroRep and
        /// TabelaRep included. They hold no row data, and their properties are marked XmlIgnore and
        /// IgnoreDataMember, so neither serializer writes them.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _BairroStateRule;
    
        private Beltaro.Tools.VisualStateRule _CepStateRule;
    
        private Beltaro.Tools.VisualStateRule _ChaveNfeStateRule;
    
        private Beltaro.Tools.VisualStateRule _CidadeStateRule;
    
        private Beltaro.Tools.VisualStateRule _CodMunicipioIbgeStateRule;
    
        private Beltaro.Tools.VisualStateRule _ComplementoStateRule;
    
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
    
        private Beltaro.Tools.VisualStateRule _EnderecoStateRule;
    
        private Beltaro.Tools.VisualStateRule _EntregaBairroStateRule;
    
        private Beltaro.Tools.VisualStateRule _EntregaCidadeStateRule;
    
        private Beltaro.Tools.VisualStateRule _EntregaCodMunicipioIbgeStateRule;
    
        private Beltaro.Tools.VisualStateRule _EntregaComplementoStateRule;
    
        private Beltaro.Tools.VisualStateRule _EntregaEnderecoStateRule;
    
        private Beltaro.Tools.VisualStateRule _EntregaNumeroStateRule;
    
        private Beltaro.Tools.VisualStateRule _EntregaUfStateRule;
    
        private Beltaro.Tools.VisualStateRule _FilialStateRule;
    
        private Beltaro.Tools.VisualStateRule _LxStatusXmlNfeStateRule;
    
        private Beltaro.Tools.VisualStateRule _NfEntradaStateRule;
    
        private Beltaro.Tools.VisualStateRule _NfSaidaStateRule;
    
        private Beltaro.Tools.VisualStateRule _NomeCliforStateRule;
    
        private Beltaro.Tools.VisualStateRule _NumeroStateRule;
    
        private Beltaro.Tools.VisualStateRule _RazaoSocialStateRule;
    
        private Beltaro.Tools.VisualStateRule _RgIeStateRule;
    
        private Beltaro.Tools.VisualStateRule _SerieNfStateRule;
    
        private Beltaro.Tools.VisualStateRule _SerieNfEntradaStateRule;
    
        private Beltaro.Tools.VisualStateRule _UfStateRule;
    
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
    
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
    
        #endregion
        
        #region Properties


        /// <summary>
        /// The attributes declare the rules the framework reads for this column: a 25-character
        /// limit, given both by BeltaroStringLength and by the Precision entry, and IsNull true, so
        /// null is allowed. FilterDataKey names DADOS_CADASTRO_XML_NFE.BAIRRO, the column this
        /// property maps to. With EmitDefaultValue true, a null value is still written by the data
        /// contract serializer, and XmlAttribute makes XmlSerializer write the value as an
        /// attribute.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.BAIRRO]")]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="Bairro", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.BAIRRO")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Bairro", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		public System.String Bairro
        {
            get
            {
                return this._Bairro;
            }
            set
            {
                // Writing the value already held returns here with no validation and no events.
                // String inequality compares contents, so assigning an equal but separate string
                // instance is also a no-op. Example: going from null to an empty string is a
                // change, because the two are unequal.
                if (_Bairro != value)
                {
                    // The order is fixed. ValidateProperty sees the new value while the field
                    // still holds the old one, RaiseDataMemberChanging fires before the write so
                    // anything it triggers still reads the old value, and RaiseDataMemberChanged
                    // fires after the write. If validation throws, the field and both events are
                    // skipped. Every data property setter below repeats these four steps.
                    ValidateProperty("Bairro", value);
                    RaiseDataMemberChanging("Bairro");
                    this._Bairro = value;
                    RaiseDataMemberChanged("Bairro");
                }
            }
        }
        

        /// <summary>
        /// Cep has a 9-character limit on a nullable column. FilterDataKey ties it to
        /// DADOS_CADASTRO_XML_NFE.CEP, the Target of its map. Display Order 2 places it right after
        /// Bairro in generated displays.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.CEP]")]
		[Beltaro.Tools.BeltaroStringLength(9)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="Cep", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.CEP")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Cep", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		public System.String Cep
        {
            get
            {
                return this._Cep;
            }
            set
            {
                // Example: assigning the text x twice raises the events only the first time,
                // because the second assignment finds equal text and returns.
                if (_Cep != value)
                {
                    ValidateProperty("Cep", value);
                    RaiseDataMemberChanging("Cep");
                    this._Cep = value;
                    RaiseDataMemberChanged("Cep");
                }
            }
        }
        

        /// <summary>
        /// This property is the entity's key: the Key attribute and the class-level PrimaryKeys
        /// both name CHAVE_NFE, BeltaroRequired and DataMember IsRequired mark it required, and the
        /// limit is 44 characters. It is the only data property whose FunctionalPoint sets
        /// IsAutomaticSequency true.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[44:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.CHAVE_NFE]")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroStringLength(44)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(IsRequired = true, Name="ChaveNfe", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.CHAVE_NFE")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Key()]
		[System.ComponentModel.DataAnnotations.Display(Name="Chave Nfe", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		public System.String ChaveNfe
        {
            get
            {
				// When IsNullOrEmpty reports the field null or empty, the getter stores
				// String.Empty directly in the field. Because this write bypasses the setter, it
				// raises no change events and skips validation. Example: given that null counts as
				// empty, a new instance reads ChaveNfe as an empty string.
				if (_ChaveNfe.IsNullOrEmpty()) { _ChaveNfe = String.Empty; }
                return this._ChaveNfe;
            }
            set
            {
                // The comparison uses the raw field, not the normalized getter value. On a fresh
                // instance still holding null, assigning an empty string counts as a change and
                // raises both events, while a second empty-string assignment returns early.
                if (_ChaveNfe != value)
                {
                    ValidateProperty("ChaveNfe", value);
                    RaiseDataMemberChanging("ChaveNfe");
                    this._ChaveNfe = value;
                    RaiseDataMemberChanged("ChaveNfe");
                }
            }
        }
        

        /// <summary>
        /// Cidade has a 35-character limit on a nullable column and maps to CIDADE. Its setter uses
        /// the same content comparison as Bairro, so an unchanged city name raises no events.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.CIDADE]")]
		[Beltaro.Tools.BeltaroStringLength(35)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="Cidade", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.CIDADE")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Cidade", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		public System.String Cidade
        {
            get
            {
                return this._Cidade;
            }
            set
            {
                if (_Cidade != value)
                {
                    ValidateProperty("Cidade", value);
                    RaiseDataMemberChanging("Cidade");
                    this._Cidade = value;
                    RaiseDataMemberChanged("Cidade");
                }
            }
        }
        

        /// <summary>
        /// This code is stored as a string, not a number, with a 10-character limit, so the setter
        /// compares text. Example: 0123 and 123 are different values, and switching between them
        /// raises both events. Maps to COD_MUNICIPIO_IBGE.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.COD_MUNICIPIO_IBGE]")]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="CodMunicipioIbge", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.COD_MUNICIPIO_IBGE")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Cod Municipio Ibge", Description="", Order=5, AutoGenerateField=true, GroupName="")]
		public System.String CodMunicipioIbge
        {
            get
            {
                return this._CodMunicipioIbge;
            }
            set
            {
                if (_CodMunicipioIbge != value)
                {
                    ValidateProperty("CodMunicipioIbge", value);
                    RaiseDataMemberChanging("CodMunicipioIbge");
                    this._CodMunicipioIbge = value;
                    RaiseDataMemberChanged("CodMunicipioIbge");
                }
            }
        }
        

        /// <summary>
        /// Complemento has a 60-character limit on a nullable column and maps to COMPLEMENTO;
        /// EntregaComplemento below has the same limit for its own column.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.COMPLEMENTO]")]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="Complemento", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.COMPLEMENTO")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Complemento", Description="", Order=6, AutoGenerateField=true, GroupName="")]
		public System.String Complemento
        {
            get
            {
                return this._Complemento;
            }
            set
            {
                if (_Complemento != value)
                {
                    ValidateProperty("Complemento", value);
                    RaiseDataMemberChanging("Complemento");
                    this._Complemento = value;
                    RaiseDataMemberChanged("Complemento");
                }
            }
        }
        

        /// <summary>
        /// This property is date-valued and nullable, with no string length attribute. Its
        /// FunctionalPoint names the d format, which is the short date pattern in .NET, and a
        /// DateTimeTextBox. The full DateTime, time part included, is what the setter stores and
        /// compares.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.DATA_PARA_TRANSFERENCIA]")]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.DATA_PARA_TRANSFERENCIA")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Data Para Transferencia", Description="", Order=7, AutoGenerateField=true, GroupName="")]
		public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // Nullable inequality is lifted. Null against null counts as equal and returns
                // early, null against any date counts as a change, and two dates that differ only
                // in their time part also count as a change.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        

        /// <summary>
        /// Endereco has a 90-character limit, the largest here, shared with EntregaEndereco and
        /// RazaoSocial. It is nullable and maps to ENDERECO.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.ENDERECO]")]
		[Beltaro.Tools.BeltaroStringLength(90)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="Endereco", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.ENDERECO")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Endereco", Description="", Order=8, AutoGenerateField=true, GroupName="")]
		public System.String Endereco
        {
            get
            {
                return this._Endereco;
            }
            set
            {
                if (_Endereco != value)
                {
                    ValidateProperty("Endereco", value);
                    RaiseDataMemberChanging("Endereco");
                    this._Endereco = value;
                    RaiseDataMemberChanged("Endereco");
                }
            }
        }
        

        /// <summary>
        /// EntregaBairro follows Bairro's rules for the ENTREGA_BAIRRO column: a 25-character
        /// limit, null allowed, and the same setter steps. Its Display Order is 9.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.ENTREGA_BAIRRO]")]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="EntregaBairro", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.ENTREGA_BAIRRO")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Entrega Bairro", Description="", Order=9, AutoGenerateField=true, GroupName="")]
		public System.String EntregaBairro
        {
            get
            {
                return this._EntregaBairro;
            }
            set
            {
                if (_EntregaBairro != value)
                {
                    ValidateProperty("EntregaBairro", value);
                    RaiseDataMemberChanging("EntregaBairro");
                    this._EntregaBairro = value;
                    RaiseDataMemberChanged("EntregaBairro");
                }
            }
        }
        

        /// <summary>
        /// EntregaCidade follows Cidade's rules: a 35-character limit, null allowed, mapped to
        /// ENTREGA_CIDADE.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.ENTREGA_CIDADE]")]
		[Beltaro.Tools.BeltaroStringLength(35)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="EntregaCidade", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.ENTREGA_CIDADE")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Entrega Cidade", Description="", Order=10, AutoGenerateField=true, GroupName="")]
		public System.String EntregaCidade
        {
            get
            {
                return this._EntregaCidade;
            }
            set
            {
                if (_EntregaCidade != value)
                {
                    ValidateProperty("EntregaCidade", value);
                    RaiseDataMemberChanging("EntregaCidade");
                    this._EntregaCidade = value;
                    RaiseDataMemberChanged("EntregaCidade");
                }
            }
        }
        

        /// <summary>
        /// This is a 10-character string mapped to ENTREGA_COD_MUNICIPIO_IBGE. Setting it never
        /// touches CodMunicipioIbge, because the two have separate fields and separate maps.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.ENTREGA_COD_MUNICIPIO_IBGE]")]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="EntregaCodMunicipioIbge", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.ENTREGA_COD_MUNICIPIO_IBGE")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Entrega Cod Municipio Ibge", Description="", Order=11, AutoGenerateField=true, GroupName="")]
		public System.String EntregaCodMunicipioIbge
        {
            get
            {
                return this._EntregaCodMunicipioIbge;
            }
            set
            {
                if (_EntregaCodMunicipioIbge != value)
                {
                    ValidateProperty("EntregaCodMunicipioIbge", value);
                    RaiseDataMemberChanging("EntregaCodMunicipioIbge");
                    this._EntregaCodMunicipioIbge = value;
                    RaiseDataMemberChanged("EntregaCodMunicipioIbge");
                }
            }
        }
        

        /// <summary>
        /// EntregaComplemento has a 60-character limit on a nullable column and maps to
        /// ENTREGA_COMPLEMENTO.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.ENTREGA_COMPLEMENTO]")]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="EntregaComplemento", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.ENTREGA_COMPLEMENTO")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Entrega Complemento", Description="", Order=12, AutoGenerateField=true, GroupName="")]
		public System.String EntregaComplemento
        {
            get
            {
                return this._EntregaComplemento;
            }
            set
            {
                if (_EntregaComplemento != value)
                {
                    ValidateProperty("EntregaComplemento", value);
                    RaiseDataMemberChanging("EntregaComplemento");
                    this._EntregaComplemento = value;
                    RaiseDataMemberChanged("EntregaComplemento");
                }
            }
        }
        

        /// <summary>
        /// EntregaEndereco has a 90-character limit on a nullable column and maps to
        /// ENTREGA_ENDERECO.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.ENTREGA_ENDERECO]")]
		[Beltaro.Tools.BeltaroStringLength(90)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="EntregaEndereco", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.ENTREGA_ENDERECO")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Entrega Endereco", Description="", Order=13, AutoGenerateField=true, GroupName="")]
		public System.String EntregaEndereco
        {
            get
            {
                return this._EntregaEndereco;
            }
            set
            {
                if (_EntregaEndereco != value)
                {
                    ValidateProperty("EntregaEndereco", value);
                    RaiseDataMemberChanging("EntregaEndereco");
                    this._EntregaEndereco = value;
                    RaiseDataMemberChanged("EntregaEndereco");
                }
            }
        }
        

        /// <summary>
        /// EntregaNumero is stored as text with a 10-character limit, so 10 and 010 are different
        /// values to the setter. Maps to ENTREGA_NUMERO.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.ENTREGA_NUMERO]")]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="EntregaNumero", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.ENTREGA_NUMERO")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Entrega Numero", Description="", Order=14, AutoGenerateField=true, GroupName="")]
		public System.String EntregaNumero
        {
            get
            {
                return this._EntregaNumero;
            }
            set
            {
                if (_EntregaNumero != value)
                {
                    ValidateProperty("EntregaNumero", value);
                    RaiseDataMemberChanging("EntregaNumero");
                    this._EntregaNumero = value;
                    RaiseDataMemberChanged("EntregaNumero");
                }
            }
        }
        

        /// <summary>
        /// EntregaUf has a 2-character limit, the smallest here along with Uf. It is nullable and
        /// maps to ENTREGA_UF.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.ENTREGA_UF]")]
		[Beltaro.Tools.BeltaroStringLength(2)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="EntregaUf", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.ENTREGA_UF")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Entrega Uf", Description="", Order=15, AutoGenerateField=true, GroupName="")]
		public System.String EntregaUf
        {
            get
            {
                return this._EntregaUf;
            }
            set
            {
                if (_EntregaUf != value)
                {
                    ValidateProperty("EntregaUf", value);
                    RaiseDataMemberChanging("EntregaUf");
                    this._EntregaUf = value;
                    RaiseDataMemberChanged("EntregaUf");
                }
            }
        }
        

        /// <summary>
        /// Filial has a 25-character limit on a nullable column, maps to FILIAL, and has Display
        /// Order 16.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.FILIAL]")]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="Filial", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.FILIAL")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Filial", Description="", Order=16, AutoGenerateField=true, GroupName="")]
		public System.String Filial
        {
            get
            {
                return this._Filial;
            }
            set
            {
                if (_Filial != value)
                {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }
        

        /// <summary>
        /// LxStatusXmlNfe is a nullable integer shown through a NumericTextBox with Precision 12.
        /// No string length attribute applies, and Display Order is 18.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.LX_STATUS_XML_NFE]")]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="LxStatusXmlNfe", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.LX_STATUS_XML_NFE")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Lx Status Xml Nfe", Description="", Order=18, AutoGenerateField=true, GroupName="")]
		public System.Nullable<System.Int32> LxStatusXmlNfe
        {
            get
            {
                return this._LxStatusXmlNfe;
            }
            set
            {
                // The lifted comparison treats 0 over null as a change, because null and 0 are
                // unequal, while null over null returns early.
                if (_LxStatusXmlNfe != value)
                {
                    ValidateProperty("LxStatusXmlNfe", value);
                    RaiseDataMemberChanging("LxStatusXmlNfe");
                    this._LxStatusXmlNfe = value;
                    RaiseDataMemberChanged("LxStatusXmlNfe");
                }
            }
        }
        

        /// <summary>
        /// NfEntrada has a 15-character text limit on a nullable column and maps to NF_ENTRADA. As
        /// a string, it compares character by character in the setter.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.NF_ENTRADA]")]
		[Beltaro.Tools.BeltaroStringLength(15)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="NfEntrada", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.NF_ENTRADA")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Nf Entrada", Description="", Order=19, AutoGenerateField=true, GroupName="")]
		public System.String NfEntrada
        {
            get
            {
                return this._NfEntrada;
            }
            set
            {
                if (_NfEntrada != value)
                {
                    ValidateProperty("NfEntrada", value);
                    RaiseDataMemberChanging("NfEntrada");
                    this._NfEntrada = value;
                    RaiseDataMemberChanged("NfEntrada");
                }
            }
        }
        

        /// <summary>
        /// NfSaida has a 15-character text limit on a nullable column and maps to NF_SAIDA,
        /// independent of NfEntrada.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.NF_SAIDA]")]
		[Beltaro.Tools.BeltaroStringLength(15)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="NfSaida", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.NF_SAIDA")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Nf Saida", Description="", Order=20, AutoGenerateField=true, GroupName="")]
		public System.String NfSaida
        {
            get
            {
                return this._NfSaida;
            }
            set
            {
                if (_NfSaida != value)
                {
                    ValidateProperty("NfSaida", value);
                    RaiseDataMemberChanging("NfSaida");
                    this._NfSaida = value;
                    RaiseDataMemberChanged("NfSaida");
                }
            }
        }
        

        /// <summary>
        /// NomeClifor has a 25-character limit on a nullable column and maps to NOME_CLIFOR.
        /// RazaoSocial has its own 90-character limit and field.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.NOME_CLIFOR]")]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="NomeClifor", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.NOME_CLIFOR")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Nome Clifor", Description="", Order=21, AutoGenerateField=true, GroupName="")]
		public System.String NomeClifor
        {
            get
            {
                return this._NomeClifor;
            }
            set
            {
                if (_NomeClifor != value)
                {
                    ValidateProperty("NomeClifor", value);
                    RaiseDataMemberChanging("NomeClifor");
                    this._NomeClifor = value;
                    RaiseDataMemberChanged("NomeClifor");
                }
            }
        }
        

        /// <summary>
        /// Numero is text with a 10-character limit, so 7 and 07 are different values, and
        /// switching between them raises both events. Maps to NUMERO.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.NUMERO]")]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="Numero", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.NUMERO")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Numero", Description="", Order=22, AutoGenerateField=true, GroupName="")]
		public System.String Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                if (_Numero != value)
                {
                    ValidateProperty("Numero", value);
                    RaiseDataMemberChanging("Numero");
                    this._Numero = value;
                    RaiseDataMemberChanged("Numero");
                }
            }
        }
        

        /// <summary>
        /// RazaoSocial has a 90-character limit on a nullable column and maps to RAZAO_SOCIAL.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.RAZAO_SOCIAL]")]
		[Beltaro.Tools.BeltaroStringLength(90)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="RazaoSocial", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.RAZAO_SOCIAL")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Razao Social", Description="", Order=23, AutoGenerateField=true, GroupName="")]
		public System.String RazaoSocial
        {
            get
            {
                return this._RazaoSocial;
            }
            set
            {
                if (_RazaoSocial != value)
                {
                    ValidateProperty("RazaoSocial", value);
                    RaiseDataMemberChanging("RazaoSocial");
                    this._RazaoSocial = value;
                    RaiseDataMemberChanged("RazaoSocial");
                }
            }
        }
        

        /// <summary>
        /// RgIe has a 19-character limit on a nullable column. Its Target RG_IE follows the map
        /// naming rule, with one underscore at each capital-letter boundary.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.RG_IE]")]
		[Beltaro.Tools.BeltaroStringLength(19)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="RgIe", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.RG_IE")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Rg Ie", Description="", Order=24, AutoGenerateField=true, GroupName="")]
		public System.String RgIe
        {
            get
            {
                return this._RgIe;
            }
            set
            {
                if (_RgIe != value)
                {
                    ValidateProperty("RgIe", value);
                    RaiseDataMemberChanging("RgIe");
                    this._RgIe = value;
                    RaiseDataMemberChanged("RgIe");
                }
            }
        }
        

        /// <summary>
        /// SerieNf has a 6-character limit on a nullable column and maps to SERIE_NF.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.SERIE_NF]")]
		[Beltaro.Tools.BeltaroStringLength(6)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="SerieNf", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.SERIE_NF")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Serie Nf", Description="", Order=25, AutoGenerateField=true, GroupName="")]
		public System.String SerieNf
        {
            get
            {
                return this._SerieNf;
            }
            set
            {
                if (_SerieNf != value)
                {
                    ValidateProperty("SerieNf", value);
                    RaiseDataMemberChanging("SerieNf");
                    this._SerieNf = value;
                    RaiseDataMemberChanged("SerieNf");
                }
            }
        }
        

        /// <summary>
        /// SerieNfEntrada has a 6-character limit on a nullable column and maps to
        /// SERIE_NF_ENTRADA.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.SERIE_NF_ENTRADA]")]
		[Beltaro.Tools.BeltaroStringLength(6)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="SerieNfEntrada", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.SERIE_NF_ENTRADA")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Serie Nf Entrada", Description="", Order=26, AutoGenerateField=true, GroupName="")]
		public System.String SerieNfEntrada
        {
            get
            {
                return this._SerieNfEntrada;
            }
            set
            {
                if (_SerieNfEntrada != value)
                {
                    ValidateProperty("SerieNfEntrada", value);
                    RaiseDataMemberChanging("SerieNfEntrada");
                    this._SerieNfEntrada = value;
                    RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }
        

        /// <summary>
        /// Uf has a 2-character limit. Its Display Order of 27 is the highest among the data
        /// properties, while FiltroRep and TabelaRep use Order 0.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DADOS_CADASTRO_XML_NFE.UF]")]
		[Beltaro.Tools.BeltaroStringLength(2)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(Name="Uf", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DADOS_CADASTRO_XML_NFE.UF")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="Uf", Description="", Order=27, AutoGenerateField=true, GroupName="")]
		public System.String Uf
        {
            get
            {
                return this._Uf;
            }
            set
            {
                if (_Uf != value)
                {
                    ValidateProperty("Uf", value);
                    RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    RaiseDataMemberChanged("Uf");
                }
            }
        }
        

        /// <summary>
        /// FiltroRep is not a plain column: its EdmKey and FilterDataKey are an expression that
        /// prefixes the CHAVE_NFE column with the text CHAVE_NFE=. OnSearching matches this value
        /// against repository FILTRO text, so a repository row must hold that same shape to select
        /// the entity. Example: for a key value K, the expression stands for CHAVE_NFE=K. It is
        /// required, ExcludedAsFilter is true, and no property map is created for it.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CHAVE_NFE=' + DADOS_CADASTRO_XML_NFE.CHAVE_NFE]")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(IsRequired = true, Name="FiltroRep", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"CHAVE_NFE=\" + DADOS_CADASTRO_XML_NFE.CHAVE_NFE")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		public System.String FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        

        /// <summary>
        /// TabelaRep's EdmKey is the quoted literal DADOS_CADASTRO_XML_NFE rather than a column, so
        /// the value it stands for is the table name itself. That is the same TABELA text
        /// OnSearching requires of repository rows, which lets the second half of the join key line
        /// up.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['DADOS_CADASTRO_XML_NFE']")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[System.ComponentModel.DataAnnotations.Editable(true, AllowInitialValue=true)]
        [DataMember(IsRequired = true, Name="TabelaRep", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"DADOS_CADASTRO_XML_NFE\"")]
		[RoundtripOriginalAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		public System.String TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                // The setter follows the same four steps as the column-backed properties,
                // including the required-field validation declared by BeltaroRequired.
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        
        /// <summary>
        /// This property always returns null. It has no setter and no backing field, and it is kept
        /// out of both data contract and XML serialization.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
			get { return null; }
        }
    
        /// <summary>
        /// State-rule properties differ from data properties: they skip ValidateProperty and the
        /// DataMember events, and they raise only RaisePropertyChanged under their own name.
        /// Setting the rule already held returns without a notification.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule BairroStateRule
        {
            get
            {
                return this._BairroStateRule;
            }
            set
            {
                if (this._BairroStateRule != value)
                {
                    this._BairroStateRule = value;
                    // The name passed is BairroStateRule, not Bairro, so listeners of the data
                    // property get no notification from rule changes.
                    this.RaisePropertyChanged("BairroStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for Cep. It notifies as CepStateRule and never raises the Cep
        /// data-member events.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CepStateRule
        {
            get
            {
                return this._CepStateRule;
            }
            set
            {
                if (this._CepStateRule != value)
                {
                    this._CepStateRule = value;
                    this.RaisePropertyChanged("CepStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for the key property ChaveNfe. Changing it leaves the key value
        /// and its normalization untouched.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ChaveNfeStateRule
        {
            get
            {
                return this._ChaveNfeStateRule;
            }
            set
            {
                if (this._ChaveNfeStateRule != value)
                {
                    this._ChaveNfeStateRule = value;
                    this.RaisePropertyChanged("ChaveNfeStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for Cidade, notifying under CidadeStateRule only.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CidadeStateRule
        {
            get
            {
                return this._CidadeStateRule;
            }
            set
            {
                if (this._CidadeStateRule != value)
                {
                    this._CidadeStateRule = value;
                    this.RaisePropertyChanged("CidadeStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for CodMunicipioIbge, separate from the rule for its ENTREGA
        /// counterpart.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodMunicipioIbgeStateRule
        {
            get
            {
                return this._CodMunicipioIbgeStateRule;
            }
            set
            {
                if (this._CodMunicipioIbgeStateRule != value)
                {
                    this._CodMunicipioIbgeStateRule = value;
                    this.RaisePropertyChanged("CodMunicipioIbgeStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for Complemento, notifying under ComplementoStateRule only.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ComplementoStateRule
        {
            get
            {
                return this._ComplementoStateRule;
            }
            set
            {
                if (this._ComplementoStateRule != value)
                {
                    this._ComplementoStateRule = value;
                    this.RaisePropertyChanged("ComplementoStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for the date property DataParaTransferencia. Replacing it does
        /// not run date validation.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for Endereco, notifying under EnderecoStateRule only.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EnderecoStateRule
        {
            get
            {
                return this._EnderecoStateRule;
            }
            set
            {
                if (this._EnderecoStateRule != value)
                {
                    this._EnderecoStateRule = value;
                    this.RaisePropertyChanged("EnderecoStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for EntregaBairro, independent of BairroStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaBairroStateRule
        {
            get
            {
                return this._EntregaBairroStateRule;
            }
            set
            {
                if (this._EntregaBairroStateRule != value)
                {
                    this._EntregaBairroStateRule = value;
                    this.RaisePropertyChanged("EntregaBairroStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for EntregaCidade, independent of CidadeStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaCidadeStateRule
        {
            get
            {
                return this._EntregaCidadeStateRule;
            }
            set
            {
                if (this._EntregaCidadeStateRule != value)
                {
                    this._EntregaCidadeStateRule = value;
                    this.RaisePropertyChanged("EntregaCidadeStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for EntregaCodMunicipioIbge, notifying under its own full name.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaCodMunicipioIbgeStateRule
        {
            get
            {
                return this._EntregaCodMunicipioIbgeStateRule;
            }
            set
            {
                if (this._EntregaCodMunicipioIbgeStateRule != value)
                {
                    this._EntregaCodMunicipioIbgeStateRule = value;
                    this.RaisePropertyChanged("EntregaCodMunicipioIbgeStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for EntregaComplemento, independent of ComplementoStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaComplementoStateRule
        {
            get
            {
                return this._EntregaComplementoStateRule;
            }
            set
            {
                if (this._EntregaComplementoStateRule != value)
                {
                    this._EntregaComplementoStateRule = value;
                    this.RaisePropertyChanged("EntregaComplementoStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for EntregaEndereco, independent of EnderecoStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaEnderecoStateRule
        {
            get
            {
                return this._EntregaEnderecoStateRule;
            }
            set
            {
                if (this._EntregaEnderecoStateRule != value)
                {
                    this._EntregaEnderecoStateRule = value;
                    this.RaisePropertyChanged("EntregaEnderecoStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for EntregaNumero, notifying under EntregaNumeroStateRule only.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaNumeroStateRule
        {
            get
            {
                return this._EntregaNumeroStateRule;
            }
            set
            {
                if (this._EntregaNumeroStateRule != value)
                {
                    this._EntregaNumeroStateRule = value;
                    this.RaisePropertyChanged("EntregaNumeroStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for EntregaUf, independent of UfStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaUfStateRule
        {
            get
            {
                return this._EntregaUfStateRule;
            }
            set
            {
                if (this._EntregaUfStateRule != value)
                {
                    this._EntregaUfStateRule = value;
                    this.RaisePropertyChanged("EntregaUfStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for Filial, notifying under FilialStateRule only.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FilialStateRule
        {
            get
            {
                return this._FilialStateRule;
            }
            set
            {
                if (this._FilialStateRule != value)
                {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for the integer property LxStatusXmlNfe; like the others, it is
        /// not serialized.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule LxStatusXmlNfeStateRule
        {
            get
            {
                return this._LxStatusXmlNfeStateRule;
            }
            set
            {
                if (this._LxStatusXmlNfeStateRule != value)
                {
                    this._LxStatusXmlNfeStateRule = value;
                    this.RaisePropertyChanged("LxStatusXmlNfeStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for NfEntrada, notifying under NfEntradaStateRule only.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NfEntradaStateRule
        {
            get
            {
                return this._NfEntradaStateRule;
            }
            set
            {
                if (this._NfEntradaStateRule != value)
                {
                    this._NfEntradaStateRule = value;
                    this.RaisePropertyChanged("NfEntradaStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for NfSaida, notifying under NfSaidaStateRule only.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NfSaidaStateRule
        {
            get
            {
                return this._NfSaidaStateRule;
            }
            set
            {
                if (this._NfSaidaStateRule != value)
                {
                    this._NfSaidaStateRule = value;
                    this.RaisePropertyChanged("NfSaidaStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for NomeClifor, notifying under NomeCliforStateRule only.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NomeCliforStateRule
        {
            get
            {
                return this._NomeCliforStateRule;
            }
            set
            {
                if (this._NomeCliforStateRule != value)
                {
                    this._NomeCliforStateRule = value;
                    this.RaisePropertyChanged("NomeCliforStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for Numero, notifying under NumeroStateRule only.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NumeroStateRule
        {
            get
            {
                return this._NumeroStateRule;
            }
            set
            {
                if (this._NumeroStateRule != value)
                {
                    this._NumeroStateRule = value;
                    this.RaisePropertyChanged("NumeroStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for RazaoSocial, notifying under RazaoSocialStateRule only.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule RazaoSocialStateRule
        {
            get
            {
                return this._RazaoSocialStateRule;
            }
            set
            {
                if (this._RazaoSocialStateRule != value)
                {
                    this._RazaoSocialStateRule = value;
                    this.RaisePropertyChanged("RazaoSocialStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for RgIe, notifying under RgIeStateRule only.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule RgIeStateRule
        {
            get
            {
                return this._RgIeStateRule;
            }
            set
            {
                if (this._RgIeStateRule != value)
                {
                    this._RgIeStateRule = value;
                    this.RaisePropertyChanged("RgIeStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for SerieNf, independent of SerieNfEntradaStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule SerieNfStateRule
        {
            get
            {
                return this._SerieNfStateRule;
            }
            set
            {
                if (this._SerieNfStateRule != value)
                {
                    this._SerieNfStateRule = value;
                    this.RaisePropertyChanged("SerieNfStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for SerieNfEntrada, notifying under its own full name.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule SerieNfEntradaStateRule
        {
            get
            {
                return this._SerieNfEntradaStateRule;
            }
            set
            {
                if (this._SerieNfEntradaStateRule != value)
                {
                    this._SerieNfEntradaStateRule = value;
                    this.RaisePropertyChanged("SerieNfEntradaStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for Uf, notifying under UfStateRule only.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule UfStateRule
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
    
        /// <summary>
        /// This is the rule holder for FiltroRep. Changing it has no bearing on the join key
        /// OnSearching compares.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if (this._FiltroRepStateRule != value)
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
    
        /// <summary>
        /// This is the rule holder for TabelaRep, the last of the 28 rule properties, one for each
        /// data property.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if (this._TabelaRepStateRule != value)
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        #endregion
        
    }
}

/*
 * Exposes query operations that turn a serialized list of EntitySearch filters into an Entity SQL
 * condition and project matching DOC_MULTIMIDIA_TABELA and DOC_MULTIMIDIA rows into
 * DocMultimidiaTabela and DocMultimidia objects. Each query body follows the same order:
 * deserialize the filters, map field names through ReplaceFieldToFilterDataKey, build a where
 * string with parameters, filter the object set, pair each row with one navigation entity, and
 * project. The GetJson methods add no logic and return the matching query method's result. The
 * results are IQueryable, so the filtering and projection run only when the caller enumerates
 * them.
 */
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.DocMultimidia
{
    public partial class DocMultimidiaDomainService : global::System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<global::Beltaro.TCS0101.EDM.TCS0101>, global::Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=false lets a RIA Services client call this variant with HTTP GET, while
        /// the method it wraps is marked to go through POST.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [DocMultimidiaTabelaQueryCustomAuthorization()]
        public global::System.Linq.IQueryable<DocMultimidiaTabela> GetJsonDocMultimidiaTabelaByEntitySearch(string serializedEntitySearch)
        {
            return this.GetDocMultimidiaTabelaByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// HasSideEffects=true makes RIA Services clients send the call as POST, so the serialized
        /// filter goes in the request body.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [DocMultimidiaTabelaQueryCustomAuthorization()]
        public global::System.Linq.IQueryable<DocMultimidiaTabela> GetDocMultimidiaTabelaByEntitySearch(string serializedEntitySearch)
        {
            // An empty serialized string yields an empty filter list instead of being
            // deserialized, which later leaves the where string empty.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
string mergedWhereString = string.Empty;
System.Collections.Generic.List<System.Data.Objects.ObjectParameter> mergedParams = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
// Field names are mapped for the DocMultimidiaTabela type before GetEntityQueryExpression fills
// mergedWhereString by reference and appends its parameters to mergedParams, using "it" as the row
// alias that ObjectQuery.Where expects.
System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchListReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(DocMultimidiaTabela), true); Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref mergedWhereString, mergedParams, "", "it", 0);
// With no filters the condition is the Entity SQL literal true, so Where returns every row instead
// of receiving an empty predicate.
if (mergedWhereString.IsNullOrEmpty()) mergedWhereString = "true";
// The parameters must match the names that GetEntityQueryExpression wrote into the where string,
// or the query fails when it runs.
var _ObjectQueryDOC_MULTIMIDIA_TABELA = this.ObjectContext.DOC_MULTIMIDIA_TABELA.Where(mergedWhereString, mergedParams.ToArray());
// Pairs each row with its DOC_MULTIMIDIA navigation entity so the projection can read UidDocumento
// from the related row.
var _selectExprentity0 = _ObjectQueryDOC_MULTIMIDIA_TABELA.Select(entity0 => new { entity0, entity0Al1 = entity0.DOC_MULTIMIDIA });
// Only key, order and identifier columns are copied, and the document identifier comes from the
// related entity rather than this table.
return _selectExprentity0.Select(transparentIdentifier => new DocMultimidiaTabela {
                IdChave = transparentIdentifier.entity0.ID_CHAVE, 
                OrdemApresentacao = transparentIdentifier.entity0.ORDEM_APRESENTACAO, 
                UidChave = transparentIdentifier.entity0.UID_CHAVE, 
                UidDocumento = transparentIdentifier.entity0Al1.UID_DOCUMENTO, 
                UidTabela = transparentIdentifier.entity0.UID_TABELA});
        }
        
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [DocMultimidiaQueryCustomAuthorization()]
        public global::System.Linq.IQueryable<DocMultimidia> GetJsonDocMultimidiaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetDocMultimidiaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [DocMultimidiaQueryCustomAuthorization()]
        public global::System.Linq.IQueryable<DocMultimidia> GetDocMultimidiaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
string mergedWhereString = string.Empty;
System.Collections.Generic.List<System.Data.Objects.ObjectParameter> mergedParams = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
// Same filter building as the table query, but field names are mapped for the DocMultimidia type.
System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchListReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(DocMultimidia), true); Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref mergedWhereString, mergedParams, "", "it", 0);
if (mergedWhereString.IsNullOrEmpty()) mergedWhereString = "true";
var _ObjectQueryDOC_MULTIMIDIA = this.ObjectContext.DOC_MULTIMIDIA.Where(mergedWhereString, mergedParams.ToArray());
// The DOC_CLASSIFICADOR navigation supplies the classifier id and description that are flattened
// into each result.
var _selectExprentity0 = _ObjectQueryDOC_MULTIMIDIA.Select(entity0 => new { entity0, entity0Al1 = entity0.DOC_CLASSIFICADOR });
// Unlike the table query, this projection copies the content, thumbnail, checksums and mapping XML
// of every matching row.
return _selectExprentity0.Select(transparentIdentifier => new DocMultimidia {
                ChecksumConteudo = transparentIdentifier.entity0.CHECKSUM_CONTEUDO, 
                ChecksumThumbnail = transparentIdentifier.entity0.CHECKSUM_THUMBNAIL, 
                Conteudo = transparentIdentifier.entity0.CONTEUDO, 
                DescDocClassificador = transparentIdentifier.entity0Al1.DESC_DOC_CLASSIFICADOR, 
                DescDocumento = transparentIdentifier.entity0.DESC_DOCUMENTO, 
                IdDocClassificador = transparentIdentifier.entity0Al1.ID_DOC_CLASSIFICADOR, 
                LxTipoDocumento = transparentIdentifier.entity0.LX_TIPO_DOCUMENTO, 
                LxTipoExtensao = transparentIdentifier.entity0.LX_TIPO_EXTENSAO, 
                Obs = transparentIdentifier.entity0.OBS, 
                Thumbnail = transparentIdentifier.entity0.THUMBNAIL, 
                UidDocumento = transparentIdentifier.entity0.UID_DOCUMENTO, 
                Url = transparentIdentifier.entity0.URL, 
                XmlMapeamento = transparentIdentifier.entity0.XML_MAPEAMENTO});
        }
        
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [DocMultimidiaTabelaQueryCustomAuthorization()]
        public global::System.Linq.IQueryable<DocMultimidiaTabela> GetJsonDocMultimidiaTabelaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The result is returned unchanged, so any filtering and projection come entirely from
            // the wrapped method.
            return this.GetDocMultimidiaTabelaByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}

/*
 * Turns a serialized list of search criteria into a filtered query over DOC_MULTIMIDIA and
 * projects each matching row into a DocMultimidia object. The criteria are deserialized, adjusted
 * against the DocMultimidia type, and then turned into an Entity SQL predicate string plus a list
 * of parameters. Each result carries the description and id of its linked DOC_CLASSIFICADOR and
 * the DOC_MULTIMIDIA_TABELA rows that point back to it. The query is returned without being
 * executed.
 */
using System.Collections.Generic;
using Beltaro.Resources.Localization;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using ASD = System.Data.Objects.SqlClient;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Tools;
using System.Linq;
using TD = Beltaro.TCS0101.EDM.TCS0101;
using System.Data.Objects;

namespace Beltaro.TCS0101.BO.DocMultimidia
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;
    public partial class DocMultimidiaDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        #region EntitySearch
        
        /// <summary>
        /// Obtém um entidades DocMultimidia de forma assíncrona
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa que vai ser realizada</param>
        /// <returns>Retorna uma IQueryable de entidades de DocMultimidia que atendam a pesquisa</returns>
        [DocMultimidiaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<DocMultimidia> GetDocMultimidiaByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty argument gives an empty criteria list, so no filter is built and
            // every document row matches.
            var listDocMultimidiaEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            #region Atalhos para as ObjectQueries e Ef

            // Both start empty because GetEntityQueryExpression fills the expression through ref
            // and adds parameters to this list; the parameter names must match those used in the
            // expression.
            string entiyQueryExpression = string.Empty;
            var listOP = new List<ObjectParameter>();

            var listDocMultimidiaEntitySearchChecked = EntitySearch.ReplaceFieldToFilterDataKey(listDocMultimidiaEntitySearch, typeof(DocMultimidia), true);
            
            var DOC_MULTIMIDIA = ObjectContext.DOC_MULTIMIDIA;
            ObjectContextExtensions.GetEntityQueryExpression(listDocMultimidiaEntitySearchChecked, ref entiyQueryExpression, listOP);

            // With no criteria the expression stays empty, so the Entity SQL literal true is used
            // as the predicate and all rows are kept.
            if (entiyQueryExpression.IsNullOrEmpty()) entiyQueryExpression = "true";
            // This is the ObjectQuery Where overload that takes Entity SQL text, so the parameters
            // are bound by name here.
            var resObjQuery = DOC_MULTIMIDIA.Where(entiyQueryExpression, listOP.ToArray());

            #endregion
            
            // Pairing each row with its DOC_CLASSIFICADOR navigation lets the classifier fields be
            // read in the same projection.
            var ENTITY = from item in resObjQuery.Select(it=> new {entity0 = it, entity0Al1= it.DOC_CLASSIFICADOR})
						select new DocMultimidia()
						{
							ChecksumConteudo = item.entity0.CHECKSUM_CONTEUDO,
							ChecksumThumbnail = item.entity0.CHECKSUM_THUMBNAIL,
							Conteudo = item.entity0.CONTEUDO,
							DescDocClassificador = item.entity0Al1.DESC_DOC_CLASSIFICADOR,
							DescDocumento = item.entity0.DESC_DOCUMENTO,
							IdDocClassificador = item.entity0Al1.ID_DOC_CLASSIFICADOR,
							LxTipoDocumento = item.entity0.LX_TIPO_DOCUMENTO,
							LxTipoExtensao = item.entity0.LX_TIPO_EXTENSAO,
							Obs = item.entity0.OBS,
							Thumbnail = item.entity0.THUMBNAIL,
							UidDocumento = item.entity0.UID_DOCUMENTO,
							Url = item.entity0.URL,
							XmlMapeamento = item.entity0.XML_MAPEAMENTO,
							DocMultimidiaTabelaList = (from entity1 in ObjectContext.DOC_MULTIMIDIA_TABELA.Select(it=> new {entity1 = it, entity1Al1= it.DOC_MULTIMIDIA})
														where entity1.entity1Al1.UID_DOCUMENTO == item.entity0.UID_DOCUMENTO
														select new DocMultimidiaTabela()
														{
															// Child rows are correlated to their parent by
															// comparing UID_DOCUMENTO through each child's
															// DOC_MULTIMIDIA navigation.
															IdChave = entity1.entity1.ID_CHAVE,
															OrdemApresentacao = entity1.entity1.ORDEM_APRESENTACAO,
															UidChave = entity1.entity1.UID_CHAVE,
															UidDocumento = entity1.entity1Al1.UID_DOCUMENTO,
															UidTabela = entity1.entity1.UID_TABELA,
														}),
						};
			// Nothing runs against the database until the caller enumerates this query.
			return ENTITY;
        }

        #endregion
    }
}

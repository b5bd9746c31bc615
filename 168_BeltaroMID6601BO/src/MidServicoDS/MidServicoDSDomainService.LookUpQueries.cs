namespace Beltaro.MID6601.BO.MidServicoDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;
    using System.Web;
    using System.Web.Security;
    using Beltaro.Resources.Localization;

    // Implements application logic using the MID6601 context.
    public partial class MidServicoDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Retorna a [LookUpGeoMunicipio].
        /// </summary>
        /// <param name="propertyName">Propriedade para filtro. Informar [null] caso não queira filtrar as entidades.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade para filtro, serializado em formato de string. Informar [null] caso não queira filtrar as entidades.</param>        
        /// <returns>Lista de objetos do tipo [LookUpGeoMunicipio].</returns>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpGeoMunicipio> GetJsonLookUpGeoMunicipio(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpGeoMunicipio(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Retorna a [LookUpGeoMunicipio].
        /// </summary>
        /// <param name="propertyName">Propriedade para filtro. Informar [null] caso não queira filtrar as entidades.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade para filtro. Informar [null] caso não queira filtrar as entidades.</param>        
        /// <param name="serializedEntitySearch">Serializado do objeto da classe EntitySearch, utilizado para montar o filtro de consulta na base de dados do Beltaro.</param>
        /// <returns>Lista de objetos do tipo [LookUpGeoMunicipio].</returns>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipio(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "GEO_MUNICIPIO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpGeoMunicipio";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var whereClause = string.Empty;
            var whereParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var filterData = new List<EntitySearch> { entitySearch };
                var replacedFilterData = EntitySearch.ReplaceFieldToFilterDataKey(filterData, typeof(LookUpGeoMunicipio), true);

                // Monta a expressão de filtro utilizada na cláusula Where.
                ObjectContextExtensions.GetEntityQueryExpression(replacedFilterData, ref whereClause, whereParameters);
            }

            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            var query = this.ObjectContext.GEO_MUNICIPIO.Where(whereClause, whereParameters.ToArray()).Select(entity => new { entity, entityAl1 = entity.GEO_UNIDADE_FEDERACAO });

            return query
               .Select(temp => new LookUpGeoMunicipio
            {
                CodMunicipioIbge = temp.entity.COD_MUNICIPIO_IBGE,
                DescMunicipio = temp.entity.DESC_MUNICIPIO,
                IdMunicipio = temp.entity.ID_MUNICIPIO,
                IdUfFk = temp.entity.ID_UF_FK,
                SiglaUf_ = temp.entityAl1.SIGLA_UF,
            });
        }      

        /// <summary>
        /// <para>
        /// Retorna a [LookUpMidUrlQrcode].
        /// </para>
        /// <para>
        /// Esta função retorna todos os objetos do tipo [LookUpMidUrlQrcode] que estão no Beltaro.
        /// </para>
        /// </summary>        
        /// <returns>Lista de objetos do tipo [LookUpMidUrlQrcode].</returns>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMidUrlQrcode> GetAllJsonLookUpMidUrlQrcode()
        {
            return this.GetLookUpMidUrlQrcode(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// <para>
        /// Retorna a [LookUpMidUrlQrcode].
        /// </para>
        /// <para>
        /// Esta função retorna todos os objetos do tipo [LookUpMidUrlQrcode] que estão no Beltaro.
        /// </para>
        /// </summary>
        /// <returns>Lista de objetos do tipo [LookUpMidUrlQrcode].</returns>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidUrlQrcode> GetAllLookUpMidUrlQrcode()
        {            
            return this.GetLookUpMidUrlQrcode(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Retorna a [LookUpMidUrlQrcode].
        /// </summary>
        /// <param name="serializedEntitySearch">Serializado do objeto da classe EntitySearch, utilizado para montar o filtro de consulta na base de dados do Beltaro.</param>
        /// <returns>Lista de objetos do tipo [LookUpMidUrlQrcode].</returns>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidUrlQrcode> GetLookUpMidUrlQrcodeByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMidUrlQrcode(string.Empty, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// <para>
        /// Retorna a [LookUpMidUrlQrcode].
        /// </para>
        /// <para>
        /// Esta função retorna todos os objetos do tipo [LookUpMidUrlQrcode] que estão no Beltaro que satisfazem a expressão do filtro.
        /// </para>
        /// </summary>
        /// <param name="propertyName">Propriedade para filtro. Informar [null] caso não queira filtrar as entidades.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade para filtro, serializado em formato de string. Informar [null] caso não queira filtrar as entidades.</param>        
        /// <returns>Lista de objetos do tipo [LookUpMidUrlQrcode].</returns>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMidUrlQrcode> GetJsonLookUpMidUrlQrcode(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMidUrlQrcode(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// <para>
        /// Retorna a [LookUpMidUrlQrcode].
        /// </para>
        /// <para>
        /// Esta função retorna todos os objetos do tipo [LookUpMidUrlQrcode] que estão no Beltaro que satisfazem a expressão do filtro.
        /// </para>
        /// </summary>
        /// <param name="propertyName">Propriedade para filtro. Informar [null] caso não queira filtrar as entidades.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade para filtro, serializado em formato de string. Informar [null] caso não queira filtrar as entidades.</param>        
        /// <param name="serializedEntitySearch">Serializado do objeto da classe EntitySearch, utilizado para montar o filtro de consulta na base de dados do Beltaro.</param>
        /// <returns>Lista de objetos do tipo [LookUpMidUrlQrcode].</returns>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidUrlQrcode> GetLookUpMidUrlQrcode(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_URL_QRCODE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMidUrlQrcode";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var whereClause = string.Empty;
            var whereParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var filterData = new List<EntitySearch> { entitySearch };
                var replacedFilterData = EntitySearch.ReplaceFieldToFilterDataKey(filterData, typeof(LookUpMidUrlQrcode), true);

                // Monta a expressão de filtro utilizada na cláusula Where.
                ObjectContextExtensions.GetEntityQueryExpression(replacedFilterData, ref whereClause, whereParameters);
            }

            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            var query = this.ObjectContext.MID_URL_QRCODE.Where(whereClause, whereParameters.ToArray());

            return query
               .Select(entity => new LookUpMidUrlQrcode
            {
                IdUfQrCode = entity.ID_UF,
                IdUrlQrcode = entity.ID_URL_QRCODE,
                UrlHomologacaoQrCode = entity.URL_HOMOLOGACAO,
                UrlQrCode = entity.URL,
                VersaoQrCode = entity.VERSAO,
                VersaoSchemaQrcode = entity.VERSAO_SCHEMA,
            });
        }      

        /// <summary>
        /// <para>
        /// Retorna a [LookUpMservicoTipo].
        /// </para>
        /// <para>
        /// Esta função retorna todos os objetos do tipo [LookUpMservicoTipo] que estão no Beltaro.
        /// </para>
        /// </summary>        
        /// <returns>Lista de objetos do tipo [LookUpMservicoTipo].</returns>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMservicoTipo> GetAllJsonLookUpMservicoTipo()
        {
            return this.GetLookUpMservicoTipo(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// <para>
        /// Retorna a [LookUpMservicoTipo].
        /// </para>
        /// <para>
        /// Esta função retorna todos os objetos do tipo [LookUpMservicoTipo] que estão no Beltaro.
        /// </para>
        /// </summary>
        /// <returns>Lista de objetos do tipo [LookUpMservicoTipo].</returns>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMservicoTipo> GetAllLookUpMservicoTipo()
        {            
            return this.GetLookUpMservicoTipo(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Retorna a [LookUpMservicoTipo].
        /// </summary>
        /// <param name="serializedEntitySearch">Serializado do objeto da classe EntitySearch, utilizado para montar o filtro de consulta na base de dados do Beltaro.</param>
        /// <returns>Lista de objetos do tipo [LookUpMservicoTipo].</returns>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMservicoTipo> GetLookUpMservicoTipoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMservicoTipo(string.Empty, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// <para>
        /// Retorna a [LookUpMservicoTipo].
        /// </para>
        /// <para>
        /// Esta função retorna todos os objetos do tipo [LookUpMservicoTipo] que estão no Beltaro que satisfazem a expressão do filtro.
        /// </para>
        /// </summary>
        /// <param name="propertyName">Propriedade para filtro. Informar [null] caso não queira filtrar as entidades.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade para filtro, serializado em formato de string. Informar [null] caso não queira filtrar as entidades.</param>        
        /// <returns>Lista de objetos do tipo [LookUpMservicoTipo].</returns>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMservicoTipo> GetJsonLookUpMservicoTipo(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMservicoTipo(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// <para>
        /// Retorna a [LookUpMservicoTipo].
        /// </para>
        /// <para>
        /// Esta função retorna todos os objetos do tipo [LookUpMservicoTipo] que estão no Beltaro que satisfazem a expressão do filtro.
        /// </para>
        /// </summary>
        /// <param name="propertyName">Propriedade para filtro. Informar [null] caso não queira filtrar as entidades.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade para filtro, serializado em formato de string. Informar [null] caso não queira filtrar as entidades.</param>        
        /// <param name="serializedEntitySearch">Serializado do objeto da classe EntitySearch, utilizado para montar o filtro de consulta na base de dados do Beltaro.</param>
        /// <returns>Lista de objetos do tipo [LookUpMservicoTipo].</returns>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMservicoTipo> GetLookUpMservicoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_SERVICO_TIPO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMservicoTipo";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var whereClause = string.Empty;
            var whereParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var filterData = new List<EntitySearch> { entitySearch };
                var replacedFilterData = EntitySearch.ReplaceFieldToFilterDataKey(filterData, typeof(LookUpMservicoTipo), true);

                // Monta a expressão de filtro utilizada na cláusula Where.
                ObjectContextExtensions.GetEntityQueryExpression(replacedFilterData, ref whereClause, whereParameters);
            }

            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            var query = this.ObjectContext.MID_SERVICO_TIPO.Where(whereClause, whereParameters.ToArray());

            return query
               .Select(entity => new LookUpMservicoTipo
            {
                DescrServicoTipo = entity.DESCR_SERVICO_TIPO,
                IdServicoTipo = entity.ID_SERVICO_TIPO,
                LxGrupoServico = entity.LX_GRUPO_SERVICO,
                UrlComplementar = entity.URL_COMPLEMENTAR,
            });
        }

        /// <summary>
        /// <para>
        /// Retorna a [LookUpMidUrlConsulta].
        /// </para>
        /// <para>
        /// Esta função retorna todos os objetos do tipo [LookUpMidUrlConsulta] que estão no Beltaro.
        /// </para>
        /// </summary>        
        /// <returns>Lista de objetos do tipo [LookUpMidUrlConsulta].</returns>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMidUrlConsulta> GetAllJsonLookUpMidUrlConsulta()
        {
            return this.GetLookUpMidUrlConsulta(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// <para>
        /// Retorna a [LookUpMidUrlConsulta].
        /// </para>
        /// <para>
        /// Esta função retorna todos os objetos do tipo [LookUpMidUrlConsulta] que estão no Beltaro.
        /// </para>
        /// </summary>
        /// <returns>Lista de objetos do tipo [LookUpMidUrlConsulta].</returns>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidUrlConsulta> GetAllLookUpMidUrlConsulta()
        {            
            return this.GetLookUpMidUrlConsulta(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Retorna a [LookUpMidUrlConsulta].
        /// </summary>
        /// <param name="serializedEntitySearch">Serializado do objeto da classe EntitySearch, utilizado para montar o filtro de consulta na base de dados do Beltaro.</param>
        /// <returns>Lista de objetos do tipo [LookUpMidUrlConsulta].</returns>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidUrlConsulta> GetLookUpMidUrlConsultaByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMidUrlConsulta(string.Empty, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// <para>
        /// Retorna a [LookUpMidUrlConsulta].
        /// </para>
        /// <para>
        /// Esta função retorna todos os objetos do tipo [LookUpMidUrlConsulta] que estão no Beltaro que satisfazem a expressão do filtro.
        /// </para>
        /// </summary>
        /// <param name="propertyName">Propriedade para filtro. Informar [null] caso não queira filtrar as entidades.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade para filtro, serializado em formato de string. Informar [null] caso não queira filtrar as entidades.</param>        
        /// <returns>Lista de objetos do tipo [LookUpMidUrlConsulta].</returns>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMidUrlConsulta> GetJsonLookUpMidUrlConsulta(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMidUrlConsulta(propertyName, serializedPropertyValue, string.Empty);
        }
    }
}

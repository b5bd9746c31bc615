namespace Beltaro.AppPedido.BV.Pedido
{
    using Pedido.POS;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using Beltaro.MobService.Service;
    using Beltaro.Tools;
    using log4net;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;

    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        #region Repositório de Genéricos da Beltaro TREINAMENTOS - Métodos GetBy para as entidades da Matriz
        #region GetByKey
        /// <summary>
        /// Busca a entidade PosPedidoVendedor a partir da chave primária da mesma
        /// </summary>
        /// <param name="idChavePedidoVendedor">chave primária PosPedidoVendedor</param>
        /// <returns>objeto da entidade PosPedidoVendedor</returns>
        [Ignore]
        public PosPedidoVendedor GetPosPedidoVendedorByKey(string idChavePedidoVendedor)
        {
            // Each GetBy method builds a list holding a single EntitySearch. The serializer is
            // typed to List<EntitySearch>, so the filter is always sent as a list, even for one
            // entity.
            List<EntitySearch> EntitySearches = new List<EntitySearch>();
            // "PosPedidoVendedor" must match the name of the entity being searched. It is text, so
            // the compiler does not check it.
            EntitySearch EntitySearch = new EntitySearch("PosPedidoVendedor");
            // "IdChavePedidoVendedor" is the key property name, also held as text. It must match
            // the property on the entity exactly.
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdChavePedidoVendedor"));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualOP, "=="));
            // The key is passed as given. A null or empty idChavePedidoVendedor is not rejected
            // here and simply goes into the filter.
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idChavePedidoVendedor));
            EntitySearches.Add(EntitySearch);
            // The filter goes out as a serialized string rather than as a LINQ expression. The
            // entity name and property names above are plain text, so renaming an entity or a key
            // property compiles cleanly but breaks this search.
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearches);
            // The empty second argument is passed the same way in every GetBy method of this
            // region. FirstOrDefault gives null when the key is not found and the first row if
            // several match. Select(r => r) returns each row unchanged.
            return this.GetPosPedidoVendedorByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Busca a entidade PosPedidoPgto a partir da chave primária da mesma
        /// </summary>
        /// <param name="idChavePedidoPgto">chave primária PosPedidoPgto</param>
        /// <returns>objeto da entidade PosPedidoPgto</returns>
        [Ignore]
        public PosPedidoPgto GetPosPedidoPgtoByKey(string idChavePedidoPgto)
        {
            List<EntitySearch> EntitySearches = new List<EntitySearch>();
            EntitySearch EntitySearch = new EntitySearch("PosPedidoPgto");
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdChavePedidoPgto"));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualOP, "=="));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idChavePedidoPgto));
            EntitySearches.Add(EntitySearch);
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearches);
            // FirstOrDefault returns null when no PosPedidoPgto has this key, so callers must test
            // the result.
            return this.GetPosPedidoPgtoByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Busca a entidade PosPedidoItem a partir da chave primária da mesma
        /// </summary>
        /// <param name="idChavePedidoItem">chave primária PosPedidoItem</param>
        /// <returns>objeto da entidade PosPedidoItem</returns>
        [Ignore]
        public PosPedidoItem GetPosPedidoItemByKey(string idChavePedidoItem)
        {
            List<EntitySearch> EntitySearches = new List<EntitySearch>();
            EntitySearch EntitySearch = new EntitySearch("PosPedidoItem");
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdChavePedidoItem"));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualOP, "=="));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idChavePedidoItem));
            EntitySearches.Add(EntitySearch);
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearches);
            // FirstOrDefault returns null when no PosPedidoItem has this key.
            return this.GetPosPedidoItemByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Busca a entidade PosAdmCartao a partir da chave primária da mesma
        /// </summary>
        /// <param name="codigoAdministradora">chave primária PosAdmCartao</param>
        /// <param name="idAdmCartao">chave primária PosAdmCartao</param>
        /// <returns>objeto da entidade PosAdmCartao</returns>
        [Ignore]
        public PosAdmCartao GetPosAdmCartaoByKey(string codigoAdministradora, Int16 idAdmCartao)
        {
            List<EntitySearch> EntitySearches = new List<EntitySearch>();
            EntitySearch EntitySearch = new EntitySearch("PosAdmCartao");
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "CodigoAdministradora"));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualOP, "=="));
            // The three expressions must follow the order property name, operator, value. Together
            // they form the term "CodigoAdministradora == codigoAdministradora", and changing the
            // order changes the meaning of the term.
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, codigoAdministradora));
            // The key of PosAdmCartao has two parts, so both terms go into one EntitySearch joined
            // by "&&". The search matches only when CodigoAdministradora and IdAdmCartao are both
            // equal. Dropping either term could match several administrator rows.
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AndOp, "&&"));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdAdmCartao"));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualOP, "=="));
            // idAdmCartao is added as an Int16, not as a string. Its type has to stay compatible
            // with the IdAdmCartao property when the filter is read back.
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAdmCartao));
            EntitySearches.Add(EntitySearch);
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearches);
            // FirstOrDefault returns null when no row has this pair of keys, so callers must check
            // for null before using the result.
            return this.GetPosAdmCartaoByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Busca a entidade PedidoAberto a partir da chave primária da mesma
        /// </summary>
        /// <param name="idChavePedido">chave primária PedidoAberto</param>
        /// <returns>objeto da entidade PedidoAberto</returns>
        [Ignore]
        public PedidoAberto GetPedidoAbertoByKey(string idChavePedido)
        {
            List<EntitySearch> EntitySearches = new List<EntitySearch>();
            // "PedidoAberto" has no "Pos" prefix, unlike most entities here. The text must match
            // the entity name as it is, not the pattern of the other names.
            EntitySearch EntitySearch = new EntitySearch("PedidoAberto");
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdChavePedido"));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualOP, "=="));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idChavePedido));
            EntitySearches.Add(EntitySearch);
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearches);
            // FirstOrDefault returns null when no open order has this key.
            return this.GetPedidoAbertoByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Busca a entidade PosAtendimento a partir da chave primária da mesma
        /// </summary>
        /// <param name="idAtendimento">chave primária PosAtendimento</param>
        /// <returns>objeto da entidade PosAtendimento</returns>
        [Ignore]
        public PosAtendimento GetPosAtendimentoByKey(string idAtendimento)
        {
            List<EntitySearch> EntitySearches = new List<EntitySearch>();
            EntitySearch EntitySearch = new EntitySearch("PosAtendimento");
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdAtendimento"));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualOP, "=="));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAtendimento));
            EntitySearches.Add(EntitySearch);
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearches);
            // FirstOrDefault returns null when no PosAtendimento has this key. Only the session
            // row is returned, and its payments and items are fetched by their own GetBy methods
            // below.
            return this.GetPosAtendimentoByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Busca a entidade PosAtendimentoPgto a partir da chave primária da mesma
        /// </summary>
        /// <param name="idAtendimentoPgto">chave primária PosAtendimentoPgto</param>
        /// <returns>objeto da entidade PosAtendimentoPgto</returns>
        [Ignore]
        public PosAtendimentoPgto GetPosAtendimentoPgtoByKey(string idAtendimentoPgto)
        {
            List<EntitySearch> EntitySearches = new List<EntitySearch>();
            EntitySearch EntitySearch = new EntitySearch("PosAtendimentoPgto");
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdAtendimentoPgto"));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualOP, "=="));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAtendimentoPgto));
            EntitySearches.Add(EntitySearch);
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearches);
            // FirstOrDefault returns null when no PosAtendimentoPgto has this key.
            return this.GetPosAtendimentoPgtoByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Busca a entidade LjvRepositorioDocumento a partir da chave primária da mesma
        /// </summary>
        /// <param name="idDocumento">chave primária LjvRepositorioDocumento</param>
        /// <returns>objeto da entidade LjvRepositorioDocumento</returns>
        [Ignore]
        public LjvRepositorioDocumento GetLjvRepositorioDocumentoByKey(string idDocumento)
        {
            List<EntitySearch> EntitySearches = new List<EntitySearch>();
            // "LjvRepositorioDocumento" uses a different prefix from the Pos entities. The string
            // must match that entity name exactly.
            EntitySearch EntitySearch = new EntitySearch("LjvRepositorioDocumento");
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdDocumento"));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualOP, "=="));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idDocumento));
            EntitySearches.Add(EntitySearch);
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearches);
            // FirstOrDefault returns null when no document has this key.
            return this.GetLjvRepositorioDocumentoByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Busca a entidade PosMotivoDesconto a partir da chave primária da mesma
        /// </summary>
        /// <param name="idMotivoDesconto">chave primária PosMotivoDesconto</param>
        /// <returns>objeto da entidade PosMotivoDesconto</returns>
        [Ignore]
        public PosMotivoDesconto GetPosMotivoDescontoByKey(Int16 idMotivoDesconto)
        {
            List<EntitySearch> EntitySearches = new List<EntitySearch>();
            EntitySearch EntitySearch = new EntitySearch("PosMotivoDesconto");
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdMotivoDesconto"));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualOP, "=="));
            // idMotivoDesconto is an Int16 and is added as a number, not text. Its type must stay
            // compatible with the IdMotivoDesconto property.
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMotivoDesconto));
            EntitySearches.Add(EntitySearch);
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearches);
            // FirstOrDefault returns null when no discount reason has this key.
            return this.GetPosMotivoDescontoByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Busca a entidade PosPedidoEntrega a partir da chave primária da mesma
        /// </summary>
        /// <param name="idChavePedidoEntrega">chave primária PosPedidoEntrega</param>
        /// <returns>objeto da entidade PosPedidoEntrega</returns>
        [Ignore]
        public PosPedidoEntrega GetPosPedidoEntregaByKey(string idChavePedidoEntrega)
        {
            List<EntitySearch> EntitySearches = new List<EntitySearch>();
            EntitySearch EntitySearch = new EntitySearch("PosPedidoEntrega");
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdChavePedidoEntrega"));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualOP, "=="));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idChavePedidoEntrega));
            EntitySearches.Add(EntitySearch);
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearches);
            // FirstOrDefault returns null when no PosPedidoEntrega has this key.
            return this.GetPosPedidoEntregaByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Busca a entidade PosPedidoVendaPromocao a partir da chave primária da mesma
        /// </summary>
        /// <param name="idChavePedidoVendaPromocao">chave primária PosPedidoVendaPromocao</param>
        /// <returns>objeto da entidade PosPedidoVendaPromocao</returns>
        [Ignore]
        public PosPedidoVendaPromocao GetPosPedidoVendaPromocaoByKey(string idChavePedidoVendaPromocao)
        {
            List<EntitySearch> EntitySearches = new List<EntitySearch>();
            EntitySearch EntitySearch = new EntitySearch("PosPedidoVendaPromocao");
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdChavePedidoVendaPromocao"));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualOP, "=="));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idChavePedidoVendaPromocao));
            EntitySearches.Add(EntitySearch);
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearches);
            // FirstOrDefault returns null when no PosPedidoVendaPromocao has this key.
            return this.GetPosPedidoVendaPromocaoByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Busca a entidade PosAtendimentoItem a partir da chave primária da mesma
        /// </summary>
        /// <param name="idAtendimentoItem">chave primária PosAtendimentoItem</param>
        /// <returns>objeto da entidade PosAtendimentoItem</returns>
        [Ignore]
        public PosAtendimentoItem GetPosAtendimentoItemByKey(string idAtendimentoItem)
        {
            List<EntitySearch> EntitySearches = new List<EntitySearch>();
            EntitySearch EntitySearch = new EntitySearch("PosAtendimentoItem");
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdAtendimentoItem"));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualOP, "=="));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAtendimentoItem));
            EntitySearches.Add(EntitySearch);
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearches);
            // FirstOrDefault returns null when no PosAtendimentoItem has this key.
            return this.GetPosAtendimentoItemByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Busca a entidade PosPedidoDesconto a partir da chave primária da mesma
        /// </summary>
        /// <param name="idChavePedidoDesconto">chave primária PosPedidoDesconto</param>
        /// <returns>objeto da entidade PosPedidoDesconto</returns>
        [Ignore]
        public PosPedidoDesconto GetPosPedidoDescontoByKey(string idChavePedidoDesconto)
        {
            List<EntitySearch> EntitySearches = new List<EntitySearch>();
            EntitySearch EntitySearch = new EntitySearch("PosPedidoDesconto");
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdChavePedidoDesconto"));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualOP, "=="));
            EntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idChavePedidoDesconto));
            EntitySearches.Add(EntitySearch);
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearches);
            // FirstOrDefault returns null when no PosPedidoDesconto has this key.
            return this.GetPosPedidoDescontoByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();
        }

        #endregion
        #endregion
    }
}

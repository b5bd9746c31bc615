/*
 * Runs two domain-service queries that read CLIENTES_VAREJO_EMPRESA and PROP_CLIENTES_VAREJO rows
 * from the Entity Framework object context. Each query filters the rows by a serialized list of
 * EntitySearch criteria and projects them into ClientesVarejoEmpresa or PropClientesVarejo
 * objects. The string is deserialized, field names are mapped through
 * EntitySearch.ReplaceFieldToFilterDataKey, and ObjectContextExtensions.GetEntityQueryExpression
 * fills in a text predicate and its parameters, which go to a string-based Where. The projections
 * are hand-built expression trees that bind setters to getters found by reflection, so the result
 * is still an unexecuted IQueryable that callers can compose further. A JSON-named query forwards
 * to the property query.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo
{
    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        /// <summary>
        /// Returns company rows matching the criteria as an unexecuted IQueryable. A null or empty
        /// argument skips deserialization and starts from an empty criteria list.
        /// </summary>
        [ClientesVarejoEmpresaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<ClientesVarejoEmpresa> GetClientesVarejoEmpresaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            //Create a List<EntitySearch> since the QueryCustomAuthorization can only send a string parameter
            List<EntitySearch> resultEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Creating Select expression
            string whereQuery = "";
            // Collects the ObjectParameter values that the builder adds while writing whereQuery.
            // It goes to Where as an array together with that text.
            var parameterList = new List<System.Data.Objects.ObjectParameter>();

            // The type argument selects which class the field names are mapped against. Only
            // resultES feeds the predicate, while the unmapped resultEntitySearch is what reaches
            // OnSearching later.
            var resultES = EntitySearch.ReplaceFieldToFilterDataKey(resultEntitySearch, typeof(ClientesVarejoEmpresa), true);

            // "it" is the alias that ObjectQuery.Where uses for the current element, so the
            // predicate text has to refer to fields through it.
            ObjectContextExtensions.GetEntityQueryExpression(resultES, ref whereQuery, parameterList, "", "it", 0);

            // An empty predicate cannot be given to Where, so "true" keeps the query valid and
            // lets every row through when there are no criteria.
            if (whereQuery.IsNullOrEmpty())
                whereQuery = "true";

            //Retrievinbg CLIENTES_VAREJO_EMPRESA
            var result = this.ObjectContext.CLIENTES_VAREJO_EMPRESA.Where(whereQuery, parameterList.ToArray());


            IQueryable<ClientesVarejoEmpresa> queryable;
            // Lambda parameter for the projection below. Its name is only a label in the tree.
            var p = Expression.Parameter(typeof(Beltaro.POS9502.EDM.CLIENTES_VAREJO_EMPRESA), "entity0");

            // Builds the tree for Select(entity0 => new ClientesVarejoEmpresa { CodigoCliente =
            // entity0.CODIGO_CLIENTE, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
            // Empresa = entity0.EMPRESA, Inativo = entity0.INATIVO }). Each setter is looked up
            // with its exact parameter type, so if a property type changes on either side
            // GetMethod returns null and Expression.Bind throws when the method runs. Getters are
            // also found when they are non-public.
            queryable = result.Select(Expression.Lambda<Func<Beltaro.POS9502.EDM.CLIENTES_VAREJO_EMPRESA, ClientesVarejoEmpresa>>(Expression.MemberInit(Expression.New(typeof(ClientesVarejoEmpresa).GetConstructor(new Type[] { })), new MemberBinding[] { Expression.Bind(typeof(ClientesVarejoEmpresa).GetMethod("set_CodigoCliente", new[] { typeof(string) }), Expression.Property(p, typeof(Beltaro.POS9502.EDM.CLIENTES_VAREJO_EMPRESA).GetMethod("get_CODIGO_CLIENTE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { }, null))), Expression.Bind(typeof(ClientesVarejoEmpresa).GetMethod("set_DataParaTransferencia", new[] { typeof(Nullable<System.DateTime>) }), Expression.Property(p, typeof(Beltaro.POS9502.EDM.CLIENTES_VAREJO_EMPRESA).GetMethod("get_DATA_PARA_TRANSFERENCIA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { }, null))), Expression.Bind(typeof(ClientesVarejoEmpresa).GetMethod("set_Empresa", new[] { typeof(int) }), Expression.Property(p, typeof(Beltaro.POS9502.EDM.CLIENTES_VAREJO_EMPRESA).GetMethod("get_EMPRESA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { }, null))), Expression.Bind(typeof(ClientesVarejoEmpresa).GetMethod("set_Inativo", new[] { typeof(bool) }), Expression.Property(p, typeof(Beltaro.POS9502.EDM.CLIENTES_VAREJO_EMPRESA).GetMethod("get_INATIVO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { }, null))) }), new ParameterExpression[] { p }));

            //Partial Method
            ClientesVarejoEmpresa.OnSearching(ref queryable, true, resultEntitySearch);

            // OnSearching takes queryable by ref, so what is returned is whatever it leaves there,
            // still not executed.
            return queryable;
        }

        /// <summary>
        /// Forwards to GetPropClientesVarejoByEntitySearchNoAssociations with the same argument and
        /// differs only in its attributes, here HasSideEffects = false.
        /// </summary>
        [PropClientesVarejoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<PropClientesVarejo> GetJsonPropClientesVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Filtering, projection and authorization handling of the result are exactly those of
            // the method below.
            return this.GetPropClientesVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same pipeline as the company query, applied to PROP_CLIENTES_VAREJO, but with a two-step
        /// projection that also reads the related CLIENTES_VAREJO. No OnSearching call follows.
        /// </summary>
        [PropClientesVarejoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<PropClientesVarejo> GetPropClientesVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            //Create a List<EntitySearch> since the QueryCustomAuthorization can only send a string parameter
            List<EntitySearch> resultEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Creating Select expression
            string whereQuery = "";
            // Filled by the builder alongside whereQuery and passed to Where as an array.
            var parameterList = new List<System.Data.Objects.ObjectParameter>();

            // Maps criteria field names against PropClientesVarejo before the predicate is built.
            var resultES = EntitySearch.ReplaceFieldToFilterDataKey(resultEntitySearch, typeof(PropClientesVarejo), true);

            ObjectContextExtensions.GetEntityQueryExpression(resultES, ref whereQuery, parameterList, "", "it", 0);

            // Same fallback as in the company query: with no criteria, every property row matches.
            if (whereQuery.IsNullOrEmpty())
                whereQuery = "true";

            //Retrievinbg PROP_CLIENTES_VAREJO
            var result = this.ObjectContext.PROP_CLIENTES_VAREJO.Where(whereQuery, parameterList.ToArray());


            IQueryable<PropClientesVarejo> queryable;
            var p = Expression.Parameter(typeof(Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO), "entity0");
            // Parameter of the second lambda, typed to the pair created by the first Select.
            var p1 = Expression.Parameter(typeof(o<Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO, Beltaro.POS9502.EDM.CLIENTES_VAREJO>), "<>h__TransparentIdentifier11");

            // The first Select pairs each row p with its CLIENTES_VAREJO value through the
            // two-argument constructor of o<...>. The member list links the first argument to
            // get_entity0 and the second to get_entity0Al1, so the second Select can read them
            // back. CodigoCliente comes from entity0Al1 and the other four properties from
            // entity0. For example, a row with ITEM_PROPRIEDADE 3 whose client has CODIGO_CLIENTE
            // "C1" becomes a PropClientesVarejo with CodigoCliente "C1" and ItemPropriedade 3.
            queryable = result.Select(Expression.Lambda<Func<Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO, o<Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO, Beltaro.POS9502.EDM.CLIENTES_VAREJO>>>(Expression.New
                    (typeof(o<Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO, Beltaro.POS9502.EDM.CLIENTES_VAREJO>).GetConstructor(new Type[] { typeof(Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO), typeof(Beltaro.POS9502.EDM.CLIENTES_VAREJO) }), new Expression[] { p, Expression.Property(p, typeof(Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO).GetMethod("get_CLIENTES_VAREJO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { }, null)) }
                    , typeof(o<Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO, Beltaro.POS9502.EDM.CLIENTES_VAREJO>).GetMethod("get_entity0", new Type[] { }),
                    typeof(o<Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO, Beltaro.POS9502.EDM.CLIENTES_VAREJO>).GetMethod("get_entity0Al1", new Type[] { })
                   ), new ParameterExpression[] { p }))
                                .Select(Expression.Lambda<Func<o<Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO, Beltaro.POS9502.EDM.CLIENTES_VAREJO>, PropClientesVarejo>>(Expression.MemberInit(Expression.New(typeof(PropClientesVarejo).GetConstructor(new Type[] { })), new MemberBinding[] { Expression.Bind(typeof(PropClientesVarejo).GetMethod("set_CodigoCliente", new[] { typeof(string) }), Expression.Property(Expression.Property(p1, typeof(o<Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO, Beltaro.POS9502.EDM.CLIENTES_VAREJO>).GetMethod("get_entity0Al1", new Type[] { })), typeof(Beltaro.POS9502.EDM.CLIENTES_VAREJO).GetMethod("get_CODIGO_CLIENTE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { }, null))),
                    Expression.Bind(typeof(PropClientesVarejo).GetMethod("set_DataParaTransferencia", new[] { typeof(Nullable<System.DateTime>) }), Expression.Property(Expression.Property(p1, typeof(o<Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO, Beltaro.POS9502.EDM.CLIENTES_VAREJO>).GetMethod("get_entity0", new Type[] { })), typeof(Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO).GetMethod("get_DATA_PARA_TRANSFERENCIA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { }, null))), 
                    Expression.Bind(typeof(PropClientesVarejo).GetMethod("set_ItemPropriedade", new[] { typeof(short) }), Expression.Property(Expression.Property(p1, typeof(o<Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO, Beltaro.POS9502.EDM.CLIENTES_VAREJO>).GetMethod("get_entity0", new Type[] { })), typeof(Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO).GetMethod("get_ITEM_PROPRIEDADE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { }, null))), 
                    Expression.Bind(typeof(PropClientesVarejo).GetMethod("set_Propriedade", new[] { typeof(string) }), Expression.Property(Expression.Property(p1, typeof(o<Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO, Beltaro.POS9502.EDM.CLIENTES_VAREJO>).GetMethod("get_entity0", new Type[] { })), typeof(Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO).GetMethod("get_PROPRIEDADE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { }, null))),
                    Expression.Bind(typeof(PropClientesVarejo).GetMethod("set_ValorPropriedade", new[] { typeof(string) }), Expression.Property(Expression.Property(p1, typeof(o<Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO, Beltaro.POS9502.EDM.CLIENTES_VAREJO>).GetMethod("get_entity0", new Type[] { })), typeof(Beltaro.POS9502.EDM.PROP_CLIENTES_VAREJO).GetMethod("get_VALOR_PROPRIEDADE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { }, null)))
                    }), new ParameterExpression[] { p1 }));

          // Returned directly, with no OnSearching step. Execution waits until the caller
          // enumerates it.
          return queryable;

        }

    }
}

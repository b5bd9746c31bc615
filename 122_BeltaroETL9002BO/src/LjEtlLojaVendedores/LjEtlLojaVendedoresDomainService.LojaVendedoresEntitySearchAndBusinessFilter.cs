/*
 * Serves seller records as a query over the LOJA_VENDEDORES set, filtered by search criteria sent
 * as one serialized string. The criteria are deserialized, turned into an Entity SQL predicate
 * with parameters, applied to the store set, and the rows are projected into LojaVendedores
 * objects with Senha set to an empty string. The same criteria are then read again to add LINQ
 * filters on Senha over the projected query. That query stays composable and unexecuted on return.
 * A second query method passes its serialized string unchanged to
 * GetWEtlLojaVendedoresByEntitySearch.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlLojaVendedores
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Data.Objects;
	using System.Linq;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Server.ApplicationServices;
	using System.Transactions;
	using Beltaro.Data;
	using SolsaDex.EDM;
	using Beltaro.POS9502.EDM;
	using Beltaro.POS9503.EDM;
	using Beltaro.POS9508.EDM;
	using Beltaro.POS9522.EDM;
	using Beltaro.POS9531.EDM;
	using Beltaro.Tools;

	public partial class LjEtlLojaVendedoresDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>,IDataServiceContext
	{
		// ------------------------------------------------------
		// GetLojaVendedoresByEntitySearchNoAssociations method
		// ------------------------------------------------------
		[QueryAttribute(HasSideEffects = true)]
		[LojaVendedoresQueryCustomAuthorization]
		public IQueryable<LojaVendedores> GetLojaVendedoresByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// A null or empty string yields an empty list, so the method returns every row instead
			// of failing.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string entityFilter = string.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();

			List<EntitySearch> entitySearchListTmp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaVendedores), true);
			// Fills entityFilter and objectParameters in place; "it" is the alias that Entity SQL
			// predicates use for the current row in ObjectQuery.Where.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListTmp, ref entityFilter, objectParameters, "", "it", 0);

			if (entityFilter.IsNullOrEmpty())
			{
				// With no criteria the predicate would be blank, so "true" keeps Where valid and
				// matching all rows.
				entityFilter = "true";
			}

			var tempQuery = ((ObjectContext as Beltaro.POS9522.EDM.POS9522).LOJA_VENDEDORES.Where(entityFilter, objectParameters.ToArray()));
			// The projection maps store columns to client properties, for example CODIGO_FILIAL_FK
			// to CodigoFilial, and Senha never carries a stored column value.
			IQueryable<LojaVendedores> result =
				tempQuery.Select(entity0 => new LojaVendedores
				{
					AcessoGerencial = entity0.ACESSO_GERENCIAL,
					Cep = entity0.CEP,
					Checksum = entity0.CHECKSUM,
					Cidade = entity0.CIDADE,
					CodigoFilial = entity0.CODIGO_FILIAL_FK,
					Comissao = entity0.COMISSAO,
					ComissaoClienteAusente = entity0.COMISSAO_CLIENTE_AUSENTE,
					Complemento = entity0.COMPLEMENTO,
					Cpf = entity0.CPF,
					DataAtivacao = entity0.DATA_ATIVACAO,
					DataDesativacao = entity0.DATA_DESATIVACAO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					DescCargo = entity0.DESC_CARGO,
					Endereco = entity0.ENDERECO,
					Gerente = entity0.GERENTE,
					IdPerfil = entity0.ID_PERFIL,
					NomeVendedor = entity0.NOME_VENDEDOR,
					OperaCaixa = entity0.OPERA_CAIXA,
					Rg = entity0.RG,
					Senha = (System.String.Empty),
					Telefone = entity0.TELEFONE,
					Uf = entity0.UF,
					Vendedor = entity0.VENDEDOR,
					VendedorApelido = entity0.VENDEDOR_APELIDO
				});
			// Passes the original list, not the one returned by ReplaceFieldToFilterDataKey, so
			// Senha criteria are matched here by their client field name.
			SetLojaVendedoresBusinessFilter(ref result, entitySearchList);
			return result;
		}
		
		
		
		
		// ------------------------------------------------------
		// SetLojaVendedoresBusinessFilter method
		// ------------------------------------------------------
		[IgnoreAttribute()]
		private void SetLojaVendedoresBusinessFilter(
			ref IQueryable<LojaVendedores> query, List<EntitySearch> entitySearchList)
		{
		    if (entitySearchList.Count > 0)
		    {
		        #region Filter LojaVendedores

		        // Only searches whose EntityName is "LojaVendedores" are read; other entity names
		        // are ignored.
		        foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaVendedores"))
		        {
		            #region Filter Senha

		            // Criteria are flat Field, Operator, Value sequences; this picks the Field
		            // entries whose value is "Senha" or "String.Empty".
		            foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Senha" || e.Value.ToString() == "String.Empty")))
		            {
		                // IndexOf returns the first equal entry, and the operator and value are
		                // read from the two slots after it.
		                int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
		                // Example: for [Field Senha, Operator ==, Value x] the index is 0 and 0 +
		                // 2 < 3, so the triple is complete; a truncated triple is skipped.
		                if (index + 2 < entitySearch.Expressions.Count &&
		                    entitySearch.Expressions[index + 1].Name == "Operator" &&
		                    entitySearch.Expressions[index + 2].Name == "Value")
		                {
		                    string strOperator = entitySearch.Expressions[index + 1].Value.ToString();
		                    object strValue = entitySearch.Expressions[index + 2].Value;
		                    // A null or empty value adds no filter.
		                    if (!strValue.IsNullOrEmpty())
		                    {
		                        #region Operators

		                        // Like patterns map to string methods: "%ab%" becomes Contains
		                        // "ab", "%ab" becomes EndsWith "ab", and "ab%" or a plain "ab"
		                        // becomes StartsWith "ab".
		                        if (strOperator == "Like")
		                        {
		                            string strTmpValue = strValue.ToString();

		                            // If first and last characters are "%"
		                            if (strTmpValue.Right(1) == "%" && strTmpValue.Left(1) == "%")
		                            {
		                                // Replace strips every "%", inner ones included, so
		                                // "%a%b%" searches for "ab".
		                                strTmpValue = strTmpValue.Replace("%", "");
		                                strOperator = "Contains";
		                            }
		                            // If first character is "%"
		                            else if (strTmpValue.Left(1) == "%")
		                            {
		                                strTmpValue = strTmpValue.Replace("%", "");
		                                strOperator = "EndsWith";
		                            }
		                            // Otherwise
		                            else
		                            {
		                                strTmpValue = strTmpValue.Replace("%", "");
		                                strOperator = "StartsWith";
		                            }
		                            strValue = strTmpValue;
		                        }

		                        #endregion

		                        // Operators other than these five add no filter; the value is cast
		                        // to string, so a value that is not a string throws
		                        // InvalidCastException.
		                        switch (strOperator)
		                        {
		                            case "==":
		                                var tmpSenha1 = (System.String)strValue;
		                                // Each case copies the value into its own local, so the
		                                // lambda captures a fixed string for this expression.
		                                query = query.Where(r => r.Senha == tmpSenha1);
		                                break;
		                            case "!=":
		                                var tmpSenha2 = (System.String)strValue;
		                                query = query.Where(r => r.Senha != tmpSenha2);
		                                break;
		                            case "Contains":
		                                var tmpSenha7 = (System.String)strValue;
		                                query = query.Where(r => r.Senha.Contains(tmpSenha7));
		                                break;
		                            case "StartsWith":
		                                var tmpSenha8 = (System.String)strValue;
		                                query = query.Where(r => r.Senha.StartsWith(tmpSenha8));
		                                break;
		                            case "EndsWith":
		                                var tmpSenha9 = (System.String)strValue;
		                                query = query.Where(r => r.Senha.EndsWith(tmpSenha9));
		                                break;
		                        }
		                    }
		                }
		            }
		            #endregion

		           
		        }
		    }
		    #endregion
		}
		// ------------------------------------------------------
		// GetJsonWEtlLojaVendedoresByEntitySearch method
		// ------------------------------------------------------
				[WEtlLojaVendedoresQueryCustomAuthorization]
				[QueryAttribute(HasSideEffects = false)]
				public IQueryable<WEtlLojaVendedores> GetJsonWEtlLojaVendedoresByEntitySearch(string serializedEntitySearch)
				{
					// Uses the same serialized criteria format, and the delegated query's result
					// is returned as is.
					return GetWEtlLojaVendedoresByEntitySearch(serializedEntitySearch);
				}
		
    }
}

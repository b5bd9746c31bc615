/*
 * Maps the LjProdutoImposto business object onto the LJ_PRODUTO_IMPOSTO table and handles its rows
 * during replication. CreateMetaDataMaps extends the inherited map list with one property map per
 * persisted column and flags the four key columns. OnReplicationImporting fills LxHash with an MD5
 * digest of a fixed-width text built from the row's values. OnSearching narrows an export query to
 * rows whose filter and table pair appears in LJ_ETL_REPOSITORIO.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjProdutoImposto
{
	using Beltaro.Data;
	using Beltaro.Tools;
    using Beltaro.POS9531.EDM;
	using Beltaro.Business.Tools;

	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Text;
	using Beltaro.ETL9004.BO;
	#region Entity LjProdutoImposto

    #endregion // Entity LjProdutoImposto
    #region Mock Service

    #endregion
    #region MetaData Map

	public partial class LjProdutoImposto
	{
        #region Static BO Constructors
	
		/// <summary>
		/// Reuses the POS9531.LJ_PRODUTO_IMPOSTO entry if the base list already has one, otherwise
		/// creates and appends it, then adds eight column maps to it. The maps flagged IsKey (Uf,
		/// Produto, IdImposto, CodigoFilial) are the same four columns listed as PrimaryKeys on the
		/// entity class.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var maps = base.CreateMetaDataMaps();
			var master = (from e in maps where e.QualifiedEntitySetName == "POS9531.LJ_PRODUTO_IMPOSTO" select e).FirstOrDefault();

			if (master == null)
			{
				master = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(LJ_PRODUTO_IMPOSTO),
					QualifiedEntitySetName = "POS9531.LJ_PRODUTO_IMPOSTO",
				};

				maps.Add(master);
            }
			
			master.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				QualifiedEntitySetName = "POS9531.LJ_PRODUTO_IMPOSTO",
				Source = "Uf",
                Target = "UF",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				RelationPropertyName = "LJ_PRODUTO_IMPOSTO",
			});
			master.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				QualifiedEntitySetName = "POS9531.LJ_PRODUTO_IMPOSTO",
				Source = "Inativo",
                Target = "INATIVO",
				IsKey = false,
				IsFK = false,
				RelationPropertyName = "LJ_PRODUTO_IMPOSTO",
			});
			master.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				QualifiedEntitySetName = "POS9531.LJ_PRODUTO_IMPOSTO",
				Source = "LxHash",
                Target = "LX_HASH",
				IsKey = false,
				IsFK = false,
				RelationPropertyName = "LJ_PRODUTO_IMPOSTO",
			});
			master.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				QualifiedEntitySetName = "POS9531.LJ_PRODUTO_IMPOSTO",
				Source = "Produto",
                Target = "PRODUTO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				RelationPropertyName = "LJ_PRODUTO_IMPOSTO",
			});
			master.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				QualifiedEntitySetName = "POS9531.LJ_PRODUTO_IMPOSTO",
				Source = "Aliquota",
                Target = "ALIQUOTA",
				IsKey = false,
				IsFK = false,
				RelationPropertyName = "LJ_PRODUTO_IMPOSTO",
			});
			master.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				QualifiedEntitySetName = "POS9531.LJ_PRODUTO_IMPOSTO",
				Source = "IdImposto",
                Target = "ID_IMPOSTO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				RelationPropertyName = "LJ_PRODUTO_IMPOSTO",
			});
			master.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				QualifiedEntitySetName = "POS9531.LJ_PRODUTO_IMPOSTO",
				Source = "CodigoFilial",
                Target = "CODIGO_FILIAL",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				RelationPropertyName = "LJ_PRODUTO_IMPOSTO",
			});
			master.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				QualifiedEntitySetName = "POS9531.LJ_PRODUTO_IMPOSTO",
				Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
				IsKey = false,
				IsFK = false,
				RelationPropertyName = "LJ_PRODUTO_IMPOSTO",
			});
            // Returns the whole list, so entries supplied by the base call come back beside the
            // one extended here.
            return maps;
		}

        #endregion

        #region DomainServiceCallbackOperations

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

		/// <summary>
		/// Always reports success, with valResult true and review empty; its only work is to stamp
		/// LxHash. Each value is read by property name and cast, so a null string makes PadRight
		/// throw, and a null Byte, Decimal or Boolean makes the unboxing cast throw.
		/// </summary>
		public Entity OnReplicationImporting(ExtendedPOS9531 context, Entity entity, out Boolean valResult, out String review)
		{
			valResult = true;
			review = string.Empty;
			var builder = new StringBuilder();
			var md5 = System.Security.Cryptography.MD5.Create();

			var produto = (String)entity.GetPropertyValue("Produto");
			var uf = (String)entity.GetPropertyValue("Uf");
			var idImposto = (Byte)entity.GetPropertyValue("IdImposto");
			var aliquota = (Decimal)entity.GetPropertyValue("Aliquota");
			var codigoFilial = (String)entity.GetPropertyValue("CodigoFilial");
			var inativo = (Boolean)entity.GetPropertyValue("Inativo");

			// The digest covers this fixed prefix followed by the padded fields in this exact
			// order, so changing the prefix, the order or any width changes every hash.
			builder.Append("HASH_SALT_PLACEHOLDER");
			// PadRight only widens and never truncates, so a value longer than its width is kept
			// whole and shifts every later field. Widths 12, 2 and 6 match the string lengths
			// declared on Produto, Uf and CodigoFilial.
			builder.Append(produto.PadRight(12, ' '));
			builder.Append(uf.PadRight(2, ' '));
			// A Byte can have three digits, so IdImposto 5 gives "5 " but 120 gives "120", one
			// character wider than its two-character slot.
			builder.Append(idImposto.ToString().PadRight(2, ' '));
			// Decimal.ToString uses the current culture and keeps the stored scale, so 18.50m
			// gives "18,50" under a comma culture and becomes "18.50" here. A value of 18.5m gives
			// "18.5" and therefore a different hash for the same rate. The result is then padded
			// to 14 characters.
			builder.Append(aliquota.ToString().Replace(",", ".").PadRight(14, ' '));
			builder.Append(codigoFilial.PadRight(6, ' '));
			if(inativo) builder.Append("1");
			else builder.Append("0");

			// Encoding.Default depends on the platform the code runs on, so non-ASCII characters
			// can hash differently on machines with different defaults. ComputeHash returns 16
			// bytes.
			var hash = md5.ComputeHash(System.Text.Encoding.Default.GetBytes(builder.ToString()));

			// Written by property name onto the entity that was passed in, which is also the
			// returned value.
			entity.SetPropertyValue("LxHash", hash);
			return entity;
		}

		/// <summary>
		/// Replaces searchDefinition only when searchList holds an entry named "Exporting" whose
		/// CARGA value is false. With no such entry, a null searchList, or CARGA true, the query
		/// passes through unchanged.
		/// </summary>
		public static void OnSearching(ref IQueryable<LjProdutoImposto> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{

			// The context is found by property lookup on the query and is used only in the join
			// branch, where a null context would fail.
			var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
			var search = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
			var carga = false;           

			var parans = 0;
			    
			if (!search.IsNullOrEmpty())
			{
				carga =  (bool)search.GetExpressionValue("CARGA",1);
				// PAGINACAO_TAKE caps how many distinct filter groups take part in the join. A
				// value of 0 keeps no groups, so the query returns no rows.
				parans =  (int)search.GetExpressionValue("PAGINACAO_TAKE",1);   
			}
			if (!search.IsNullOrEmpty() && !carga)
			{
				
			var dtHrLeituraRepositorio = (DateTime) search.GetExpressionValue("DATA_HORA_CRIACAO",1);
			var versao = (string) search.GetExpressionValue("VERSAO",1);
			// The repository rows are limited to this table, to rows created at or before the read
			// time, and to the requested version. They are grouped to distinct (FILTRO,
			// TABELA) and the first PAGINACAO_TAKE groups are kept. A record is kept
			// when its FiltroRep and TabelaRep match a group, once even if its filter has several
			// ID_ETL_TIPO values.
			searchDefinition = searchDefinition.Join(context.LJ_ETL_REPOSITORIO
			                                         	.Where(entityA0 => ((entityA0.TABELA == "LJ_PRODUTO_IMPOSTO") &&  ((entityA0.DATA_HORA_CRIACAO <= (DateTime)dtHrLeituraRepositorio) &&  (entityA0.VERSAO == (string)versao))))
			                                         	.OrderBy(entityA0 => entityA0.ID)
			                                .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO , TabelaRep = entityA0.TABELA })
			                                .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep , TABELA = rg0.Key.TabelaRep })
			                                .Take(parans),
			                         entity0 => new { FiltroRep = entity0.FiltroRep , TabelaRep = entity0.TabelaRep }, 
			                         entity1 => new { FiltroRep = entity1.FILTRO , TabelaRep = entity1.TABELA }, 
			                         (entity0, entity1) => entity0);
			}
		}
        #endregion
	}
}
	#endregion

/*
 * Rewrites Entity Framework migration operations before a SQLite SQL generator turns them into
 * script statements. The constructor fills one SqlTableMigrator with settings keyed by "dbo.TABLE"
 * or "dbo.TABLE.COLUMN": extra indexes, a view name, column defaults, columns to relax to
 * nullable, and foreign-key entries. Generate flattens the migrations, runs foreign-key operations
 * through that migrator and table creations through AdjustTable, then hands the edited list to the
 * base generator. It then prefixes a comment header to the first statement and removes statements
 * that mention the history table.
 */
using Beltaro.Data.Migration;
using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Linq;

namespace Beltaro.UXPromocao.BM.Migrations
{
	/// <summary>
	/// Sealed subclass that only intercepts Generate; all SQL text still comes from the base SQLite
	/// generator after the operation list has been edited here.
	/// </summary>
	internal sealed class SqlMigrator : SQLiteEntityMigrationSqlGenerator
	{
		/// <summary>
		/// Holds every per-table and per-column setting. It is filled once in the constructor and
		/// only read afterwards, so every Generate call on one instance sees the same settings.
		/// </summary>
		private SqlTableMigrator _tableMigrator;

		/// <summary>
		/// Registration order matters only for indexes, since AdjustTable appends a table's indexes
		/// in the order they were added here.
		/// </summary>
		public SqlMigrator()
		{
			this._tableMigrator = new SqlTableMigrator();
			// Table names carry the "dbo." prefix because AdjustTable compares them with
			// CreateTableOperation.Name exactly. An index whose table is never created is never
			// emitted.
			this._tableMigrator.Indexes.Add(new CreateIndexOperation
			{
				Table = "dbo.LJV_TIPO_PGTO",
				IsUnique = false,
				Name = "XIE1LJV_TIPO_PGTO",
				Columns =
				{
					"DESC_TIPO_PGTO"
				}
			});
			this._tableMigrator.Indexes.Add(new CreateIndexOperation
			{
				Table = "dbo.CAT_SKU",
				IsUnique = false,
				Name = "IDX_CAT_SKU_DESC",
				Columns =
				{
					"DESC_SKU"
				}
			});
			this._tableMigrator.Indexes.Add(new CreateIndexOperation
			{
				Table = "dbo.CAT_SKU",
				IsUnique = false,
				Name = "IDX_CAT_SKU_ID",
				Columns =
				{
					"ID_SKU"
				}
			});
			this._tableMigrator.Indexes.Add(new CreateIndexOperation
			{
				Table = "dbo.CAT_SKU",
				IsUnique = false,
				Name = "IDX_CAT_SKU_COD",
				Columns =
				{
					"COD_SKU"
				}
			});
			// Composite index; its columns stay in the listed order, ID_SKU first, so the index
			// serves lookups that start with ID_SKU.
			this._tableMigrator.Indexes.Add(new CreateIndexOperation
			{
				Table = "dbo.CAT_SKU_PRECO",
				IsUnique = false,
				Name = "IDX_CAT_SKU_PRECO",
				Columns =
				{
					"ID_SKU",
					"ID_SKU_PRECO",
					"ID_TAB_PRECO",
					"INATIVO"
				}
			});
			this._tableMigrator.Indexes.Add(new CreateIndexOperation
			{
				Table = "dbo.CAT_SKU_CODIGO_BARRA",
				IsUnique = false,
				Name = "IDX_CAT_SKU_CODIGO_BARRA",
				Columns =
				{
					"CODIGO_BARRA"
				}
			});
			// A table creation with this name is swapped for a comment-only statement instead of
			// being created.
			this._tableMigrator.Views.Add("dbo.CAT_VW_SKU");
			// Each key is table, dot, column, which is exactly the string AdjustTable builds for
			// lookup. The value is raw SQL placed in DefaultValueSql, so "0" is a numeric literal.
			this._tableMigrator.Defauls.Add("dbo.LJV_ADM_CARTAO.LX_TIPO_CARTAO", "0");
			this._tableMigrator.Defauls.Add("dbo.LJV_OPERACAO_VENDA.DESCONTO_OPERACAO", "0");
			this._tableMigrator.Defauls.Add("dbo.LJV_OPERACAO_VENDA.CLIENTE_OBRIGATORIO", "0");
			this._tableMigrator.Defauls.Add("dbo.LJV_OPERACAO_VENDA.LIMITE_DESCONTO", "0");
			this._tableMigrator.Defauls.Add("dbo.LJV_OPERACAO_VENDA.LIMITE_DESCONTO_GERENTE", "0");
			this._tableMigrator.Defauls.Add("dbo.LJV_OPERACAO_VENDA.PGTO_PERSONALIZADO", "0");
			this._tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.TIPO_A_VISTA", "0");
			this._tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.POSSUI_TEF", "0");
			this._tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.PERMITE_DEVOLUCAO", "0");
			this._tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.VALOR_MINIMO", "0");
			this._tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.VALOR_MAXIMO", "0");
			this._tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.PARCELAS_MINIMO", "0");
			this._tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.PARCELAS_SUGESTAO", "0");
			this._tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.PARCELAS_MAXIMO", "0");
			this._tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.DIAS_VENCIMENTO", "0");
			this._tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.DIAS_ENTRE_PARCELAS", "0");
			this._tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.TOLERANCIA_VENCIMENTO", "0");
			this._tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.TOLERANCIA_PORCENTAGEM", "0");
			this._tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.INATIVO", "0");
			this._tableMigrator.Defauls.Add("dbo.CAT_ARTIGO.NUMERO_DECIMAIS", "0");
			this._tableMigrator.Defauls.Add("dbo.CAT_ARTIGO.CTRL_ESTOQUE", "0");
			this._tableMigrator.Defauls.Add("dbo.CAT_ARTIGO.INATIVO", "0");
			this._tableMigrator.Defauls.Add("dbo.CAT_SKU.MULTIPLO_UNIDADE", "0");
			this._tableMigrator.Defauls.Add("dbo.CAT_SKU.DESMEMBRA_ITEM_VENDA", "0");
			this._tableMigrator.Defauls.Add("dbo.CAT_SKU.DESMEMBRA_ITEM_FISCAL", "0");
			this._tableMigrator.Defauls.Add("dbo.CAT_SKU.DESMEMBRA_ITEM_ESTOQUE", "0");
			this._tableMigrator.Defauls.Add("dbo.CAT_SKU.INDICA_NUMERO_SERIE", "0");
			this._tableMigrator.Defauls.Add("dbo.CAT_SKU.PESO_BRUTO", "0");
			this._tableMigrator.Defauls.Add("dbo.CAT_SKU.PESO_LIQUIDO", "0");
			this._tableMigrator.Defauls.Add("dbo.CAT_SKU.STK_SALDO_QTDE", "0");
			// Here the value is the SQL literal two single quotes, which gives an empty-text
			// default rather than a number.
			this._tableMigrator.Defauls.Add("dbo.CAT_SKU.COD_CEST", "''");
			this._tableMigrator.Defauls.Add("dbo.CAT_SKU.INATIVO", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_ARTIGO_BRINDE.QTDE_PECAS", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_BRINDE_TERCEIRO.QTDE_PECAS", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_BRINDE_TERCEIRO.VALOR_CUSTO_OFERTA", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_ESCALA_VALORES.VALOR_MINIMO", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_ESCALA_VALORES.VALOR_DESCONTO", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_ESCALA_VALORES.PORCENTAGEM_DESCONTO", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_ESCALA_VALORES.VALOR_PONTUACAO_COMISSAO", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_ESCALA_VALORES.FATOR_PONTUACAO_COMISSAO", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_ESCALA_VALORES.QTDE_MINIMA", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MINIMA", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MAXIMA", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_FILTRO_CEP.CEP_INICIAL", "''");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_FILTRO_CEP.CEP_FINAL", "''");
			// These LX_ columns default to 1 rather than 0, unlike most entries here.
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.LX_STATUS", "1");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO", "1");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO", "1");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA", "1");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO", "1");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.INDICA_EXCLUSIVA", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.INDICA_COMPULSORIA", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.INDICA_INATIVO", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.VALOR_MINIMO", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.QTDE_MINIMA", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.VALOR_DESCONTO", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.PORCENTAGEM_DESCONTO", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.VALOR_PONTUACAO_COMISSAO", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.FATOR_PONTUACAO_COMISSAO", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.QTDE_PECAS_MAXIMO_CLIENTE", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.VALOR_OFERTA_PREVISTO", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.SOLICITA_CONFIRMACAO_OPERADOR", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.INDICA_MULTIPLA", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_FILTRO_PRODUTO.QTDE_PECAS", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_FILTRO_PRODUTO.INDICA_EXCLUSAO", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_FILTRO_PRODUTO.ORDEM_FILTRO", "0");
			this._tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_FILTRO_PRODUTO.LX_OPERADOR", "0");
			this._tableMigrator.Defauls.Add("dbo.CAT_SKU_PRECO.PRECO", "0");
			this._tableMigrator.Defauls.Add("dbo.CAT_SKU_PRECO.PRECO_ORIGINAL", "0");
			this._tableMigrator.Defauls.Add("dbo.CAT_SKU_PRECO.LIMITE_DESCONTO", "0");
			this._tableMigrator.Defauls.Add("dbo.CAT_SKU_PRECO.INATIVO", "0");
			this._tableMigrator.Defauls.Add("dbo.CAT_SKU_CODIGO_BARRA.INDICA_GTIN_FISCAL", "0");
			// Columns listed here lose a NOT NULL constraint in AdjustTable. Columns already
			// nullable, or with no nullability set, are left alone.
			this._tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_01");
			this._tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_02");
			this._tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_03");
			this._tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_04");
			this._tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_05");
			this._tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_06");
			this._tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_07");
			this._tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_08");
			this._tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_09");
			this._tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_10");
			this._tableMigrator.Nullables.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO_SUPERIOR");
			this._tableMigrator.Nullables.Add("dbo.PRM_PROMOCAO_ARTIGO_BRINDE.ID_ATRIBUTO_01");
			this._tableMigrator.Nullables.Add("dbo.PRM_PROMOCAO_ARTIGO_BRINDE.ID_ARTIGO");
			this._tableMigrator.Nullables.Add("dbo.PRM_PROMOCAO_ARTIGO_BRINDE.ID_SKU");
			this._tableMigrator.Nullables.Add("dbo.PRM_PROMOCAO_FILTRO_TIPO_PGTO.ID_ADM_CARTAO");
			this._tableMigrator.Nullables.Add("dbo.PRM_PROMOCAO.ID_PROMOCAO_GRUPO");
			this._tableMigrator.Nullables.Add("dbo.PRM_PROMOCAO_FILTRO_PRODUTO.ID_ATRIBUTO_01");
			this._tableMigrator.Nullables.Add("dbo.PRM_PROMOCAO_FILTRO_PRODUTO.ID_ARTIGO");
			this._tableMigrator.Nullables.Add("dbo.PRM_PROMOCAO_FILTRO_PRODUTO.ID_SKU");
			// Each key joins two table.column pairs with dots. Each value is a name and a flag
			// separated by a comma. AdjustForeignKey passes every foreign-key operation to
			// AdjustFK, which reads these strings.
			this._tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_10", "CAT_ARTIGO3,false");
			this._tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_09", "CAT_ARTIGO4,false");
			this._tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_08", "CAT_ARTIGO5,false");
			this._tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_07", "CAT_ARTIGO6,false");
			this._tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_06", "CAT_ARTIGO7,false");
			this._tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_05", "CAT_ARTIGO8,false");
			this._tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_04", "CAT_ARTIGO9,false");
			this._tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_03", "CAT_ARTIGO10,false");
			this._tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_02", "CAT_ARTIGO11,false");
			this._tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_01", "CAT_ARTIGO12,false");
			// Unlike the attribute keys above, this key pairs two different tables, CAT_ARTIGO and
			// CAT_SKU, through the same column name ID_ARTIGO.
			this._tableMigrator.Fks.Add("dbo.CAT_ARTIGO.ID_ARTIGO.dbo.CAT_SKU.ID_ARTIGO", "CAT_SKU5,false");
			this._tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ATRIBUTO.ID_ATRIBUTO_SUPERIOR", "CAT_ATRIBUTO1,false");
			this._tableMigrator.Fks.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA.dbo.PRM_PROMOCAO_ARTIGO_BRINDE.ID_PRM_PROMOCAO_TIPO_OFERTA", "PRM_PROMOCAO_ARTIGO_BRINDE3,false");
			this._tableMigrator.Fks.Add("dbo.CAT_ARTIGO.ID_ARTIGO.dbo.PRM_PROMOCAO_ARTIGO_BRINDE.ID_ARTIGO", "PRM_PROMOCAO_ARTIGO_BRINDE1,false");
			this._tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.PRM_PROMOCAO_ARTIGO_BRINDE.ID_ATRIBUTO_01", "PRM_PROMOCAO_ARTIGO_BRINDE0,false");
			this._tableMigrator.Fks.Add("dbo.CAT_SKU.ID_SKU.dbo.PRM_PROMOCAO_ARTIGO_BRINDE.ID_SKU", "PRM_PROMOCAO_ARTIGO_BRINDE2,false");
			this._tableMigrator.Fks.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA.dbo.PRM_PROMOCAO_BRINDE_TERCEIRO.ID_PRM_PROMOCAO_TIPO_OFERTA", "PRM_PROMOCAO_BRINDE_TERCEIRO0,false");
			this._tableMigrator.Fks.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA.dbo.PRM_PROMOCAO_ESCALA_VALORES.ID_PRM_PROMOCAO_TIPO_OFERTA", "PRM_PROMOCAO_ESCALA_VALORES0,false");
			this._tableMigrator.Fks.Add("dbo.PRM_PROMOCAO.ID_PROMOCAO.dbo.PRM_PROMOCAO_TAG.ID_PROMOCAO", "PRM_PROMOCAO_TAG0,false");
			this._tableMigrator.Fks.Add("dbo.PRM_PROMOCAO.ID_PROMOCAO.dbo.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_PROMOCAO", "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA1,false");
			this._tableMigrator.Fks.Add("dbo.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA.dbo.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_OPERACAO_VENDA", "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA0,false");
			this._tableMigrator.Fks.Add("dbo.PRM_PROMOCAO.ID_PROMOCAO.dbo.PRM_PROMOCAO_FILTRO_TIPO_PGTO.ID_PROMOCAO", "PRM_PROMOCAO_FILTRO_TIPO_PGTO2,false");
			this._tableMigrator.Fks.Add("dbo.LJV_ADM_CARTAO.ID_ADM_CARTAO.dbo.PRM_PROMOCAO_FILTRO_TIPO_PGTO.ID_ADM_CARTAO", "PRM_PROMOCAO_FILTRO_TIPO_PGTO0,false");
			this._tableMigrator.Fks.Add("dbo.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO.dbo.PRM_PROMOCAO_FILTRO_TIPO_PGTO.LX_ID_TIPO_PGTO", "PRM_PROMOCAO_FILTRO_TIPO_PGTO1,false");
			this._tableMigrator.Fks.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA.dbo.PRM_PROMOCAO_FILTRO_CEP.ID_PRM_PROMOCAO_TIPO_OFERTA", "PRM_PROMOCAO_FILTRO_CEP0,false");
			this._tableMigrator.Fks.Add("dbo.PRM_PROMOCAO.ID_PROMOCAO.dbo.PRM_PROMOCAO_HIERARQUIA.ID_PROMOCAO_EXCLUSIVA", "PRM_PROMOCAO_HIERARQUIA0,false");
			this._tableMigrator.Fks.Add("dbo.PRM_PROMOCAO.ID_PROMOCAO.dbo.PRM_PROMOCAO_HORARIO.ID_PROMOCAO", "PRM_PROMOCAO_HORARIO0,false");
			this._tableMigrator.Fks.Add("dbo.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO.dbo.PRM_PROMOCAO.ID_PROMOCAO_GRUPO", "PRM_PROMOCAO0,false");
			this._tableMigrator.Fks.Add("dbo.PRM_TIPO_OFERTA.ID_TIPO_OFERTA.dbo.PRM_PROMOCAO_TIPO_OFERTA.ID_TIPO_OFERTA", "PRM_PROMOCAO_TIPO_OFERTA0,false");
			this._tableMigrator.Fks.Add("dbo.PRM_PROMOCAO.ID_PROMOCAO.dbo.PRM_PROMOCAO_TIPO_OFERTA.ID_PROMOCAO", "PRM_PROMOCAO_TIPO_OFERTA1,false");
			this._tableMigrator.Fks.Add("dbo.PRM_PROMOCAO.ID_PROMOCAO.dbo.PRM_PROMOCAO_FILTRO_PRODUTO.ID_PROMOCAO", "PRM_PROMOCAO_FILTRO_PRODUTO3,false");
			this._tableMigrator.Fks.Add("dbo.CAT_ARTIGO.ID_ARTIGO.dbo.PRM_PROMOCAO_FILTRO_PRODUTO.ID_ARTIGO", "PRM_PROMOCAO_FILTRO_PRODUTO1,false");
			this._tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.PRM_PROMOCAO_FILTRO_PRODUTO.ID_ATRIBUTO_01", "PRM_PROMOCAO_FILTRO_PRODUTO0,false");
			this._tableMigrator.Fks.Add("dbo.CAT_SKU.ID_SKU.dbo.PRM_PROMOCAO_FILTRO_PRODUTO.ID_SKU", "PRM_PROMOCAO_FILTRO_PRODUTO2,false");
			this._tableMigrator.Fks.Add("dbo.CAT_ARTIGO.ID_ARTIGO.dbo.CAT_ARTIGO_ATRIBUTO.ID_ARTIGO", "CAT_ARTIGO_ATRIBUTO1,false");
			this._tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO_ATRIBUTO.ID_ATRIBUTO", "CAT_ARTIGO_ATRIBUTO0,false");
			this._tableMigrator.Fks.Add("dbo.CAT_SKU.ID_SKU.dbo.CAT_SKU_PRECO.ID_SKU", "CAT_SKU_PRECO0,false");
			this._tableMigrator.Fks.Add("dbo.CAT_SKU.ID_SKU.dbo.CAT_SKU_CODIGO_BARRA.ID_SKU", "CAT_SKU_CODIGO_BARRA0,false");
		}

		/// <summary>
		/// Generate returns the statements for every migration inside the UpdateDatabaseOperation
		/// entries. It prepends a header to the first statement and drops every history table
		/// statement.
		/// </summary>
		public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
		{
			// Only operations nested inside UpdateDatabaseOperation entries are collected. A
			// top-level operation of any other type is not added and never reaches the base
			// generator.
			List<MigrationOperation> list = new List<MigrationOperation>();
			foreach (MigrationOperation operation in migrationOperations)
			{
				UpdateDatabaseOperation updateDatabaseOperation = operation as UpdateDatabaseOperation;
				if (updateDatabaseOperation != null)
				{
					// Operations keep their migration order, so creations from an earlier
					// migration precede those of a later one in the script.
					foreach (UpdateDatabaseOperation.Migration migration in updateDatabaseOperation.Migrations)
					{
						list.AddRange(migration.Operations);
					}
				}
			}
			// Iterates over a copy because AdjustTable adds to and removes from the list. Changing
			// a List while enumerating it directly would throw InvalidOperationException.
			// Operations appended during the loop are not revisited.
			foreach (MigrationOperation operation in list.ToArray())
			{
				// Each foreign-key operation is edited in place, in list order, before any SQL is
				// built.
				if (operation is AddForeignKeyOperation)
				{
					this.AdjustForeignKey((AddForeignKeyOperation)operation);
				}
				// The list is passed along so AdjustTable can drop this operation or append index
				// and comment operations after everything already queued.
				if (operation is CreateTableOperation)
				{
					this.AdjustTable((CreateTableOperation)operation, list);
				}
			}
			// ToList makes the statements a materialized list, so the header edit and the removals
			// below change what is returned.
			List<MigrationStatement> result = base.Generate(list, providerManifestToken).ToList<MigrationStatement>();
			// With no statements there is nothing to carry the header and nothing is removed; the
			// empty list is returned as is.
			if (result.Count > 0)
			{
				// Every header line starts with "--" and ends in CRLF, so the text is a SQL
				// comment and does not change what the first statement does. The timestamp uses
				// local time, day/month/year then 24-hour clock.
				string text = "-- Script SQLite was generated by Beltaro Systems\r\n-- Company home page: http://www.beltaro.example\r\n" + string.Format("-- Script date {0:d/M/yyyy HH:mm:ss}", DateTime.Now) + "\r\n";
				// Only the first statement gets the header; the rest are unchanged.
				MigrationStatement migrationStatement = result.First<MigrationStatement>();
				migrationStatement.Sql = text + migrationStatement.Sql;
				// Every statement whose SQL mentions __MigrationHistory is removed. This
				// runs after the header has been prepended. If one of them is also the first
				// one, the header is lost with it.
				MigrationStatement migrationStatement2 = result.FirstOrDefault((MigrationStatement e) => e.Sql.Contains("__MigrationHistory"));
				// Each pass removes the first match and searches again from the start, so the loop
				// ends only when no remaining statement contains the text. Contains is an ordinal,
				// case-sensitive match.
				while (migrationStatement2 != null)
				{
					result.Remove(migrationStatement2);
					migrationStatement2 = result.FirstOrDefault((MigrationStatement e) => e.Sql.Contains("__MigrationHistory"));
				}
			}
			// Returns the edited list: the generated SQL in operation order, minus any
			// history-table statements.
			return result;
		}

		/// <summary>
		/// Settles one CreateTableOperation in one of three ways: replace a view with a comment,
		/// drop the history table, or patch a normal table and queue its indexes. It mutates both
		/// the operation and the shared list.
		/// </summary>
		private void AdjustTable(CreateTableOperation createTableOperation, List<MigrationOperation> migrationOperations)
		{
			if (this._tableMigrator.Views.Contains(createTableOperation.Name))
			{
				migrationOperations.Remove(createTableOperation);
				migrationOperations.Add(new SqlOperation("/*SQL View " + createTableOperation.Name + " was ignored.*/"));
				return;
			}
			// A table with this name skips the whole block and falls through to the removal at the
			// end of the method, with no replacement.
			if (createTableOperation.Name != "dbo.__MigrationHistory")
			{
				// The configured primary-key name replaces the generated one only when the table
				// has an entry in PrimaryKeys. Otherwise the model's name is kept.
				if (this._tableMigrator.PrimaryKeys.ContainsKey(createTableOperation.Name))
				{
					createTableOperation.PrimaryKey.Name = this._tableMigrator.PrimaryKeys[createTableOperation.Name];
				}
				foreach (ColumnModel column in createTableOperation.Columns)
				{
					// Key example: table "dbo.CAT_SKU" and column "COD_CEST" give
					// "dbo.CAT_SKU.COD_CEST", whose entry sets DefaultValueSql to the empty-text
					// literal. A column with no entry keeps its existing default.
					if (this._tableMigrator.Defauls.ContainsKey(createTableOperation.Name + "." + column.Name))
					{
						column.DefaultValueSql = this._tableMigrator.Defauls[createTableOperation.Name + "." + column.Name];
					}
					// All three conditions are needed. A null IsNullable means no explicit setting
					// and is not touched, and only columns explicitly NOT NULL and listed in
					// Nullables are relaxed.
					if (column.IsNullable.HasValue && !column.IsNullable.Value && this._tableMigrator.Nullables.Contains(createTableOperation.Name + "." + column.Name))
					{
						column.IsNullable = true;
					}
				}
				// Indexes go to the end of the list, after every table creation already in it. For
				// "dbo.CAT_SKU" this appends IDX_CAT_SKU_DESC, IDX_CAT_SKU_ID and IDX_CAT_SKU_COD
				// in that order.
				foreach (CreateIndexOperation index in this._tableMigrator.Indexes.Where((CreateIndexOperation e) => e.Table == createTableOperation.Name))
				{
					migrationOperations.Add(index);
				}
				return;
			}
			// Reached only for the history table. It is removed outright, so no history table is
			// created and nothing replaces it.
			migrationOperations.Remove(createTableOperation);
		}

		/// <summary>
		/// Gives foreign-key handling a single place in this class; all of the work happens in the
		/// shared SqlTableMigrator.
		/// </summary>
		private void AdjustForeignKey(AddForeignKeyOperation addForeignKeyOperation)
		{
			// The operation object is handed over as is, so any change AdjustFK makes is visible
			// when the base generator builds the SQL.
			this._tableMigrator.AdjustFK(addForeignKeyOperation);
		}
	}
}

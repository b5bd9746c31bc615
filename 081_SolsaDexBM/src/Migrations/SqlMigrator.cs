/*
 * Rewrites Entity Framework migration operations before the SQLite generator turns them into SQL,
 * so created tables get fixed key names, column defaults, nullability and extra indexes. The
 * constructor fills one SqlTableMigrator with these lookups, keyed by schema-qualified table name
 * or by table name plus column. Generate gathers the operations nested in each
 * UpdateDatabaseOperation and lets AdjustTable and AdjustForeignKey edit them in place. It then
 * passes the edited list to the base generator, adds a comment header to the first statement and
 * drops one migration-history statement. The lookups are filled only in the constructor, so they
 * are complete before any Generate call.
 */
using Beltaro.Data.Migration;
using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Linq;

namespace SolsaDex.BM.Migrations
{
	/// <summary>
	/// Changes only the operations it is given; the inherited SQLite generator still writes all the
	/// SQL text.
	/// </summary>
	internal sealed class SqlMigrator : SQLiteEntityMigrationSqlGenerator
	{
		#region Construtores e Destrutores

		/// <summary>
		/// Holds every lookup that AdjustTable and AdjustForeignKey read. It is assigned once in
		/// the constructor and shared by all Generate calls on this instance, and nothing in this
		/// class clears it between calls.
		/// </summary>
		private SqlTableMigrator _tableMigrator;

		/// <summary>
		/// Only records data; no SQL is produced here. Each group below fills one collection of
		/// _tableMigrator, and Generate reads them later.
		/// </summary>
		public SqlMigrator()
		{
			// Has to come first, because every later statement in the constructor writes into this
			// instance.
			_tableMigrator = new SqlTableMigrator();

			#region Table Index

			#region SolsaDex

			// Index operations are built ahead of time. Table must equal CreateTableOperation.Name
			// exactly, schema prefix included, or AdjustTable never adds the index. IsUnique false
			// lets the indexed column hold repeated values.
			var createIndexLJ_ETL_ARQUIVOOperation_IX_ID_ETL_TIPO = new CreateIndexOperation
			{
				Table = "dbo.LJ_ETL_ARQUIVO",
				IsUnique = false,
				Name = "IX_ID_ETL_TIPO"
			};
			// Columns is filled after the object is created, and the order of the Add calls is the
			// column order of the index.
			createIndexLJ_ETL_ARQUIVOOperation_IX_ID_ETL_TIPO.Columns.Add("ID_ETL_TIPO");
			// Stored, not run: AdjustTable appends this operation to the list only when a table
			// named exactly dbo.LJ_ETL_ARQUIVO is created in the same run.
			_tableMigrator.Indexes.Add(createIndexLJ_ETL_ARQUIVOOperation_IX_ID_ETL_TIPO);

			// A second entry for the same table and the same ID_ETL_TIPO column, under another
			// name. Both match the table name, so AdjustTable appends both.
			var createIndexLJ_ETL_ARQUIVOOperation_XFK2577_LJ_ETL_ARQUIVO = new CreateIndexOperation
			{
				Table = "dbo.LJ_ETL_ARQUIVO",
				IsUnique = false,
				Name = "XFK2577_LJ_ETL_ARQUIVO"
			};
			createIndexLJ_ETL_ARQUIVOOperation_XFK2577_LJ_ETL_ARQUIVO.Columns.Add("ID_ETL_TIPO");
			_tableMigrator.Indexes.Add(createIndexLJ_ETL_ARQUIVOOperation_XFK2577_LJ_ETL_ARQUIVO);

			// Same one-column, non-unique pattern; the name is the index name the generator
			// receives, and the table string is the match key.
			var createIndexLJ_ETL_EXP_LOTE_PROCESSAMENTOOperation_IX_ID_ETL_EXP_PROCESSO = new CreateIndexOperation
			{
				Table = "dbo.LJ_ETL_EXP_LOTE_PROCESSAMENTO",
				IsUnique = false,
				Name = "IX_ID_ETL_EXP_PROCESSO"
			};
			createIndexLJ_ETL_EXP_LOTE_PROCESSAMENTOOperation_IX_ID_ETL_EXP_PROCESSO.Columns.Add("ID_ETL_EXP_PROCESSO");
			_tableMigrator.Indexes.Add(createIndexLJ_ETL_EXP_LOTE_PROCESSAMENTOOperation_IX_ID_ETL_EXP_PROCESSO);

			// ID_ETL_ARQUIVO on LJ_ETL_PROCESSO is also the dependent column of a foreign-key
			// entry further down.
			var createIndexLJ_ETL_PROCESSOOperation_IX_ID_ETL_ARQUIVO = new CreateIndexOperation
			{
				Table = "dbo.LJ_ETL_PROCESSO",
				IsUnique = false,
				Name = "IX_ID_ETL_ARQUIVO"
			};
			createIndexLJ_ETL_PROCESSOOperation_IX_ID_ETL_ARQUIVO.Columns.Add("ID_ETL_ARQUIVO");
			_tableMigrator.Indexes.Add(createIndexLJ_ETL_PROCESSOOperation_IX_ID_ETL_ARQUIVO);

			// LJ_ETL_PROCESSO gets two index entries over ID_ETL_ARQUIVO under different names,
			// and both are appended when that table is created.
			var createIndexLJ_ETL_PROCESSOOperation_XFK2590_LJ_ETL_PROCESSO = new CreateIndexOperation
			{
				Table = "dbo.LJ_ETL_PROCESSO",
				IsUnique = false,
				Name = "XFK2590_LJ_ETL_PROCESSO"
			};
			createIndexLJ_ETL_PROCESSOOperation_XFK2590_LJ_ETL_PROCESSO.Columns.Add("ID_ETL_ARQUIVO");
			_tableMigrator.Indexes.Add(createIndexLJ_ETL_PROCESSOOperation_XFK2590_LJ_ETL_PROCESSO);

			// Last dbo-schema index; COD_FIDELIDADE_PROGRAMA here is the dependent column of a
			// foreign-key entry listed below.
			var createIndexLJ_FIDELIDADE_OPERACAO_VENDAOperation_IX_COD_FIDELIDADE_PROGRAMA = new CreateIndexOperation
			{
				Table = "dbo.LJ_FIDELIDADE_OPERACAO_VENDA",
				IsUnique = false,
				Name = "IX_COD_FIDELIDADE_PROGRAMA"
			};
			createIndexLJ_FIDELIDADE_OPERACAO_VENDAOperation_IX_COD_FIDELIDADE_PROGRAMA.Columns.Add("COD_FIDELIDADE_PROGRAMA");
			_tableMigrator.Indexes.Add(createIndexLJ_FIDELIDADE_OPERACAO_VENDAOperation_IX_COD_FIDELIDADE_PROGRAMA);

			#endregion SolsaDex 

			#region Beltaro_LJV

			// The anonymous object goes to the operation's AnonymousArguments, the
			// provider-specific data the base MigrationOperation keeps for SQL generators to read;
			// the initializer then sets the usual properties.
			var createIndexLJV_ATENDIMENTOOperation_XIE_1_LJV_ATENDIMENTO = new CreateIndexOperation(new { IsClustered = true })
			{
				// Tables in this group carry the LX_LJV schema prefix, so the match key is
				// LX_LJV.LJV_ATENDIMENTO and not a dbo name.
				Table = "LX_LJV.LJV_ATENDIMENTO",
				IsUnique = false,
				Name = "XIE_1_LJV_ATENDIMENTO"
			};
			// A three-column index in this order: ID_LOJA, then DATA_ATENDIMENTO, then
			// NUMERO_ATENDIMENTO. A search on ID_LOJA alone, or on ID_LOJA plus the date, can use
			// its leading columns; a search on the date alone cannot.
			createIndexLJV_ATENDIMENTOOperation_XIE_1_LJV_ATENDIMENTO.Columns.Add("ID_LOJA");
			createIndexLJV_ATENDIMENTOOperation_XIE_1_LJV_ATENDIMENTO.Columns.Add("DATA_ATENDIMENTO");
			createIndexLJV_ATENDIMENTOOperation_XIE_1_LJV_ATENDIMENTO.Columns.Add("NUMERO_ATENDIMENTO");
			// Added only once all three columns are in place, though AdjustTable reads Columns
			// only when it appends the operation.
			_tableMigrator.Indexes.Add(createIndexLJV_ATENDIMENTOOperation_XIE_1_LJV_ATENDIMENTO);

			// ID_ATENDIMENTO on the promotion table is also the dependent side of a foreign key to
			// LJV_ATENDIMENTO listed below.
			var createIndexLJV_ATENDIMENTO_ACAO_PROMOCAOOperation_IX_ID_ATENDIMENTO = new CreateIndexOperation
			{
				Table = "LX_LJV.LJV_ATENDIMENTO_ACAO_PROMOCAO",
				IsUnique = false,
				Name = "IX_ID_ATENDIMENTO"
			};
			createIndexLJV_ATENDIMENTO_ACAO_PROMOCAOOperation_IX_ID_ATENDIMENTO.Columns.Add("ID_ATENDIMENTO");
			_tableMigrator.Indexes.Add(createIndexLJV_ATENDIMENTO_ACAO_PROMOCAOOperation_IX_ID_ATENDIMENTO);

			// This table gets two separate one-column indexes instead of one composite index, so
			// each column can be searched on its own. Both columns are also listed in Nullables.
			var createIndexLJV_ATENDIMENTO_DESCONTOOperation_IX_ID_ATENDIMENTO_ITEM = new CreateIndexOperation
			{
				Table = "LX_LJV.LJV_ATENDIMENTO_DESCONTO",
				IsUnique = false,
				Name = "IX_ID_ATENDIMENTO_ITEM"
			};
			createIndexLJV_ATENDIMENTO_DESCONTOOperation_IX_ID_ATENDIMENTO_ITEM.Columns.Add("ID_ATENDIMENTO_ITEM");
			_tableMigrator.Indexes.Add(createIndexLJV_ATENDIMENTO_DESCONTOOperation_IX_ID_ATENDIMENTO_ITEM);

			// ID_ATENDIMENTO_PGTO is the second indexed column of LJV_ATENDIMENTO_DESCONTO, and it
			// is also forced nullable and used as a foreign-key column below.
			var createIndexLJV_ATENDIMENTO_DESCONTOOperation_IX_ID_ATENDIMENTO_PGTO = new CreateIndexOperation
			{
				Table = "LX_LJV.LJV_ATENDIMENTO_DESCONTO",
				IsUnique = false,
				Name = "IX_ID_ATENDIMENTO_PGTO"
			};
			createIndexLJV_ATENDIMENTO_DESCONTOOperation_IX_ID_ATENDIMENTO_PGTO.Columns.Add("ID_ATENDIMENTO_PGTO");
			_tableMigrator.Indexes.Add(createIndexLJV_ATENDIMENTO_DESCONTOOperation_IX_ID_ATENDIMENTO_PGTO);

			// The tax table gets two single-column indexes, on ID_IMPOSTO_CST and
			// ID_IMPOSTO_MODALIDADE_BASE.
			var createIndexLJV_ATENDIMENTO_IMPOSTOOperation_IX_ID_IMPOSTO_CST = new CreateIndexOperation
			{
				Table = "LX_LJV.LJV_ATENDIMENTO_IMPOSTO",
				IsUnique = false,
				Name = "IX_ID_IMPOSTO_CST"
			};
			createIndexLJV_ATENDIMENTO_IMPOSTOOperation_IX_ID_IMPOSTO_CST.Columns.Add("ID_IMPOSTO_CST");
			_tableMigrator.Indexes.Add(createIndexLJV_ATENDIMENTO_IMPOSTOOperation_IX_ID_IMPOSTO_CST);

			var createIndexLJV_ATENDIMENTO_IMPOSTOOperation_IX_ID_IMPOSTO_MODALIDADE_BASE = new CreateIndexOperation
			{
				Table = "LX_LJV.LJV_ATENDIMENTO_IMPOSTO",
				IsUnique = false,
				Name = "IX_ID_IMPOSTO_MODALIDADE_BASE"
			};
			createIndexLJV_ATENDIMENTO_IMPOSTOOperation_IX_ID_IMPOSTO_MODALIDADE_BASE.Columns.Add("ID_IMPOSTO_MODALIDADE_BASE");
			_tableMigrator.Indexes.Add(createIndexLJV_ATENDIMENTO_IMPOSTOOperation_IX_ID_IMPOSTO_MODALIDADE_BASE);

			// Indexes the self-reference column of LJV_ATENDIMENTO_ITEM; the same column is forced
			// nullable and is the dependent side of a foreign key back to the same table.
			var createIndexLJV_ATENDIMENTO_ITEMOperation_IX_ID_ATENDIMENTO_ITEM_REF = new CreateIndexOperation
			{
				Table = "LX_LJV.LJV_ATENDIMENTO_ITEM",
				IsUnique = false,
				Name = "IX_ID_ATENDIMENTO_ITEM_REF"
			};
			createIndexLJV_ATENDIMENTO_ITEMOperation_IX_ID_ATENDIMENTO_ITEM_REF.Columns.Add("ID_ATENDIMENTO_ITEM_REF");
			_tableMigrator.Indexes.Add(createIndexLJV_ATENDIMENTO_ITEMOperation_IX_ID_ATENDIMENTO_ITEM_REF);

			// ID_ATENDIMENTO_VENDEDOR is the dependent column of the foreign key from
			// LJV_ATENDIMENTO_VENDEDOR listed below.
			var createIndexLJV_ATENDIMENTO_ITEM_VENDEDOROperation_IX_ID_ATENDIMENTO_VENDEDOR = new CreateIndexOperation
			{
				Table = "LX_LJV.LJV_ATENDIMENTO_ITEM_VENDEDOR",
				IsUnique = false,
				Name = "IX_ID_ATENDIMENTO_VENDEDOR"
			};
			createIndexLJV_ATENDIMENTO_ITEM_VENDEDOROperation_IX_ID_ATENDIMENTO_VENDEDOR.Columns.Add("ID_ATENDIMENTO_VENDEDOR");
			_tableMigrator.Indexes.Add(createIndexLJV_ATENDIMENTO_ITEM_VENDEDOROperation_IX_ID_ATENDIMENTO_VENDEDOR);

			// Like the item reference column, ID_ATENDIMENTO_PGTO_DESTINO points back into its own
			// table, and it is also listed in Nullables and Fks.
			var createIndexLJV_ATENDIMENTO_PGTOOperation_IX_ID_ATENDIMENTO_PGTO_DESTINO = new CreateIndexOperation
			{
				Table = "LX_LJV.LJV_ATENDIMENTO_PGTO",
				IsUnique = false,
				Name = "IX_ID_ATENDIMENTO_PGTO_DESTINO"
			};
			createIndexLJV_ATENDIMENTO_PGTOOperation_IX_ID_ATENDIMENTO_PGTO_DESTINO.Columns.Add("ID_ATENDIMENTO_PGTO_DESTINO");
			_tableMigrator.Indexes.Add(createIndexLJV_ATENDIMENTO_PGTOOperation_IX_ID_ATENDIMENTO_PGTO_DESTINO);

			// The register-control indexes follow the chain of foreign keys below: LJV_CTRL, then
			// CAIXA_CTRL, then FECHAMENTO or LANCAMENTO, then RECEBIMENTO, then RECEBIMENTO_DOC.
			var createIndexLJV_CAIXA_CTRLOperation_IX_ID_CONTROLE = new CreateIndexOperation
			{
				Table = "LX_LJV.LJV_CAIXA_CTRL",
				IsUnique = false,
				Name = "IX_ID_CONTROLE"
			};
			createIndexLJV_CAIXA_CTRLOperation_IX_ID_CONTROLE.Columns.Add("ID_CONTROLE");
			_tableMigrator.Indexes.Add(createIndexLJV_CAIXA_CTRLOperation_IX_ID_CONTROLE);

			var createIndexLJV_CAIXA_FECHAMENTOOperation_IX_ID_CAIXA_CTRL = new CreateIndexOperation
			{
				Table = "LX_LJV.LJV_CAIXA_FECHAMENTO",
				IsUnique = false,
				Name = "IX_ID_CAIXA_CTRL"
			};
			createIndexLJV_CAIXA_FECHAMENTOOperation_IX_ID_CAIXA_CTRL.Columns.Add("ID_CAIXA_CTRL");
			_tableMigrator.Indexes.Add(createIndexLJV_CAIXA_FECHAMENTOOperation_IX_ID_CAIXA_CTRL);

			var createIndexLJV_CAIXA_RECEBIMENTOOperation_IX_ID_CAIXA_LANCAMENTO = new CreateIndexOperation
			{
				Table = "LX_LJV.LJV_CAIXA_RECEBIMENTO",
				IsUnique = false,
				Name = "IX_ID_CAIXA_LANCAMENTO"
			};
			createIndexLJV_CAIXA_RECEBIMENTOOperation_IX_ID_CAIXA_LANCAMENTO.Columns.Add("ID_CAIXA_LANCAMENTO");
			_tableMigrator.Indexes.Add(createIndexLJV_CAIXA_RECEBIMENTOOperation_IX_ID_CAIXA_LANCAMENTO);

			var createIndexLJV_CAIXA_RECEBIMENTO_DOCOperation_IX_ID_CAIXA_RECEBIMENTO = new CreateIndexOperation
			{
				Table = "LX_LJV.LJV_CAIXA_RECEBIMENTO_DOC",
				IsUnique = false,
				Name = "IX_ID_CAIXA_RECEBIMENTO"
			};
			createIndexLJV_CAIXA_RECEBIMENTO_DOCOperation_IX_ID_CAIXA_RECEBIMENTO.Columns.Add("ID_CAIXA_RECEBIMENTO");
			_tableMigrator.Indexes.Add(createIndexLJV_CAIXA_RECEBIMENTO_DOCOperation_IX_ID_CAIXA_RECEBIMENTO);

			// ID_ECF is indexed here and, in the defaults, also gets a (newid()) text expression.
			var createIndexLJV_ECF_CONFIGOperation_IX_ID_ECF = new CreateIndexOperation
			{
				Table = "LX_LJV.LJV_ECF_CONFIG",
				IsUnique = false,
				Name = "IX_ID_ECF"
			};
			createIndexLJV_ECF_CONFIGOperation_IX_ID_ECF.Columns.Add("ID_ECF");
			_tableMigrator.Indexes.Add(createIndexLJV_ECF_CONFIGOperation_IX_ID_ECF);

			var createIndexLJV_ECF_REDUCAO_NAO_FISCALOperation_IX_ID_ECF_REDUCAO = new CreateIndexOperation
			{
				Table = "LX_LJV.LJV_ECF_REDUCAO_NAO_FISCAL",
				IsUnique = false,
				Name = "IX_ID_ECF_REDUCAO"
			};
			createIndexLJV_ECF_REDUCAO_NAO_FISCALOperation_IX_ID_ECF_REDUCAO.Columns.Add("ID_ECF_REDUCAO");
			_tableMigrator.Indexes.Add(createIndexLJV_ECF_REDUCAO_NAO_FISCALOperation_IX_ID_ECF_REDUCAO);

			// Last index entry; every index in this constructor is non-unique.
			var createIndexLJV_ID_PAF_ECF_AUTORIZADOOperation_IX_ID_PAF_ECF = new CreateIndexOperation
			{
				Table = "LX_LJV.LJV_ID_PAF_ECF_AUTORIZADO",
				IsUnique = false,
				Name = "IX_ID_PAF_ECF"
			};
			createIndexLJV_ID_PAF_ECF_AUTORIZADOOperation_IX_ID_PAF_ECF.Columns.Add("ID_PAF_ECF");
			_tableMigrator.Indexes.Add(createIndexLJV_ID_PAF_ECF_AUTORIZADOOperation_IX_ID_PAF_ECF);

			#endregion Beltaro_LJV 

			#endregion Table Index

			#region table Primary Key

			#region SolsaDex

			// Keyed by exact table name. AdjustTable copies the value onto
			// CreateTableOperation.PrimaryKey.Name, so the key constraint gets this name. Tables
			// with no entry keep the name the model produced.
			_tableMigrator.PrimaryKeys["dbo.LJ_ETL_ARQUIVO"] = "XPK_LJ_ETL_ARQUIVO";
			_tableMigrator.PrimaryKeys["dbo.LJ_ETL_ESTATISTICA"] = "XPK_LJ_ETL_ESTATISTICA";
			_tableMigrator.PrimaryKeys["dbo.LJ_ETL_EXP_LOTE_PROCESSAMENTO"] = "XPK_LJ_ETL_EXP_LOTE_PROCESSAMENTO";
			_tableMigrator.PrimaryKeys["dbo.LJ_ETL_EXP_PROCESSO"] = "XPK_LJ_ETL_EXP_PROCESSO";
			_tableMigrator.PrimaryKeys["dbo.LJ_ETL_LOG"] = "XPK_LJ_ETL_LOG";
			_tableMigrator.PrimaryKeys["dbo.LJ_ETL_LOG_STATUS"] = "XPK_LJ_ETL_LOG_STATUS";
			_tableMigrator.PrimaryKeys["dbo.LJ_ETL_PROCESSO"] = "XPK_LJ_ETL_PROCESSO";
			_tableMigrator.PrimaryKeys["dbo.LJ_ETL_REPOSITORIO"] = "XPK_LJ_ETL_REPOSITORIO";
			_tableMigrator.PrimaryKeys["dbo.LJ_LX_ETL_TIPO"] = "XPK_LJ_LX_ETL_TIPO";
			_tableMigrator.PrimaryKeys["dbo.LJ_FIDELIDADE_OPERACAO_VENDA"] = "XPK_LJ_FIDELIDADE_OPERACAO_VENDA";
			_tableMigrator.PrimaryKeys["dbo.LJ_FIDELIDADE_PROGRAMA"] = "XPK_LJ_FIDELIDADE_PROGRAMA";
			_tableMigrator.PrimaryKeys["dbo.LJ_ETL_EXP_OPERACAO"] = "XPK_LJ_ETL_EXP_OPERACAO";

			#endregion SolsaDex 

			#region Beltaro_LJV
			// The primary-key names for this group use the LX_LJV schema prefix in their keys,
			// except the LJV_PEDIDO tables further down, which sit in dbo.
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ATENDIMENTO"] = "XPK_LJV_ATENDIMENTO";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ATENDIMENTO_ACAO_PROMOCAO"] = "XPK_LJV_ATENDIMENTO_ACAO_PROMOCAO";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ATENDIMENTO_DESCONTO"] = "XPK_LJV_ATENDIMENTO_DESCONTO";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ATENDIMENTO_DOC_FISCAL"] = "XPK_LJV_ATENDIMENTO_DOC_FISCAL";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ATENDIMENTO_FIDELIDADE"] = "XPK_LJV_ATENDIMENTO_FIDELIDADE";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ATENDIMENTO_IMPOSTO"] = "XPK_LJV_ATENDIMENTO_IMPOSTO";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ATENDIMENTO_ITEM"] = "XPK_LJV_ATENDIMENTO_ITEM";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ATENDIMENTO_ITEM_VENDEDOR"] = "XPK_LJV_ATENDIMENTO_ITEM_VENDEDOR";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ATENDIMENTO_PGTO"] = "XPK_LJV_ATENDIMENTO_PGTO";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ATENDIMENTO_VENDEDOR"] = "XPK_LJV_ATENDIMENTO_VENDEDOR";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ATENDIMENTO_ENTREGA"] = "XPK_LJV_ATENDIMENTO_ENTREGA";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA"] = "XPK_LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ATENDIMENTO_ENTREGA_ENDERECO"] = "XPK_LJV_ATENDIMENTO_ENTREGA_ENDERECO";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_CAIXA_CTRL"] = "XPK_LJV_CAIXA_CTRL";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_CAIXA_FECHAMENTO"] = "XPK_LJV_CAIXA_FECHAMENTO";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_CAIXA_LANCAMENTO"] = "XPK_LJV_CAIXA_LANCAMENTO";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_CAIXA_RECEBIMENTO"] = "XPK_LJV_CAIXA_RECEBIMENTO";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_CAIXA_RECEBIMENTO_DOC"] = "XPK_LJV_CAIXA_RECEBIMENTO_DOC";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_CAIXA_RECEBIMENTO_PGTO"] = "XPK_LJV_CAIXA_RECEBIMENTO_PGTO";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_CTRL"] = "XPK_LJV_CTRL";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_CTRL_LOG"] = "XPK_LJV_CTRL_LOG";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ECF"] = "XPK_LJV_ECF";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ECF_CONFIG"] = "XPK_LJV_ECF_CONFIG";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ECF_OPERACAO"] = "XPK_LJV_ECF_OPERACAO";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ECF_REDUCAO"] = "XPK_LJV_ECF_REDUCAO";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ECF_REDUCAO_NAO_FISCAL"] = "XPK_LJV_ECF_REDUCAO_NAO_FISCAL";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ECF_REDUCAO_PGTO"] = "XPK_LJV_ECF_REDUCAO_PGTO";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ECF_REDUCAO_TOTALIZADOR"] = "XPK_LJV_ECF_REDUCAO_TOTALIZADOR";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ECF_REDUCAO_GERENCIAL"] = "XPKLJV_ECF_REDUCAO_GERENCIAL";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ID_PAF_ECF"] = "XPK_LJV_ID_PAF_ECF";
			_tableMigrator.PrimaryKeys["LX_LJV.LJV_ID_PAF_ECF_AUTORIZADO"] = "XPK_LJV_ID_PAF_ECF_AUTORIZADO";
			// The order tables are keyed under dbo, even though their names share the LJV prefix;
			// a key under the wrong schema would never match.
			_tableMigrator.PrimaryKeys["dbo.LJV_PEDIDO"] = "XPK_LJV_PEDIDO";
			_tableMigrator.PrimaryKeys["dbo.LJV_PEDIDO_ITEM"] = "XPK_LJV_PEDIDO_ITEM";
			_tableMigrator.PrimaryKeys["dbo.LJV_PEDIDO_PGTO"] = "XPK_LJV_PEDIDO_PGTO";
			_tableMigrator.PrimaryKeys["dbo.LJV_PEDIDO_ENTREGA"] = "XPK_LJV_PEDIDO_ENTREGA";
			_tableMigrator.PrimaryKeys["dbo.LJV_PEDIDO_PGTO_RATEIO"] = "XPK_LJV_PEDIDO_PGTO_RATEIO";
			_tableMigrator.PrimaryKeys["dbo.LJV_PEDIDO_ENTREGA_LISTA"] = "XPK_LJV_PEDIDO_ENTREGA_LISTA";

			#endregion Beltaro_LJV 

			#endregion table Primary Key

			#region table Default

			#region SolsaDex

			// The key is table name plus "." plus column name. For example, dbo.LJ_ETL_ARQUIVO and
			// CODIGO_FILIAL give dbo.LJ_ETL_ARQUIVO.CODIGO_FILIAL. The value is SQL text copied
			// verbatim into ColumnModel.DefaultValueSql, outer parentheses included.
			_tableMigrator.Defauls.Add("dbo.LJ_ETL_ARQUIVO.CODIGO_FILIAL", "('')");
			_tableMigrator.Defauls.Add("dbo.LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM", "('')");
			_tableMigrator.Defauls.Add("dbo.LJ_ETL_ESTATISTICA.CODIGO_FILIAL", "('')");
			// ((0)) is passed on as written; AdjustTable does not parse or simplify default
			// expressions.
			_tableMigrator.Defauls.Add("dbo.LJ_ETL_EXP_LOTE_PROCESSAMENTO.PROCESSADO", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJ_ETL_LOG_STATUS.CODIGO_FILIAL", "('')");
			// Function-call defaults such as (getdate()) are also just text; this class does no
			// translation, so the database that runs the script must accept the expression in a
			// DEFAULT clause.
			_tableMigrator.Defauls.Add("dbo.LJ_ETL_REPOSITORIO.DATA_HORA_CRIACAO", "(getdate())");
			_tableMigrator.Defauls.Add("dbo.LJ_ETL_REPOSITORIO.CODIGO_FILIAL", "('')");
			_tableMigrator.Defauls.Add("dbo.LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJ_LX_ETL_TIPO.ORDEM", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJ_FIDELIDADE_OPERACAO_VENDA.DATA_ALTERACAO_OMNI", "(getdate())");
			_tableMigrator.Defauls.Add("dbo.LJ_FIDELIDADE_PROGRAMA.DATA_ALTERACAO_OMNI", "(getdate())");
			_tableMigrator.Defauls.Add("dbo.LJ_ETL_EXP_OPERACAO.SEQ_LOTE", "((0))");
			#endregion SolsaDex 

			#region Beltaro_LJV

			// The LX_LJV entries use the three-part key too: schema, then table, then column, for
			// example LX_LJV.LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO.
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ATENDIMENTO_DESCONTO.LX_ORIGEM_DESCONTO", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ATENDIMENTO_IMPOSTO.FATOR_UNIDADE_TRIBUTAVEL", "((1))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ATENDIMENTO_IMPOSTO.PORC_MARGEM_AGREGADA", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ATENDIMENTO_IMPOSTO.PORC_REDUCAO_BASE", "((0))");
			// The attribute table is keyed under dbo, even though its foreign key's principal
			// table is in LX_LJV.
			_tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_ATRIBUTO.LX_TIPO_VALOR", "((1))");
			_tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_ATRIBUTO.VALOR_ATRIBUTO", "((''))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ATENDIMENTO_ENTREGA.INDICADOR_PRESENCA", "((1))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.VALOR_FRETE", "((0))");
			// (newid()) defaults are set both on a table's own ID column and on ID columns that
			// refer to other tables, such as ID_CONTROLE here.
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_CTRL.ID_CAIXA_CTRL", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_CTRL.ID_CONTROLE", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA", "(getdate())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_FECHAMENTO.ID_CAIXA_FECHAMENTO", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_FECHAMENTO.ID_CAIXA_CTRL", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_FECHAMENTO.VALOR_FECHAMENTO", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_FECHAMENTO.VALOR_CALCULADO", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_LANCAMENTO.ID_CAIXA_CTRL", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_LANCAMENTO.VALOR", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_LANCAMENTO.HISTORICO", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_LANCAMENTO.CANCELADO", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_LANCAMENTO.CANCELADO_ECF", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_LANCAMENTO.DATA_HORA_CANCELAMENTO", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_LANCAMENTO", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO.VALOR_ORIGINAL", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO.VALOR_ENCARGO", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO.VALOR_DESCONTO", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO.VALOR_TOTAL", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO_DOC.ID_CAIXA_RECEBIMENTO_DOC", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO_DOC.ID_CAIXA_RECEBIMENTO", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ORIGINAL", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ENCARGO", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO_DOC.VALOR_DESCONTO", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO_DOC.VALOR_TOTAL", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO_PGTO.ID_CAIXA_RECEBIMENTO_PGTO", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO_PGTO.ID_CAIXA_RECEBIMENTO", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO_PGTO.VALOR", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO_PGTO.PARCELAS_CARTAO", "((1))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO_PGTO.TROCO", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO_PGTO.COTACAO", "((1))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO_PGTO.VALOR_MOEDA", "((0))");
			// Several LJV_CTRL and LJV_ECF tables default LX_STATUS_REGISTRO to ((1)), while
			// INATIVO and CANCELADO flags default to ((0)).
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CTRL.ID_CONTROLE", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CTRL.LX_STATUS_REGISTRO", "((1))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CTRL_LOG.ID_CONTROLE_LOG", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_CTRL_LOG.ID_CONTROLE", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF.ID_ECF", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF.INATIVO", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF.LX_STATUS_REGISTRO", "((1))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_CONFIG.ID_ECF", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_CONFIG.GT_USUARIO", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_OPERACAO.ID_ECF_OPERACAO", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_OPERACAO.ID_ECF", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_OPERACAO.CANCELADO", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_OPERACAO.LX_STATUS_REGISTRO", "((1))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO.ID_ECF_REDUCAO", "(newid())");
			// The reduction table's counters and totals each start at ((0)), unless an insert
			// supplies a value.
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO.COO_INICIAL", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO.COO_FINAL", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO.GT_INICIAL", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO.GT_FINAL", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO.VALOR_VENDA_BRUTA", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO.VALOR_VENDA_LIQUIDA", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO.LX_ORIGEM_MOVIMENTO", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO.LX_STATUS_REGISTRO", "((1))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO_NAO_FISCAL.ID_REDUCAO_NAO_FISCAL", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO_NAO_FISCAL.ID_ECF_REDUCAO", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO_NAO_FISCAL.INDICA_SAIDA", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO_NAO_FISCAL.VALOR_NAO_FISCAL", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO_PGTO.ID_REDUCAO_PGTO", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO_PGTO.ID_ECF_REDUCAO", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO_PGTO.VALOR_PGTO", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO_TOTALIZADOR.ID_REDUCAO_TOTALIZADOR", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO_TOTALIZADOR.ID_ECF_REDUCAO", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO_TOTALIZADOR.VALOR_TOTALIZADOR", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO_TOTALIZADOR.ALIQUOTA_IMPOSTO", "((0))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ECF_REDUCAO_GERENCIAL.ID_REDUCAO_GERENCIAL", "(newid())");
			// A single space, not an empty string, is stored as the default text for these two
			// columns.
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ID_PAF_ECF.SH_ENDERECO", "(' ')");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ID_PAF_ECF.SH_TELEFONE", "(' ')");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ID_PAF_ECF.LX_STATUS_REGISTRO", "((1))");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ID_PAF_ECF_AUTORIZADO.ID_PAF_ECF_AUTORIZADO", "(newid())");
			_tableMigrator.Defauls.Add("LX_LJV.LJV_ID_PAF_ECF_AUTORIZADO.ID_ECF", "(newid())");
			// The order defaults are keyed under dbo, matching the dbo primary-key entries for the
			// same tables.
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.LX_TIPO_PEDIDO", "((1))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.LX_STATUS_PEDIDO", "((1))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.QTDE_LIQUIDA_TOTAL", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.QTDE_ENTREGAR_TOTAL", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.VALOR_TOTAL_BRUTO", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.VALOR_DESCONTO", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.VALOR_TOTAL_LIQUIDO", "((0))");
			// LX_PEDIDO_ORIGEM is the only entry here whose default is ((2)).
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.LX_PEDIDO_ORIGEM", "((2))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.ID_GPECON", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.SEQ_ITEM", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.INDICA_ITEM_PEDIDO", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.INDICA_ITEM_VENDA", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.INDICA_ITEM_FISCAL", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.INDICA_ITEM_ECOMMERCE", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.INDICA_EMBRULHA_PRESENTE", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.QTDE_LIQUIDA_ITEM", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.PRECO_BRUTO_ITEM", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.DESCONTO_ITEM", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.VALOR_ITEM", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.ITEM_CANCELADO", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO", "((1))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.LX_TIPO_ITEM", "((1))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_PGTO.PARCELA", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_PGTO.VALOR", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_PGTO.PARCELAS_CARTAO", "((1))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ENTREGA.VALOR_FRETE", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ENTREGA.DESCONTO_FRETE", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ENTREGA.VALOR_SEGURO", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ENTREGA.PESO", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_PGTO_RATEIO.PORCENTAGEM_RATEIO", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_PGTO_RATEIO.VALOR_RATEIO", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ENTREGA_LISTA.VALOR_FRETE", "((0))");
			_tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ENTREGA_LISTA.VALOR_TOTAL_LIQUIDO", "((0))");

			#endregion Beltaro_LJV 

			#endregion table Default

			#region Nullables

			#region Beltaro_LJV

			// Same table.column key as the defaults. Every entry here is also the dependent column
			// of a foreign key in Fks below. AdjustTable only turns a column nullable when the
			// model marked it explicitly non-nullable.
			_tableMigrator.Nullables.Add("LX_LJV.LJV_ATENDIMENTO_DESCONTO.ID_ATENDIMENTO");
			_tableMigrator.Nullables.Add("LX_LJV.LJV_ATENDIMENTO_DESCONTO.ID_ATENDIMENTO_ITEM");
			_tableMigrator.Nullables.Add("LX_LJV.LJV_ATENDIMENTO_DESCONTO.ID_ATENDIMENTO_PGTO");
			// A self-referencing column that cannot be null would make every row point at an
			// existing row, so the first row could never be inserted; allowing null breaks that
			// cycle.
			_tableMigrator.Nullables.Add("LX_LJV.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM_REF");
			_tableMigrator.Nullables.Add("LX_LJV.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO_DESTINO");
			// The order-item self-reference gets the same treatment, matching the foreign key on
			// ID_PEDIDO_ITEM_REF below.
			_tableMigrator.Nullables.Add("dbo.LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM_REF");
			_tableMigrator.Nullables.Add("dbo.LJV_PEDIDO_PGTO_RATEIO.ID_PEDIDO_ENTREGA");

			#endregion Beltaro_LJV 

			#endregion Nullables

			#region table Foreign Keys

			#region SolsaDex

			// The key joins principal table, principal column, dependent table and dependent
			// column with dots. Table names already contain a schema dot, so this key has six
			// dot-separated parts. The value holds a constraint name and a true or false flag,
			// separated by a comma.
			_tableMigrator.Fks.Add("dbo.LJ_LX_ETL_TIPO.ID_ETL_TIPO.dbo.LJ_ETL_ARQUIVO.ID_ETL_TIPO", "LJ_LX_ETL_TIPO_LJ_ETL_ARQUIVO,false");
			_tableMigrator.Fks.Add("dbo.LJ_LX_ETL_TIPO.ID_ETL_TIPO.dbo.LJ_ETL_ESTATISTICA.ID_ETL_TIPO", "LJ_LX_ETL_TIPO_LJ_ETL_ESTATISTICA,false");
			_tableMigrator.Fks.Add("dbo.LJ_ETL_EXP_PROCESSO.ID_ETL_EXP_PROCESSO.dbo.LJ_ETL_EXP_LOTE_PROCESSAMENTO.ID_ETL_EXP_PROCESSO", "LJ_ETL_EXP_PROCESSO_LJ_ETL_EXP_LOTE_PROCESSAMENTO,false");
			// Same key layout, with the flag set to true; the flag differs from entry to entry
			// within each group.
			_tableMigrator.Fks.Add("dbo.LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO.dbo.LJ_ETL_PROCESSO.ID_ETL_ARQUIVO", "LJ_ETL_ARQUIVO_LJ_ETL_PROCESSO,true");
			_tableMigrator.Fks.Add("dbo.LJ_FIDELIDADE_PROGRAMA.COD_FIDELIDADE_PROGRAMA.dbo.LJ_FIDELIDADE_OPERACAO_VENDA.COD_FIDELIDADE_PROGRAMA", "LJ_FIDELIDADE_PROGRAMA_LJ_FIDELIDADE_OPERACAO_VENDA,true");

			#endregion SolsaDex 

			#region Beltaro_LJV

			// In this group the principal and dependent tables are mostly in LX_LJV, so both
			// halves of the key start with that schema.
			_tableMigrator.Fks.Add("LX_LJV.LJV_ATENDIMENTO.ID_ATENDIMENTO.LX_LJV.LJV_ATENDIMENTO_ACAO_PROMOCAO.ID_ATENDIMENTO", "XFK_LJV_ATENDIMENTO_ACAO_PROMOCAO_2,true");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ATENDIMENTO.ID_ATENDIMENTO.LX_LJV.LJV_ATENDIMENTO_DESCONTO.ID_ATENDIMENTO", "XFK_LJV_ATENDIMENTO_DESCONTO_2,true");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM.LX_LJV.LJV_ATENDIMENTO_DESCONTO.ID_ATENDIMENTO_ITEM", "XFK_LJV_ATENDIMENTO_DESCONTO_4,false");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO.LX_LJV.LJV_ATENDIMENTO_DESCONTO.ID_ATENDIMENTO_PGTO", "FK_LJV_ATENDIMENTO_DESC_3b42eb,false");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ATENDIMENTO.ID_ATENDIMENTO.LX_LJV.LJV_ATENDIMENTO_DOC_FISCAL.ID_ATENDIMENTO", "XFK_LJV_ATENDIMENTO_DOC_FISCAL_1,true");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ATENDIMENTO.ID_ATENDIMENTO.LX_LJV.LJV_ATENDIMENTO_FIDELIDADE.ID_ATENDIMENTO", "XFK_LJV_ATENDIMENTO_FIDELIDADE_2,true");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM.LX_LJV.LJV_ATENDIMENTO_IMPOSTO.ID_ATENDIMENTO_ITEM", "XFK_LJV_ATENDIMENTO_IMPOSTO_2,true");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ATENDIMENTO.ID_ATENDIMENTO.LX_LJV.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO", "XFK_LJV_ATENDIMENTO_ITEM_5,true");
			// The principal and dependent tables are the same here: the key repeats
			// LX_LJV.LJV_ATENDIMENTO_ITEM on both sides, with the item's ID and its REF column.
			_tableMigrator.Fks.Add("LX_LJV.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM.LX_LJV.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM_REF", "XFK_LJV_ATENDIMENTO_ITEM_4,false");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM.LX_LJV.LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_ITEM", "XFK_LJV_ATENDIMENTO_ITEM_VENDEDOR_1,false");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ATENDIMENTO_VENDEDOR.ID_ATENDIMENTO_VENDEDOR.LX_LJV.LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_VENDEDOR", "XFK_LJV_ATENDIMENTO_ITEM_VENDEDOR_2,false");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ATENDIMENTO.ID_ATENDIMENTO.LX_LJV.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO", "XFK_LJV_ATENDIMENTO_PGTO_1,true");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO.LX_LJV.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO_DESTINO", "XFK_LJV_ATENDIMENTO_PGTO_8,false");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ATENDIMENTO.ID_ATENDIMENTO.LX_LJV.LJV_ATENDIMENTO_VENDEDOR.ID_ATENDIMENTO", "XFK_LJV_ATENDIMENTO_VENDEDOR_1,true");
			// The two sides can be in different schemas: the principal is in LX_LJV, the dependent
			// dbo.LJV_ATENDIMENTO_ATRIBUTO is in dbo, and each half carries its own prefix.
			_tableMigrator.Fks.Add("LX_LJV.LJV_ATENDIMENTO.ID_ATENDIMENTO.dbo.LJV_ATENDIMENTO_ATRIBUTO.ID_ATENDIMENTO", "FK_LJV_ATENDIMENTO_AT_82D9A03E,false");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ATENDIMENTO.ID_ATENDIMENTO.LX_LJV.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO", "FK_LJV_ATENDIMENTO_EN_96A869CB,false");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA.LX_LJV.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_ATENDIMENTO_ENTREGA", "FK_LJV_ATENDIMENTO_ENTREGA_TRAN_96A869CB,true");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA.LX_LJV.LJV_ATENDIMENTO_ENTREGA_ENDERECO.ID_ATENDIMENTO_ENTREGA", "FK_LJV_ATENDIMENTO_ENTREGA_END_96A869CB,true");
			// The register-control chain starts here: LJV_CTRL is the principal of CAIXA_CTRL,
			// which in turn is the principal of FECHAMENTO and LANCAMENTO.
			_tableMigrator.Fks.Add("LX_LJV.LJV_CTRL.ID_CONTROLE.LX_LJV.LJV_CAIXA_CTRL.ID_CONTROLE", "XFK_LJV_CAIXA_CTRL_3,false");
			_tableMigrator.Fks.Add("LX_LJV.LJV_CAIXA_CTRL.ID_CAIXA_CTRL.LX_LJV.LJV_CAIXA_FECHAMENTO.ID_CAIXA_CTRL", "XFK_LJV_CAIXA_FECHAMENTO_2,false");
			_tableMigrator.Fks.Add("LX_LJV.LJV_CAIXA_CTRL.ID_CAIXA_CTRL.LX_LJV.LJV_CAIXA_LANCAMENTO.ID_CAIXA_CTRL", "XFK_LJV_CAIXA_LANCAMENTO_1,false");
			_tableMigrator.Fks.Add("LX_LJV.LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO.LX_LJV.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_LANCAMENTO", "XFK_LJV_CAIXA_RECEBIMENTO_3,false");
			_tableMigrator.Fks.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO.LX_LJV.LJV_CAIXA_RECEBIMENTO_DOC.ID_CAIXA_RECEBIMENTO", "XFK_LJV_CAIXA_RECEBIMENTO_DOC_2,false");
			_tableMigrator.Fks.Add("LX_LJV.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO.LX_LJV.LJV_CAIXA_RECEBIMENTO_PGTO.ID_CAIXA_RECEBIMENTO", "XFK_LJV_CAIXA_RECEBIMENTO_PGTO_4,false");
			_tableMigrator.Fks.Add("LX_LJV.LJV_CTRL.ID_CONTROLE.LX_LJV.LJV_CTRL_LOG.ID_CONTROLE", "XFK_LJV_CTRL_LOG_1,true");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ECF.ID_ECF.LX_LJV.LJV_ECF_CONFIG.ID_ECF", "XFK_LJV_ECF_CONFIG_1,false");
			// The dependent dbo.LJV_ECF_OPERACAO_DETALHE has no entries in the other lookups of
			// this constructor.
			_tableMigrator.Fks.Add("LX_LJV.LJV_ECF_OPERACAO.ID_ECF_OPERACAO.dbo.LJV_ECF_OPERACAO_DETALHE.ID_ECF_OPERACAO", "FK_LJV_ECF_OPERACAO_D_A33A33F4,false");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ECF_REDUCAO.ID_ECF_REDUCAO.LX_LJV.LJV_ECF_REDUCAO_NAO_FISCAL.ID_ECF_REDUCAO", "XFK_LJV_ECF_REDUCAO_NAO_FISCAL_1,false");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ECF_REDUCAO.ID_ECF_REDUCAO.LX_LJV.LJV_ECF_REDUCAO_PGTO.ID_ECF_REDUCAO", "XFK_LJV_ECF_REDUCAO_PGTO_1,true");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ECF_REDUCAO.ID_ECF_REDUCAO.LX_LJV.LJV_ECF_REDUCAO_TOTALIZADOR.ID_ECF_REDUCAO", "XFK_LJV_ECF_REDUCAO_TOTALIZADOR_2,true");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ECF_REDUCAO.ID_ECF_REDUCAO.LX_LJV.LJV_ECF_REDUCAO_GERENCIAL.ID_ECF_REDUCAO", "XFK1119_LJV_ECF_REDUCAO_GERENCIAL,true");
			_tableMigrator.Fks.Add("LX_LJV.LJV_ID_PAF_ECF.ID_PAF_ECF.LX_LJV.LJV_ID_PAF_ECF_AUTORIZADO.ID_PAF_ECF", "XFK_LJV_ID_PAF_ECF_AUTORIZADO_2,false");
			// The order foreign keys are all dbo on both sides, including the self-reference on
			// LJV_PEDIDO_ITEM.
			_tableMigrator.Fks.Add("dbo.LJV_PEDIDO.ID_PEDIDO.dbo.LJV_PEDIDO_ITEM.ID_PEDIDO", "XFK_LJV_PEDIDO_ITEM_2,true");
			_tableMigrator.Fks.Add("dbo.LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM.dbo.LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM_REF", "XFK_LJV_PEDIDO_ITEM_1,false");
			_tableMigrator.Fks.Add("dbo.LJV_PEDIDO.ID_PEDIDO.dbo.LJV_PEDIDO_PGTO.ID_PEDIDO", "XFK_LJV_PEDIDO_PGTO_1,true");
			_tableMigrator.Fks.Add("dbo.LJV_PEDIDO.ID_PEDIDO.dbo.LJV_PEDIDO_ENTREGA.ID_PEDIDO", "XFK_LJV_PEDIDO_ENTREGA_1,true");
			_tableMigrator.Fks.Add("dbo.LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO.dbo.LJV_PEDIDO_PGTO_RATEIO.ID_PEDIDO_PGTO", "FK_LJV_PEDIDO_PGTO_RA_3B0DDD2E,false");
			// LJV_PEDIDO_PGTO_RATEIO has two principals, payment and delivery; only the delivery
			// column is listed in Nullables.
			_tableMigrator.Fks.Add("dbo.LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA.dbo.LJV_PEDIDO_PGTO_RATEIO.ID_PEDIDO_ENTREGA", "FK_LJV_PEDIDO_PGTO_RA_5060EE7E,false");
			_tableMigrator.Fks.Add("dbo.LJV_PEDIDO.ID_PEDIDO.dbo.LJV_PEDIDO_ENTREGA_LISTA.ID_PEDIDO", "XFK_LJV_PEDIDO_ENTREGA_LISTA_1,false");

			#endregion Beltaro_LJV 

			#endregion table Foreign Keys
		}

		#endregion Construtores e Destrutores

		/// <summary>
		/// Collects the operations nested in every UpdateDatabaseOperation, adjusts them against
		/// the lookups, and returns the base generator's statements with a header added and one
		/// history statement removed. Top-level operations of any other type are not passed on to
		/// the base generator.
		/// </summary>
		public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
		{
			// This working list replaces the input and is later edited in place by AdjustTable. If
			// the input has no UpdateDatabaseOperation, the list stays empty, the base generator
			// gets nothing, and no header is added.
			var newMigrationOperations = new List<MigrationOperation>();

			foreach (var migrationOperation in migrationOperations)
			{
				if (migrationOperation is UpdateDatabaseOperation)
				{
					// Operations are appended migration by migration in the order given, so the
					// base generator sees them in their original order.
					foreach (var migration in ((UpdateDatabaseOperation)migrationOperation).Migrations)
					{
						newMigrationOperations.AddRange(migration.Operations);
					}
				}
			}

			// The loop runs over a copy because AdjustTable removes items from the list and
			// appends to it; changing a List while a foreach runs over it would throw
			// InvalidOperationException.
			foreach (var migrationOperation in newMigrationOperations.ToArray())
			{
				// Two separate if statements, not else-if; an operation can only be one of these
				// two types, so at most one branch runs.
				if (migrationOperation is AddForeignKeyOperation)
				{
					// Changes the foreign-key operation itself; its position in the list stays the
					// same.
					AdjustForeignKey((AddForeignKeyOperation)migrationOperation);
				}
				if (migrationOperation is CreateTableOperation)
				{
					// The list is passed so AdjustTable can remove this operation or append index
					// or placeholder operations. Appended items land after everything collected
					// above, and this loop, which runs over the copy, never visits them.
					AdjustTable((CreateTableOperation)migrationOperation, newMigrationOperations);
				}
			}

			// ToList turns the result into a list, so the header can be written into the first
			// statement and one statement can be removed.
			var toReturn = base.Generate(newMigrationOperations, providerManifestToken).ToList();

			// Guards First, which would throw on an empty list; with no statements, no header is
			// written.
			if (toReturn.Count > 0)
			{
				// Three SQL line comments, each ended by CR LF, so the statement's own SQL starts
				// on a fresh line after them. The timestamp uses local DateTime.Now in d/M/yyyy
				// HH:mm:ss form: day and month without leading zeros, and a 24-hour clock.
				string header = "-- " +
						 "Script SQLite was generated " +
						 "by Beltaro Systems" + "\r\n" +
						 "-- Company home page: http://www.beltaro.example" + "\r\n" +
						 string.Format("-- Script date {0:d/M/yyyy HH:mm:ss}", DateTime.Now) +
						 "\r\n";

				var firstStatement = toReturn.First();

				// Changes the statement object inside toReturn, so the returned list carries the
				// header.
				firstStatement.Sql = header + firstStatement.Sql;

				// Removes only the first statement whose SQL mentions __MigrationHistory; later
				// matches stay. The header is already attached, so if the removed statement is the
				// first one, the header is removed with it.
				var history = toReturn.FirstOrDefault(e => e.Sql.Contains("__MigrationHistory"));
				if (history != null)
					toReturn.Remove(history);
			}

			return toReturn;
		}

		/// <summary>
		/// Deals with one CreateTableOperation in one of three ways. A name listed in Views is
		/// swapped for a comment-only placeholder, and dbo.__MigrationHistory is dropped. Any other
		/// table has its key name, defaults and nullability set in place, and its matching indexes
		/// are appended.
		/// </summary>
		private void AdjustTable(CreateTableOperation createTableOperation, List<MigrationOperation> migrationOperations)
		{
			// Exact, case-sensitive match on the full schema-qualified name, the same key form the
			// other lookups use.
			if (_tableMigrator.Views.Contains(createTableOperation.Name))
			{
				migrationOperations.Remove(createTableOperation);
				migrationOperations.Add(new SqlOperation("/*SQL View " + createTableOperation.Name + " was ignored.*/"));
			}
			else
			{
				// The history table is not created in the script, which matches Generate removing
				// the statement that mentions __MigrationHistory.
				if (createTableOperation.Name != "dbo.__MigrationHistory")
				{
					#region PrimaryKeys
					// Tables with no entry keep the key name already on the operation.
					if (_tableMigrator.PrimaryKeys.ContainsKey(createTableOperation.Name))
						createTableOperation.PrimaryKey.Name = _tableMigrator.PrimaryKeys[createTableOperation.Name];
					#endregion PrimaryKeys

					#region Default
					foreach (var column in createTableOperation.Columns)
					{
						// Example: table LX_LJV.LJV_CAIXA_CTRL and column DATA_HORA_ABERTURA build
						// the key LX_LJV.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA, so DefaultValueSql
						// becomes (getdate()). Columns without an entry keep their current
						// default.
						if (_tableMigrator.Defauls.ContainsKey(createTableOperation.Name + "." + column.Name))
							column.DefaultValueSql = _tableMigrator.Defauls[createTableOperation.Name + "." + column.Name];
						// Only columns set explicitly to non-nullable are changed; a column whose
						// IsNullable has no value is left alone, and listed columns that already
						// allow null need no change.
						if (column.IsNullable.HasValue && !column.IsNullable.Value && _tableMigrator.Nullables.Contains(createTableOperation.Name + "." + column.Name))
							column.IsNullable = true;
					}
					#endregion Default

					// Where is lazy but runs over _tableMigrator.Indexes, not over the list being
					// added to, so the appends below do not disturb it.
					// LX_LJV.LJV_ATENDIMENTO_DESCONTO matches two entries, so two operations are
					// appended.
					var indexes = _tableMigrator.Indexes.Where(e => e.Table == createTableOperation.Name);
					foreach (var index in indexes)
					{
						// Appending puts each index after every collected operation, including
						// this table's create, so the base generator emits the index after the
						// table exists.
						migrationOperations.Add(index);
					}
				}
				else
				{
					// Removed without a placeholder, unlike views, so the script shows no trace of
					// the history table.
					migrationOperations.Remove(createTableOperation);
				}
			}
		}

		/// <summary>
		/// Passes the operation on to the shared SqlTableMigrator. Nothing is returned, so any
		/// effect reaches the output only through changes to this operation object or to
		/// _tableMigrator.
		/// </summary>
		private void AdjustForeignKey(AddForeignKeyOperation addForeignKeyOperation)
		{
			_tableMigrator.AdjustFK(addForeignKeyOperation);
		}
	}
}

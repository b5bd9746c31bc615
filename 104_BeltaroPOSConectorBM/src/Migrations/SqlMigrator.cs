#pragma warning disable 1591

namespace Beltaro.POSConector.BM.Migrations
{
    using Beltaro.Data.Migration;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Migrations.Sql;
    using System.Linq;

    /// <summary>
    /// Adds a single public override, Generate, on top of the SQLite migration generator; being
    /// sealed, its behaviour changes through the constructor's catalogue or the two private
    /// helpers, not through subclasses.
    /// </summary>
    public sealed class SqlMigrator : SQLiteEntityMigrationSqlGenerator
    {
        /// <summary>
        /// Holds every schema rule this generator applies; AdjustTable reads it and
        /// AdjustForeignKey passes it each foreign-key operation. One instance lives per
        /// SqlMigrator, so the same CreateIndexOperation objects are reused by every Generate call
        /// on that instance.
        /// </summary>
        private SqlTableMigrator _tableMigrator;

        /// <summary>
        /// Fills the catalogue in six groups in turn: indexes, primary-key names, views, column
        /// defaults, nullable columns and foreign keys. Lookups are by key, so the order of groups
        /// does not matter, but indexes for one table are emitted in the order they are added here.
        /// </summary>
        public SqlMigrator()
        {
            // Must exist before the additions below, which all write into its collections.
            _tableMigrator = new SqlTableMigrator();

            // Each index is a ready-made CreateIndexOperation with an explicit table, name and
            // uniqueness; AdjustTable appends it to the operation list only when a CreateTable for
            // exactly "dbo.LJV_ATENDIMENTO" is processed, so an index whose table is not created
            // in a run produces no SQL.
            var index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.LJV_ATENDIMENTO",
                IsUnique = false,
                Name = "XIE1LJV_ATENDIMENTO"
            };
            // Columns are added in key order, so this composite index leads with ID_LOJA, then
            // DATA_ATENDIMENTO, then NUMERO_ATENDIMENTO; reordering these lines changes the index
            // the script creates.
            index.Columns.Add("ID_LOJA");
            index.Columns.Add("DATA_ATENDIMENTO");
            index.Columns.Add("NUMERO_ATENDIMENTO");
            // The variable is then pointed at a new object for the next index, so each list entry
            // stays a separate operation.
            _tableMigrator.Indexes.Add(index);

            // IsUnique is true, so the generated index rejects two rows with the same
            // TITULO_PARAMETRO; with the quoted-space default set for this column further down, at
            // most one row can rely on that default.
            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.LJV_PARAMETRO",
                IsUnique = true,
                Name = "XAK1LJV_PARAMETRO"
            };
            index.Columns.Add("TITULO_PARAMETRO");
            _tableMigrator.Indexes.Add(index);

            // Unique index: each COD_LOJA value may appear in at most one LJV_LOJA row.
            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.LJV_LOJA",
                IsUnique = true,
                Name = "XAK1LJV_LOJA"
            };
            index.Columns.Add("COD_LOJA");
            _tableMigrator.Indexes.Add(index);

            // LOJA_VENDA_TROCA gets three non-unique indexes over overlapping columns, appended in
            // this order after its CreateTable.
            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.LOJA_VENDA_TROCA",
                IsUnique = false,
                Name = "XIE1LOJA_VENDA_TROCA"
            };
            index.Columns.Add("PRODUTO");
            index.Columns.Add("COR_PRODUTO");
            index.Columns.Add("CODIGO_FILIAL");
            _tableMigrator.Indexes.Add(index);

            // Uses the same PRODUTO, COR_PRODUTO and CODIGO_FILIAL columns as the index above plus
            // DATA_VENDA, but leads with DATA_VENDA and puts CODIGO_FILIAL before PRODUTO; the
            // leading column is what separates the two.
            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.LOJA_VENDA_TROCA",
                IsUnique = false,
                Name = "XIE2LOJA_VENDA_TROCA"
            };
            index.Columns.Add("DATA_VENDA");
            index.Columns.Add("CODIGO_FILIAL");
            index.Columns.Add("PRODUTO");
            index.Columns.Add("COR_PRODUTO");
            _tableMigrator.Indexes.Add(index);

            // Single-column DATA_VENDA index, kept alongside the composite one that begins with
            // the same column.
            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.LOJA_VENDA_TROCA",
                IsUnique = false,
                Name = "XIE3LOJA_VENDA_TROCA"
            };
            index.Columns.Add("DATA_VENDA");
            _tableMigrator.Indexes.Add(index);

            // Non-unique, so several rows may share a VENDEDOR_APELIDO.
            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.LOJA_VENDEDORES",
                IsUnique = false,
                Name = "XIE1LOJA_VENDEDORES"
            };
            index.Columns.Add("VENDEDOR_APELIDO");
            _tableMigrator.Indexes.Add(index);

            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.LJV_TIPO_PGTO",
                IsUnique = false,
                Name = "XIE1LJV_TIPO_PGTO"
            };
            index.Columns.Add("DESC_TIPO_PGTO");
            _tableMigrator.Indexes.Add(index);

            // CAT_SKU receives three single-column indexes rather than one composite, so DESC_SKU,
            // ID_SKU and COD_SKU each have an index led by that column.
            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.CAT_SKU",
                IsUnique = false,
                Name = "IDX_CAT_SKU_DESC"
            };
            index.Columns.Add("DESC_SKU");
            _tableMigrator.Indexes.Add(index);

            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.CAT_SKU",
                IsUnique = false,
                Name = "IDX_CAT_SKU_ID"
            };
            index.Columns.Add("ID_SKU");
            _tableMigrator.Indexes.Add(index);

            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.CAT_SKU",
                IsUnique = false,
                Name = "IDX_CAT_SKU_COD"
            };
            index.Columns.Add("COD_SKU");
            _tableMigrator.Indexes.Add(index);

            // PRODUTOS gets six single-column indexes, XIE1 to XIE6; each of their columns is also
            // a dependent column in one of the PRODUTOS foreign-key entries further down.
            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.PRODUTOS",
                IsUnique = false,
                Name = "XIE1PRODUTOS"
            };
            index.Columns.Add("GRUPO_PRODUTO");
            _tableMigrator.Indexes.Add(index);

            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.PRODUTOS",
                IsUnique = false,
                Name = "XIE2PRODUTOS"
            };
            index.Columns.Add("SUBGRUPO_PRODUTO");
            _tableMigrator.Indexes.Add(index);

            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.PRODUTOS",
                IsUnique = false,
                Name = "XIE3PRODUTOS"
            };
            index.Columns.Add("COLECAO");
            _tableMigrator.Indexes.Add(index);

            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.PRODUTOS",
                IsUnique = false,
                Name = "XIE4PRODUTOS"
            };
            index.Columns.Add("LINHA");
            _tableMigrator.Indexes.Add(index);

            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.PRODUTOS",
                IsUnique = false,
                Name = "XIE5PRODUTOS"
            };
            index.Columns.Add("GRADE");
            _tableMigrator.Indexes.Add(index);


            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.PRODUTOS",
                IsUnique = false,
                Name = "XIE6PRODUTOS"
            };
            index.Columns.Add("TIPO_PRODUTO");
            _tableMigrator.Indexes.Add(index);

            // PRODUTO_CORES gets five indexes; the first and last are composite, with their
            // columns kept in the order listed.
            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.PRODUTO_CORES",
                IsUnique = false,
                Name = "XIE1PRODUTO_CORES"
            };
            index.Columns.Add("MATERIAL");
            index.Columns.Add("COR_MATERIAL");
            _tableMigrator.Indexes.Add(index);

            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.PRODUTO_CORES",
                IsUnique = false,
                Name = "XIE2PRODUTO_CORES"
            };
            index.Columns.Add("ETIQUETA");
            _tableMigrator.Indexes.Add(index);

            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.PRODUTO_CORES",
                IsUnique = false,
                Name = "XIE3PRODUTO_CORES"
            };
            index.Columns.Add("COR");
            _tableMigrator.Indexes.Add(index);

            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.PRODUTO_CORES",
                IsUnique = false,
                Name = "XIE4PRODUTO_CORES"
            };
            index.Columns.Add("TIPO_LAVAGEM_TINTURARIA");
            _tableMigrator.Indexes.Add(index);

            // Leads with SIMILAR, then PRODUTO and COR_PRODUTO, the same two columns that the
            // PRODUTOS_PRECO_COR and PRODUTOS_BARRA foreign-key entries below take from
            // PRODUTO_CORES.
            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.PRODUTO_CORES",
                IsUnique = false,
                Name = "XIE5PRODUTO_CORES"
            };
            index.Columns.Add("SIMILAR");
            index.Columns.Add("PRODUTO");
            index.Columns.Add("COR_PRODUTO");
            _tableMigrator.Indexes.Add(index);

            // Four-column index on CAT_SKU_PRECO led by ID_SKU, which is also the dependent column
            // of the CAT_SKU_PRECO foreign-key entry.
            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.CAT_SKU_PRECO",
                IsUnique = false,
                Name = "IDX_CAT_SKU_PRECO"
            };
            index.Columns.Add("ID_SKU");
            index.Columns.Add("ID_SKU_PRECO");
            index.Columns.Add("ID_TAB_PRECO");
            index.Columns.Add("INATIVO");
            _tableMigrator.Indexes.Add(index);

            // Non-unique, so the script allows the same CODIGO_BARRA on several rows.
            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.CAT_SKU_CODIGO_BARRA",
                IsUnique = false,
                Name = "IDX_CAT_SKU_CODIGO_BARRA"
            };
            index.Columns.Add("CODIGO_BARRA");
            _tableMigrator.Indexes.Add(index);

            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.CAT_MULTIMIDIA",
                IsUnique = false,
                Name = "IDX_CAT_MULTIMIDIA_SKU"
            };
            index.Columns.Add("ID_SKU");
            _tableMigrator.Indexes.Add(index);

            // Three-column index PRODUTO, COR_PRODUTO, TAMANHO; the Fks entry for PRODUTOS_BARRA
            // lists the first two of these in the opposite order.
            index = new System.Data.Entity.Migrations.Model.CreateIndexOperation()
            {
                Table = "dbo.PRODUTOS_BARRA",
                IsUnique = false,
                Name = "XIE1PRODUTOS_BARRA"
            };
            index.Columns.Add("PRODUTO");
            index.Columns.Add("COR_PRODUTO");
            index.Columns.Add("TAMANHO");
            _tableMigrator.Indexes.Add(index);


            // Primary-key names by table: AdjustTable copies the value into the CreateTable's
            // PrimaryKey.Name, replacing the name already on the operation. Assigning through the
            // indexer means a repeated table key keeps only the last value.
            _tableMigrator.PrimaryKeys["dbo.CLIENTES_VAREJO"] = "XPKCLIENTES_VAREJO";
            _tableMigrator.PrimaryKeys["dbo.LOJA_VENDA"] = "XPKLOJA_VENDA";
            _tableMigrator.PrimaryKeys["dbo.LOJA_VENDA_PARCELAS"] = "XPKLOJA_VENDA_PARCELAS";
            _tableMigrator.PrimaryKeys["dbo.LOJA_VENDA_PGTO"] = "XPKLOJA_VENDA_PGTO";
            _tableMigrator.PrimaryKeys["dbo.LOJA_VENDA_PRODUTO"] = "XPKLOJA_VENDA_PRODUTO";
            _tableMigrator.PrimaryKeys["dbo.LOJA_VENDA_TROCA"] = "XPKLOJA_VENDA_TROCA";
            // The value is copied verbatim, so a name in a different pattern from its neighbours,
            // like this one, is emitted exactly as written.
            _tableMigrator.PrimaryKeys["dbo.LOJA_MOTIVO_DEVOLUCAO"] = "XPK_LJV_MOTIVO_DEVOLUCAO";
            _tableMigrator.PrimaryKeys["dbo.LJ_FIDELIDADE_PROGRAMA"] = "XPKLJ_FIDELIDADE_PROGRAMA";
            _tableMigrator.PrimaryKeys["dbo.LOJA_VENDEDORES"] = "XPKLOJA_VENDEDORES";
            _tableMigrator.PrimaryKeys["dbo.LOJA_PEDIDO_VENDA"] = "XPKLOJA_PEDIDO_VENDA";

            // Second group of primary-key names; entries are independent and each is looked up by
            // table name alone.
            _tableMigrator.PrimaryKeys["dbo.TABELAS_PRECO"] = "XPKTABELAS_PRECO";
            _tableMigrator.PrimaryKeys["dbo.PRODUTOS_PRECOS"] = "XPKPRODUTOS_PRECOS";
            _tableMigrator.PrimaryKeys["dbo.PRODUTOS"] = "XPKPRODUTOS";
            _tableMigrator.PrimaryKeys["dbo.PRODUTOS_PRECO_COR"] = "XPKPRODUTOS_PRECO_COR";
            _tableMigrator.PrimaryKeys["dbo.PRODUTO_CORES"] = "XPKPRODUTO_CORES";
            _tableMigrator.PrimaryKeys["dbo.PRODUTOS_BARRA"] = "XPKPRODUTOS_BARRA";
            _tableMigrator.PrimaryKeys["dbo.PRODUTOS_GRUPO"] = "XPKPRODUTOS_GRUPO";
            _tableMigrator.PrimaryKeys["dbo.PRODUTOS_GRIFFES"] = "XPKPRODUTOS_GRIFFES";
            _tableMigrator.PrimaryKeys["dbo.PRODUTOS_LINHAS"] = "XPKPRODUTOS_LINHAS";
            _tableMigrator.PrimaryKeys["dbo.PRODUTOS_TIPOS"] = "XPKPRODUTOS_TIPOS";
            _tableMigrator.PrimaryKeys["dbo.PRODUTOS_SUBGRUPO"] = "XPKPRODUTOS_SUBGRUPO";
            _tableMigrator.PrimaryKeys["dbo.PRODUTOS_TAMANHOS"] = "XPKPRODUTOS_TAMANHOS";
            _tableMigrator.PrimaryKeys["dbo.PRODUTOS_SUBCATEGORIA"] = "XPKPRODUTOS_SUBCATEGORIA";
            _tableMigrator.PrimaryKeys["dbo.PRODUTOS_CATEGORIA"] = "XPKPRODUTOS_CATEGORIA";
            _tableMigrator.PrimaryKeys["dbo.COLECOES"] = "XPKCOLECOES";

            // Any CreateTable whose name is in Views is swapped in AdjustTable for a SQL comment,
            // so no table is created for dbo.CAT_VW_ARTIGO and no defaults, key name or indexes
            // apply to it.
            _tableMigrator.Views.Add("dbo.CAT_VW_ARTIGO");
            //LJV_ATENDIMENTO
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO", "0");
            // Default keys are schema, table and column joined by dots, matching the string
            // AdjustTable builds from the CreateTable name and column name; the value is raw SQL
            // placed into DefaultValueSql, so numeric defaults are bare digits like this "0".
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO.VALOR_TOTAL", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF", "0");
            // Non-zero defaults such as "1" here and "99" for LX_TIPO_FISCAL are copied the same
            // way; nothing in this class parses or checks the text before it reaches the script.
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO.LX_STATUS_REGISTRO", "1");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO.LX_TIPO_FISCAL", "99");

            //LJV_ATENDIMENTO_PGTO
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_PGTO.PARCELA", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_PGTO.VALOR", "0");
            // PARCELAS_CARTAO and COTACAO default to 1, while the other payment columns of this
            // table default to 0.
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO", "1");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_PGTO.TROCO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_PGTO.COTACAO", "1");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_PGTO.VALOR_MOEDA", "0");

            //LJV_ATENDIMENTO_ITEM
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_ITEM.INDICA_ITEM_PEDIDO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_ITEM.INDICA_ITEM_VENDA", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_ITEM.INDICA_ITEM_FISCAL", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_ITEM.SEQ_ITEM", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_ITEM.SEQ_ITEM_ECF", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_ITEM.QTDE_ITEM", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_ITEM.DESCONTO_ITEM", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_ITEM.VALOR_ITEM", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO_ECF", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_ITEM.PORCENTAGEM_ITEM_RATEIO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_ITEM.VALOR_DESCONTO_SUBTOTAL_RATEIO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_ITEM.VALOR_ACRESCIMO_SUBTOTAL_RATEIO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_ATENDIMENTO_ITEM.INDICA_PRESENTE", "0");

            //LJV_CAIXA_CTRL
            _tableMigrator.Defauls.Add("dbo.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA", "DATETIME('now', 'localtime')");
            _tableMigrator.Defauls.Add("dbo.LJV_CAIXA_CTRL.MOBILE", "0");

            //LJV_PARAMETRO
            _tableMigrator.Defauls.Add("dbo.LJV_PARAMETRO.TITULO_PARAMETRO", "' '");

            //LJV_LOJA
            _tableMigrator.Defauls.Add("dbo.LJV_LOJA.LX_TIPO_LOGRADOURO", "' '");
            // Text defaults carry their own SQL quotes: "' '" becomes a one-space string literal,
            // whereas an unquoted word would be read by SQLite as an expression or identifier.
            _tableMigrator.Defauls.Add("dbo.LJV_LOJA.COMPLEMENTO", "' '");
            // INATIVO defaults to 0, the same as the other INATIVO columns in this catalogue.
            _tableMigrator.Defauls.Add("dbo.LJV_LOJA.INATIVO", "0");

            //LJV_OPERACAO_VENDA
            _tableMigrator.Defauls.Add("dbo.LJV_OPERACAO_VENDA.DESCONTO_OPERACAO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_OPERACAO_VENDA.CLIENTE_OBRIGATORIO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_OPERACAO_VENDA.LIMITE_DESCONTO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_OPERACAO_VENDA.LIMITE_DESCONTO_GERENTE", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_OPERACAO_VENDA.PGTO_PERSONALIZADO", "0");

            //LJV_LAYOUT_CADASTRO
            _tableMigrator.Defauls.Add("dbo.LJV_LAYOUT_CADASTRO.LAYOUT_PADRAO", "0");
            // DATETIME('now', 'localtime') is a SQLite function call, so a row inserted without
            // this column gets the local date and time of the insert, not the moment the script
            // was produced.
            _tableMigrator.Defauls.Add("dbo.LJV_LAYOUT_CADASTRO.ULT_ATUALIZACAO", "DATETIME('now', 'localtime')");
            _tableMigrator.Defauls.Add("dbo.LJV_LAYOUT_CADASTRO.INATIVO", "0");

            //LJV_TERMINAL
            _tableMigrator.Defauls.Add("dbo.LJV_TERMINAL.INATIVO", "0");

            //LJV_META_VENDEDOR
            _tableMigrator.Defauls.Add("dbo.LJV_META_VENDEDOR.PORC_VALOR_TOTAL", "0");

            //LJV_PEDIDO
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.LX_TIPO_PEDIDO", "1");
            // LX_TIPO_PEDIDO, just above, and LX_STATUS_PEDIDO default to 1, while the quantity
            // and value columns that follow default to 0.
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.LX_STATUS_PEDIDO", "1");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.QTDE_LIQUIDA_TOTAL", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.QTDE_ENTREGAR_TOTAL", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.VALOR_TOTAL_BRUTO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.VALOR_DESCONTO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.VALOR_TOTAL_LIQUIDO", "0");
            // LX_PEDIDO_ORIGEM is the only LJV_PEDIDO column defaulting to 2.
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.LX_PEDIDO_ORIGEM", "2");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.ID_GPECON", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.INDICA_IMPRESSO_ECF", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.FIDELIDADE_IXRANO_UTILIZADOS", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.INDICA_FIDELIDADE", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.ID_CANAL_VENDA_LOJA", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.IDENTIFICADOR_MOBILE", "0");
            // CNPJ_INTERMEDIADOR gets the bare numeric default 0, not a quoted string.
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO.CNPJ_INTERMEDIADOR", "0");

            //LJV_PEDIDO_ITEM
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.SEQ_ITEM", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.INDICA_ITEM_PEDIDO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.INDICA_ITEM_VENDA", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.INDICA_ITEM_FISCAL", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.INDICA_ITEM_ECOMMERCE", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.INDICA_EMBRULHA_PRESENTE", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.QTDE_LIQUIDA_ITEM", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.PRECO_BRUTO_ITEM", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.DESCONTO_ITEM", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.VALOR_ITEM", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.ITEM_CANCELADO", "0");
            // LX_TIPO_ATENDIMENTO and LX_TIPO_ITEM default to 1; every other LJV_PEDIDO_ITEM
            // default here is 0.
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO", "1");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM.LX_TIPO_ITEM", "1");

            //LJV_PEDIDO_ITEM_VENDEDOR
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_ITEM_VENDEDOR.ID_BELTARO", "0");

            //LJV_PEDIDO_PGTO
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_PGTO.PARCELA", "0");
            // Matches the first four LJV_ATENDIMENTO_PGTO defaults; COTACAO and VALOR_MOEDA have
            // no entry for this table.
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_PGTO.VALOR", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_PGTO.PARCELAS_CARTAO", "1");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_PGTO.TROCO", "0");

            //LJV_VENDEDOR
            _tableMigrator.Defauls.Add("dbo.LJV_VENDEDOR.COD_VENDEDOR", "0");
            // INATIVO and the INDICA_ flags below default to 0.
            _tableMigrator.Defauls.Add("dbo.LJV_VENDEDOR.INATIVO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_VENDEDOR.INDICA_GERENTE", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_VENDEDOR.INDICA_OPERADOR_CAIXA", "0");
            // Both DATA_ATIVACAO and DATA_DESATIVACAO default to the local insert time, so a row
            // inserted without either gets the insert time in both.
            _tableMigrator.Defauls.Add("dbo.LJV_VENDEDOR.DATA_ATIVACAO", "DATETIME('now', 'localtime')");
            _tableMigrator.Defauls.Add("dbo.LJV_VENDEDOR.DATA_DESATIVACAO", "DATETIME('now', 'localtime')");

            //LJV_ADM_CARTAO
            _tableMigrator.Defauls.Add("dbo.LJV_ADM_CARTAO.LX_TIPO_CARTAO", "0");

            //LJV_TIPO_PGTO	
            _tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.TIPO_A_VISTA", "0");
            // Every LJV_TIPO_PGTO default in this block is 0, including the limit and tolerance
            // columns.
            _tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.POSSUI_TEF", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.PERMITE_DEVOLUCAO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.VALOR_MINIMO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.VALOR_MAXIMO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.PARCELAS_MINIMO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.PARCELAS_SUGESTAO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.PARCELAS_MAXIMO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.DIAS_VENCIMENTO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.DIAS_ENTRE_PARCELAS", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.TOLERANCIA_VENCIMENTO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.TOLERANCIA_PORCENTAGEM", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_TIPO_PGTO.INATIVO", "0");

            //LJV_MOEDA_INDICADOR
            _tableMigrator.Defauls.Add("dbo.LJV_MOEDA_INDICADOR.INDICA_INDICE", "0");

            //CAT_SKU
            _tableMigrator.Defauls.Add("dbo.CAT_SKU.MULTIPLO_UNIDADE", "0");
            _tableMigrator.Defauls.Add("dbo.CAT_SKU.DESMEMBRA_ITEM_VENDA", "0");
            _tableMigrator.Defauls.Add("dbo.CAT_SKU.DESMEMBRA_ITEM_FISCAL", "0");
            _tableMigrator.Defauls.Add("dbo.CAT_SKU.DESMEMBRA_ITEM_ESTOQUE", "0");
            _tableMigrator.Defauls.Add("dbo.CAT_SKU.INDICA_NUMERO_SERIE", "0");
            _tableMigrator.Defauls.Add("dbo.CAT_SKU.PESO_BRUTO", "0");
            _tableMigrator.Defauls.Add("dbo.CAT_SKU.PESO_LIQUIDO", "0");
            _tableMigrator.Defauls.Add("dbo.CAT_SKU.STK_SALDO_QTDE", "0");
            // COD_CEST uses "''", a quoted SQL string literal, so the column gets a text default
            // rather than the number 0 used by its neighbours.
            _tableMigrator.Defauls.Add("dbo.CAT_SKU.COD_CEST", "''");
            _tableMigrator.Defauls.Add("dbo.CAT_SKU.INATIVO", "0");

            //LJV_MOTIVO_DESCONTO
            _tableMigrator.Defauls.Add("dbo.LJV_MOTIVO_DESCONTO.INATIVO", "0");

            //LJV_PEDIDO_DESCONTO
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_DESCONTO.LX_ORIGEM_DESCONTO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_DESCONTO.VALOR_DESCONTO", "0");
            _tableMigrator.Defauls.Add("dbo.LJV_PEDIDO_DESCONTO.VALOR_ACRESCIMO", "0");

            // CAT_ARTIGO and the tables that follow have no section comment but use the same key
            // format.
            _tableMigrator.Defauls.Add("dbo.CAT_ARTIGO.NUMERO_DECIMAIS", "0");
            _tableMigrator.Defauls.Add("dbo.CAT_ARTIGO.CTRL_ESTOQUE", "0");
            _tableMigrator.Defauls.Add("dbo.CAT_ARTIGO.INATIVO", "0");

            // CAT_SKU_PRECO price, discount-limit and INATIVO columns default to 0.
            _tableMigrator.Defauls.Add("dbo.CAT_SKU_PRECO.PRECO", "0");
            _tableMigrator.Defauls.Add("dbo.CAT_SKU_PRECO.PRECO_ORIGINAL", "0");
            _tableMigrator.Defauls.Add("dbo.CAT_SKU_PRECO.LIMITE_DESCONTO", "0");
            _tableMigrator.Defauls.Add("dbo.CAT_SKU_PRECO.INATIVO", "0");

            _tableMigrator.Defauls.Add("dbo.CAT_SKU_CODIGO_BARRA.INDICA_GTIN_FISCAL", "0");

            _tableMigrator.Defauls.Add("dbo.LJV_UNIDADE_MEDIDA.LX_GRANDEZA_UNIDADE", "1");

            _tableMigrator.Defauls.Add("dbo.CAT_MULTIMIDIA.ORDEM_APRESENTACAO", "0");

            // In PRM_PROMOCAO, LX_STATUS and the four LX_ filter and priority columns default to
            // 1; the INDICA_ flags and QTDE_LIMITE_ATENDIMENTO default to 0.
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.LX_STATUS", "1");
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE", "0");
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO", "1");
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO", "1");
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA", "1");
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO", "1");
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.INDICA_EXCLUSIVA", "0");
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.INDICA_COMPULSORIA", "0");
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.INDICA_INATIVO", "0");
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO", "0");

            // Each PRM_PROMOCAO_TIPO_OFERTA default listed here is 0.
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.VALOR_MINIMO", "0");
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.QTDE_MINIMA", "0");
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.VALOR_DESCONTO", "0");
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.PORCENTAGEM_DESCONTO", "0");
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.VALOR_PONTUACAO_COMISSAO", "0");
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.FATOR_PONTUACAO_COMISSAO", "0");
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.QTDE_PECAS_MAXIMO_CLIENTE", "0");
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.VALOR_OFERTA_PREVISTO", "0");
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.SOLICITA_CONFIRMACAO_OPERADOR", "0");
            _tableMigrator.Defauls.Add("dbo.PRM_PROMOCAO_TIPO_OFERTA.INDICA_MULTIPLA", "0");

            // FKS SIM COLUNA NULLABLE 




            //LJV_ATENDIMENTO_PGTO
            _tableMigrator.Nullables.Add("dbo.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO_DESTINO");

            //LJV_ATENDIMENTO_ITEM
            _tableMigrator.Nullables.Add("dbo.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM_REF");

            //LOJA_VENDA
            _tableMigrator.Nullables.Add("dbo.LOJA_VENDA.VENDEDOR");
            // Nullables holds "table.column" keys in the same format as Defauls; AdjustTable only
            // turns a column that arrives as explicitly not-null into nullable, so an entry never
            // makes a column stricter. LOJA_VENDA's three entries are the dependent columns of its
            // foreign-key entries to LOJA_VENDEDORES, LJ_FIDELIDADE_PROGRAMA and
            // LOJA_MOTIVO_DEVOLUCAO.
            _tableMigrator.Nullables.Add("dbo.LOJA_VENDA.COD_FIDELIDADE_PROGRAMA");
            _tableMigrator.Nullables.Add("dbo.LOJA_VENDA.ID_MOTIVO_DEVOLUCAO");

            //LJV_PEDIDO_ITEM
            _tableMigrator.Nullables.Add("dbo.LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM_REF");

            //LJV_PEDIDO_PGTO
            _tableMigrator.Nullables.Add("dbo.LJV_PEDIDO_PGTO.ID_ADM_CARTAO");
            // ID_ADM_CARTAO and ID_MOEDA_INDICADOR are dependent columns of LJV_PEDIDO_PGTO
            // foreign-key entries, so making them nullable lets a payment row store NULL in those
            // columns.
            _tableMigrator.Nullables.Add("dbo.LJV_PEDIDO_PGTO.ID_MOEDA_INDICADOR");

            //LJV_VENDEODOR
            _tableMigrator.Nullables.Add("dbo.LJV_VENDEDOR.ID_SUPERVISOR");

            //CAT_SKU
            _tableMigrator.Nullables.Add("dbo.CAT_SKU.ID_ARTIGO_VARIANTE_VALOR_01");
            // The five ID_ARTIGO_VARIANTE_VALOR_0n columns of CAT_SKU are nullable, and each is
            // the dependent side of its own foreign-key entry to CAT_ARTIGO_VARIANTE_VALOR below.
            _tableMigrator.Nullables.Add("dbo.CAT_SKU.ID_ARTIGO_VARIANTE_VALOR_02");
            _tableMigrator.Nullables.Add("dbo.CAT_SKU.ID_ARTIGO_VARIANTE_VALOR_03");
            _tableMigrator.Nullables.Add("dbo.CAT_SKU.ID_ARTIGO_VARIANTE_VALOR_04");
            _tableMigrator.Nullables.Add("dbo.CAT_SKU.ID_ARTIGO_VARIANTE_VALOR_05");


            //PRODUTOS
            _tableMigrator.Nullables.Add("dbo.PRODUTOS.COD_CATEGORIA");
            // COD_CATEGORIA and COD_SUBCATEGORIA together form the two-column foreign-key entry
            // from PRODUTOS to PRODUTOS_SUBCATEGORIA, and both are made nullable.
            _tableMigrator.Nullables.Add("dbo.PRODUTOS.COD_SUBCATEGORIA");

            //CAT_ARTIGO
            _tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_01");
            // All ten ID_ATRIBUTO_nn columns of CAT_ARTIGO are nullable; each has a matching
            // foreign-key entry to CAT_ATRIBUTO.
            _tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_02");
            _tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_03");
            _tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_04");
            _tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_05");
            _tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_06");
            _tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_07");
            _tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_08");
            _tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_09");
            _tableMigrator.Nullables.Add("dbo.CAT_ARTIGO.ID_ATRIBUTO_10");

            //CAT_ARTIGO_VARIANTE_VALOR
            _tableMigrator.Nullables.Add("dbo.CAT_ARTIGO_VARIANTE_VALOR.ID_ARTIGO");
            // Both CAT_ARTIGO_VARIANTE_VALOR foreign-key columns are made nullable here.
            _tableMigrator.Nullables.Add("dbo.CAT_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO");

            //CAT_MERCADOLOGICO
            _tableMigrator.Nullables.Add("dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_01");
            // Ten ID_ATRIBUTO_DEFINICAO_nn columns, each paired with a CAT_MERCADOLOGICO
            // foreign-key entry to CAT_ATRIBUTO_DEFINICAO.
            _tableMigrator.Nullables.Add("dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_02");
            _tableMigrator.Nullables.Add("dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_03");
            _tableMigrator.Nullables.Add("dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_04");
            _tableMigrator.Nullables.Add("dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_05");
            _tableMigrator.Nullables.Add("dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_06");
            _tableMigrator.Nullables.Add("dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_07");
            _tableMigrator.Nullables.Add("dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_08");
            _tableMigrator.Nullables.Add("dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_09");
            _tableMigrator.Nullables.Add("dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_10");
            

            //CAT_ATRIBUTO
            _tableMigrator.Nullables.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO_SUPERIOR");

            //CAT_MULTIMIDIA
            _tableMigrator.Nullables.Add("dbo.CAT_MULTIMIDIA.ID_ARTIGO");
            // CAT_MULTIMIDIA has seven nullable reference columns, ID_ARTIGO, ID_SKU and the five
            // ID_ARTIGO_VARIANTE_VALOR_0n columns, matching its seven foreign-key entries.
            _tableMigrator.Nullables.Add("dbo.CAT_MULTIMIDIA.ID_SKU");
            _tableMigrator.Nullables.Add("dbo.CAT_MULTIMIDIA.ID_ARTIGO_VARIANTE_VALOR_01");
            _tableMigrator.Nullables.Add("dbo.CAT_MULTIMIDIA.ID_ARTIGO_VARIANTE_VALOR_02");
            _tableMigrator.Nullables.Add("dbo.CAT_MULTIMIDIA.ID_ARTIGO_VARIANTE_VALOR_03");
            _tableMigrator.Nullables.Add("dbo.CAT_MULTIMIDIA.ID_ARTIGO_VARIANTE_VALOR_04");
            _tableMigrator.Nullables.Add("dbo.CAT_MULTIMIDIA.ID_ARTIGO_VARIANTE_VALOR_05");

            //CAT_ATRIBUTO_DEFINICAO
            _tableMigrator.Nullables.Add("dbo.CAT_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO_SUPERIOR");

            // ID_PROMOCAO_GRUPO is the dependent column of the PRM_PROMOCAO_GRUPO foreign-key
            // entry near the end of the constructor.
            _tableMigrator.Nullables.Add("dbo.PRM_PROMOCAO.ID_PROMOCAO_GRUPO");

            // FKS 
            _tableMigrator.Fks.Add("dbo.LJV_CAIXA_CTRL.ID_CAIXA_CTRL.dbo.LJV_ATENDIMENTO.ID_CAIXA_CTRL", "LJV_ATENDIMENTO1,false");
            // As written, each foreign-key key is the principal table and its columns followed by
            // the dependent table and its columns, all joined by dots, and each value is a
            // constraint name followed by ",false". How the key is matched and what the flag does
            // are decided by SqlTableMigrator.AdjustFK, which receives every
            // AddForeignKeyOperation.
            _tableMigrator.Fks.Add("dbo.LJV_ATENDIMENTO.ID_ATENDIMENTO.dbo.LJV_ATENDIMENTO_VENDEDOR.ID_ATENDIMENTO", "LJV_ATENDIMENTO_VENDEDOR0,false");
            _tableMigrator.Fks.Add("dbo.LJV_ATENDIMENTO.ID_ATENDIMENTO.dbo.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO", "LJV_ATENDIMENTO_PGTO1,false");
            // LJV_ATENDIMENTO_PGTO refers to itself through ID_ATENDIMENTO_PGTO_DESTINO, which is
            // also listed in Nullables, so a row can hold NULL there.
            _tableMigrator.Fks.Add("dbo.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO.dbo.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO_DESTINO", "LJV_ATENDIMENTO_PGTO7,false");
            _tableMigrator.Fks.Add("dbo.LJV_ATENDIMENTO.ID_ATENDIMENTO.dbo.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO", "LJV_ATENDIMENTO_ITEM4,false");
            // The same self-reference pattern for LJV_ATENDIMENTO_ITEM through
            // ID_ATENDIMENTO_ITEM_REF, also made nullable above.
            _tableMigrator.Fks.Add("dbo.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM.dbo.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM_REF", "LJV_ATENDIMENTO_ITEM3,false");

            // Composite keys list every principal column before the dependent table: here
            // CODIGO_FILIAL, LANCAMENTO_CAIXA and TERMINAL of LOJA_VENDA_PGTO against
            // CODIGO_FILIAL_PGTO, LANCAMENTO_CAIXA and TERMINAL_PGTO of LOJA_VENDA, with the two
            // column lists in matching order.
            _tableMigrator.Fks.Add("dbo.LOJA_VENDA_PGTO.CODIGO_FILIAL.LANCAMENTO_CAIXA.TERMINAL.dbo.LOJA_VENDA.CODIGO_FILIAL_PGTO.LANCAMENTO_CAIXA.TERMINAL_PGTO", "FK_LOJA_VENDA_F49F7806,false");
            _tableMigrator.Fks.Add("dbo.LOJA_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO.dbo.LOJA_VENDA.ID_MOTIVO_DEVOLUCAO", "XFK_LOJA_VENDA_LOJA_MOTIVO_DEVOLUCAO,false");
            _tableMigrator.Fks.Add("dbo.LJ_FIDELIDADE_PROGRAMA.COD_FIDELIDADE_PROGRAMA.dbo.LOJA_VENDA.COD_FIDELIDADE_PROGRAMA", "XFK14683_LOJA_VENDA,false");
            _tableMigrator.Fks.Add("dbo.LOJA_VENDEDORES.VENDEDOR.dbo.LOJA_VENDA.VENDEDOR", "FK_LOJA_VENDA_E00C2831,false");

            // Same principal columns as the first LOJA_VENDA entry, referenced here by
            // LOJA_VENDA_PARCELAS under identical column names.
            _tableMigrator.Fks.Add("dbo.LOJA_VENDA_PGTO.CODIGO_FILIAL.LANCAMENTO_CAIXA.TERMINAL.dbo.LOJA_VENDA_PARCELAS.CODIGO_FILIAL.LANCAMENTO_CAIXA.TERMINAL", "FK_LOJA_VENDA_PARCELA_5A1B55AB,false");

            // Three-column key from LOJA_VENDA_TROCA back to LOJA_VENDA over CODIGO_FILIAL,
            // DATA_VENDA and TICKET.
            _tableMigrator.Fks.Add("dbo.LOJA_VENDA.CODIGO_FILIAL.DATA_VENDA.TICKET.dbo.LOJA_VENDA_TROCA.CODIGO_FILIAL.DATA_VENDA.TICKET", "FK_LOJA_VENDA_TROCA_E2E4BB2B,false");

            // LJV_PEDIDO entries follow; LJV_PEDIDO.ID_PEDIDO is the principal for six child
            // tables in this list.
            _tableMigrator.Fks.Add("dbo.LJV_LOJA.ID_LOJA.dbo.LJV_PEDIDO.ID_LOJA", "LJV_PEDIDO0,false");
            _tableMigrator.Fks.Add("dbo.LJV_PEDIDO.ID_PEDIDO.dbo.LJV_PEDIDO_ACAO_PROMOCAO.ID_PEDIDO", "LJV_PEDIDO_ACAO_PROMOCAO0,false");
            _tableMigrator.Fks.Add("dbo.LJV_PEDIDO.ID_PEDIDO.dbo.LJV_PEDIDO_ITEM.ID_PEDIDO", "LJV_PEDIDO_ITEM1,false");
            // Self-reference through ID_PEDIDO_ITEM_REF, which is made nullable above.
            _tableMigrator.Fks.Add("dbo.LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM.dbo.LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM_REF", "LJV_PEDIDO_ITEM2,false");
            // ID_SKU of LJV_PEDIDO_ITEM is not in Nullables, so its nullability stays as the
            // operation states it.
            _tableMigrator.Fks.Add("dbo.CAT_SKU.ID_SKU.dbo.LJV_PEDIDO_ITEM.ID_SKU", "LJV_PEDIDO_ITEM0,false");
            _tableMigrator.Fks.Add("dbo.LJV_PEDIDO.ID_PEDIDO.dbo.LJV_PEDIDO_VENDEDOR.ID_PEDIDO", "LJV_PEDIDO_VENDEDOR1,false");
            _tableMigrator.Fks.Add("dbo.LJV_VENDEDOR.ID_VENDEDOR.dbo.LJV_PEDIDO_VENDEDOR.ID_VENDEDOR", "LJV_PEDIDO_VENDEDOR0,false");
            _tableMigrator.Fks.Add("dbo.LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM.dbo.LJV_PEDIDO_ITEM_VENDEDOR.ID_PEDIDO_ITEM", "LJV_PEDIDO_ITEM_VENDEDOR1,false");
            // LJV_PEDIDO_ITEM_VENDEDOR depends on both LJV_PEDIDO_ITEM and LJV_PEDIDO_VENDEDOR.
            _tableMigrator.Fks.Add("dbo.LJV_PEDIDO_VENDEDOR.ID_PEDIDO_VENDEDOR.dbo.LJV_PEDIDO_ITEM_VENDEDOR.ID_PEDIDO_VENDEDOR", "LJV_PEDIDO_ITEM_VENDEDOR0,false");
            _tableMigrator.Fks.Add("dbo.LJV_PEDIDO.ID_PEDIDO.dbo.LJV_PEDIDO_PGTO.ID_PEDIDO", "LJV_PEDIDO_PGTO3,false");
            _tableMigrator.Fks.Add("dbo.LJV_ADM_CARTAO.ID_ADM_CARTAO.dbo.LJV_PEDIDO_PGTO.ID_ADM_CARTAO", "LJV_PEDIDO_PGTO0,false");
            _tableMigrator.Fks.Add("dbo.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO.dbo.LJV_PEDIDO_PGTO.LX_ID_TIPO_PGTO", "LJV_PEDIDO_PGTO1,false");
            _tableMigrator.Fks.Add("dbo.LJV_MOEDA_INDICADOR.ID_MOEDA_INDICADOR.dbo.LJV_PEDIDO_PGTO.ID_MOEDA_INDICADOR", "LJV_PEDIDO_PGTO2,false");
            // LJV_VENDEDOR refers to itself through ID_SUPERVISOR, which Nullables makes optional.
            _tableMigrator.Fks.Add("dbo.LJV_VENDEDOR.ID_VENDEDOR.dbo.LJV_VENDEDOR.ID_SUPERVISOR", "LJV_VENDEDOR1,false");
            _tableMigrator.Fks.Add("dbo.LJV_LOJA.ID_LOJA.dbo.LJV_VENDEDOR.ID_LOJA", "LJV_VENDEDOR0,false");
            _tableMigrator.Fks.Add("dbo.LJV_PEDIDO.ID_PEDIDO.dbo.LJV_PEDIDO_ENTREGA.ID_PEDIDO", "FK_LJV_PEDIDO_ENTREGA_029DFE28,false");
            _tableMigrator.Fks.Add("dbo.LJV_PEDIDO.ID_PEDIDO.dbo.LJV_PEDIDO_DESCONTO.ID_PEDIDO", "FK_LJV_PEDIDO_DESCONT_44D6C67F,false");
            // PRODUTOS_PRECOS depends on both TABELAS_PRECO and PRODUTOS, each by a single column.
            _tableMigrator.Fks.Add("dbo.TABELAS_PRECO.CODIGO_TAB_PRECO.dbo.PRODUTOS_PRECOS.CODIGO_TAB_PRECO", "FK_PRODUTOS_PRECOS_5E668CD1,false");
            _tableMigrator.Fks.Add("dbo.PRODUTOS.PRODUTO.dbo.PRODUTOS_PRECOS.PRODUTO", "FK_PRODUTOS_PRECOS_7261AC73,false");

            _tableMigrator.Fks.Add("dbo.TABELAS_PRECO.CODIGO_TAB_PRECO.dbo.PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO", "FK_PRODUTOS_PRECO_COR_A8C6267D,false");
            // Two-column key on COR_PRODUTO then PRODUTO, written in that order on both the
            // principal and the dependent side.
            _tableMigrator.Fks.Add("dbo.PRODUTO_CORES.COR_PRODUTO.PRODUTO.dbo.PRODUTOS_PRECO_COR.COR_PRODUTO.PRODUTO", "FK_PRODUTOS_PRECO_COR_3309E05D,false");
            _tableMigrator.Fks.Add("dbo.PRODUTOS.PRODUTO.dbo.PRODUTO_CORES.PRODUTO", "FK_PRODUTO_CORES_B8C0E9EC,false");
            
            // CAT_ entries begin here; constraint names reuse the dependent table name with a
            // numeric suffix that does not follow the column numbering, as the next five lines
            // show with _05 named CAT_SKU0.
            _tableMigrator.Fks.Add("dbo.CAT_ARTIGO.ID_ARTIGO.dbo.CAT_SKU.ID_ARTIGO", "CAT_SKU5,false");
            _tableMigrator.Fks.Add("dbo.CAT_ARTIGO_VARIANTE_VALOR.ID_ARTIGO_VARIANTE_VALOR.dbo.CAT_SKU.ID_ARTIGO_VARIANTE_VALOR_05", "CAT_SKU0,false");
            _tableMigrator.Fks.Add("dbo.CAT_ARTIGO_VARIANTE_VALOR.ID_ARTIGO_VARIANTE_VALOR.dbo.CAT_SKU.ID_ARTIGO_VARIANTE_VALOR_04", "CAT_SKU1,false");
            _tableMigrator.Fks.Add("dbo.CAT_ARTIGO_VARIANTE_VALOR.ID_ARTIGO_VARIANTE_VALOR.dbo.CAT_SKU.ID_ARTIGO_VARIANTE_VALOR_03", "CAT_SKU2,false");
            _tableMigrator.Fks.Add("dbo.CAT_ARTIGO_VARIANTE_VALOR.ID_ARTIGO_VARIANTE_VALOR.dbo.CAT_SKU.ID_ARTIGO_VARIANTE_VALOR_02", "CAT_SKU3,false");
            _tableMigrator.Fks.Add("dbo.CAT_ARTIGO_VARIANTE_VALOR.ID_ARTIGO_VARIANTE_VALOR.dbo.CAT_SKU.ID_ARTIGO_VARIANTE_VALOR_01", "CAT_SKU4,false");
            _tableMigrator.Fks.Add("dbo.CAT_CLASSE_VARIANTE.ID_CLASSE_VARIANTE.dbo.CAT_ARTIGO.ID_CLASSE_VARIANTE", "CAT_ARTIGO0,false");
            _tableMigrator.Fks.Add("dbo.LJV_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA.dbo.CAT_ARTIGO.ID_UNIDADE_MEDIDA", "CAT_ARTIGO1,false");
            _tableMigrator.Fks.Add("dbo.CAT_MERCADOLOGICO.ID_MERCADOLOGICO.dbo.CAT_ARTIGO.ID_MERCADOLOGICO", "CAT_ARTIGO2,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_10", "CAT_ARTIGO3,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_09", "CAT_ARTIGO4,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_08", "CAT_ARTIGO5,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_07", "CAT_ARTIGO6,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_06", "CAT_ARTIGO7,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_05", "CAT_ARTIGO8,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_04", "CAT_ARTIGO9,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_03", "CAT_ARTIGO10,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_02", "CAT_ARTIGO11,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO.ID_ATRIBUTO_01", "CAT_ARTIGO12,false");
            //CAT_ARTIGO_VARIANTE_VALOR
            _tableMigrator.Fks.Add("dbo.CAT_ARTIGO.ID_ARTIGO.dbo.CAT_ARTIGO_VARIANTE_VALOR.ID_ARTIGO", "CAT_ARTIGO_VARIANTE_VALOR1,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO", "CAT_ARTIGO_VARIANTE_VALOR0,false");

            _tableMigrator.Fks.Add("dbo.CAT_SKU.ID_SKU.dbo.CAT_SKU_PRECO.ID_SKU", "CAT_SKU_PRECO0,false");

            _tableMigrator.Fks.Add("dbo.CAT_SKU.ID_SKU.dbo.CAT_SKU_CODIGO_BARRA.ID_SKU", "CAT_SKU_CODIGO_BARRA0,false");

            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO.dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_09", "CAT_MERCADOLOGICO0,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO.dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_08", "CAT_MERCADOLOGICO1,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO.dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_07", "CAT_MERCADOLOGICO2,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO.dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_06", "CAT_MERCADOLOGICO3,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO.dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_05", "CAT_MERCADOLOGICO4,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO.dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_04", "CAT_MERCADOLOGICO5,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO.dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_03", "CAT_MERCADOLOGICO6,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO.dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_02", "CAT_MERCADOLOGICO7,false");
            // Each of the ten CAT_MERCADOLOGICO columns appears once across these lines, with _10
            // listed between _02 and _01.
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO.dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_10", "CAT_MERCADOLOGICO8,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO.dbo.CAT_MERCADOLOGICO.ID_ATRIBUTO_DEFINICAO_01", "CAT_MERCADOLOGICO9,false");

            // CAT_ATRIBUTO refers to itself through ID_ATRIBUTO_SUPERIOR, one of the nullable
            // columns above.
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ATRIBUTO.ID_ATRIBUTO_SUPERIOR", "CAT_ATRIBUTO1,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO.dbo.CAT_ATRIBUTO.ID_ATRIBUTO_DEFINICAO", "CAT_ATRIBUTO0,false");

            // The seven CAT_MULTIMIDIA entries match its seven nullable reference columns.
            _tableMigrator.Fks.Add("dbo.CAT_SKU.ID_SKU.dbo.CAT_MULTIMIDIA.ID_SKU", "CAT_MULTIMIDIA5,false");
            _tableMigrator.Fks.Add("dbo.CAT_ARTIGO.ID_ARTIGO.dbo.CAT_MULTIMIDIA.ID_ARTIGO", "CAT_MULTIMIDIA6,false");
            _tableMigrator.Fks.Add("dbo.CAT_ARTIGO_VARIANTE_VALOR.ID_ARTIGO_VARIANTE_VALOR.dbo.CAT_MULTIMIDIA.ID_ARTIGO_VARIANTE_VALOR_05", "CAT_MULTIMIDIA0,false");
            _tableMigrator.Fks.Add("dbo.CAT_ARTIGO_VARIANTE_VALOR.ID_ARTIGO_VARIANTE_VALOR.dbo.CAT_MULTIMIDIA.ID_ARTIGO_VARIANTE_VALOR_04", "CAT_MULTIMIDIA1,false");
            _tableMigrator.Fks.Add("dbo.CAT_ARTIGO_VARIANTE_VALOR.ID_ARTIGO_VARIANTE_VALOR.dbo.CAT_MULTIMIDIA.ID_ARTIGO_VARIANTE_VALOR_03", "CAT_MULTIMIDIA2,false");
            _tableMigrator.Fks.Add("dbo.CAT_ARTIGO_VARIANTE_VALOR.ID_ARTIGO_VARIANTE_VALOR.dbo.CAT_MULTIMIDIA.ID_ARTIGO_VARIANTE_VALOR_02", "CAT_MULTIMIDIA3,false");
            _tableMigrator.Fks.Add("dbo.CAT_ARTIGO_VARIANTE_VALOR.ID_ARTIGO_VARIANTE_VALOR.dbo.CAT_MULTIMIDIA.ID_ARTIGO_VARIANTE_VALOR_01", "CAT_MULTIMIDIA4,false");

            // CAT_ATRIBUTO_DEFINICAO refers to itself through ID_ATRIBUTO_DEFINICAO_SUPERIOR, also
            // nullable above.
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO.dbo.CAT_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO_SUPERIOR", "CAT_ATRIBUTO_DEFINICAO0,false");

            // CAT_ARTIGO_ATRIBUTO depends on CAT_ARTIGO and CAT_ATRIBUTO; neither of its columns
            // is in Nullables.
            _tableMigrator.Fks.Add("dbo.CAT_ARTIGO.ID_ARTIGO.dbo.CAT_ARTIGO_ATRIBUTO.ID_ARTIGO", "CAT_ARTIGO_ATRIBUTO1,false");
            _tableMigrator.Fks.Add("dbo.CAT_ATRIBUTO.ID_ATRIBUTO.dbo.CAT_ARTIGO_ATRIBUTO.ID_ATRIBUTO", "CAT_ARTIGO_ATRIBUTO0,false");
            
            // PRODUTOS depends on seven other tables; the PRODUTOS_SUBGRUPO and
            // PRODUTOS_SUBCATEGORIA entries below are two-column keys.
            _tableMigrator.Fks.Add("dbo.PRODUTOS_GRIFFES.GRIFFE.dbo.PRODUTOS.GRIFFE", "FK_PRODUTOS_73015746,false");
            _tableMigrator.Fks.Add("dbo.PRODUTOS_LINHAS.LINHA.dbo.PRODUTOS.LINHA", "FK_PRODUTOS_2BF6B340,false");
            _tableMigrator.Fks.Add("dbo.PRODUTOS_TIPOS.TIPO_PRODUTO.dbo.PRODUTOS.TIPO_PRODUTO", "FK_PRODUTOS_BA1F7F84,false");
            _tableMigrator.Fks.Add("dbo.PRODUTOS_SUBGRUPO.GRUPO_PRODUTO.SUBGRUPO_PRODUTO.dbo.PRODUTOS.GRUPO_PRODUTO.SUBGRUPO_PRODUTO", "FK_PRODUTOS_4A3E1D26,false");
            _tableMigrator.Fks.Add("dbo.PRODUTOS_TAMANHOS.GRADE.dbo.PRODUTOS.GRADE", "FK_PRODUTOS_96421F75,false");
            _tableMigrator.Fks.Add("dbo.PRODUTOS_SUBCATEGORIA.COD_CATEGORIA.COD_SUBCATEGORIA.dbo.PRODUTOS.COD_CATEGORIA.COD_SUBCATEGORIA", "FK_PRODUTOS_BC38F5E8,false");
            _tableMigrator.Fks.Add("dbo.COLECOES.COLECAO.dbo.PRODUTOS.COLECAO", "FK_PRODUTOS_C0BD8076,false");

            // PRODUTOS_BARRA uses the same two-column key into PRODUTO_CORES as
            // PRODUTOS_PRECO_COR.
            _tableMigrator.Fks.Add("dbo.PRODUTO_CORES.COR_PRODUTO.PRODUTO.dbo.PRODUTOS_BARRA.COR_PRODUTO.PRODUTO", "FK_PRODUTOS_BARRA_CC2D2C62,false");
            
            // PRODUTOS_SUBGRUPO and PRODUTOS_SUBCATEGORIA in turn depend on PRODUTOS_GRUPO and
            // PRODUTOS_CATEGORIA through the first column of their own two-column keys.
            _tableMigrator.Fks.Add("dbo.PRODUTOS_GRUPO.GRUPO_PRODUTO.dbo.PRODUTOS_SUBGRUPO.GRUPO_PRODUTO", "FK_PRODUTOS_SUBGRUPO_828A3C69,false");
            _tableMigrator.Fks.Add("dbo.PRODUTOS_CATEGORIA.COD_CATEGORIA.dbo.PRODUTOS_SUBCATEGORIA.COD_CATEGORIA", "FK_PRODUTOS_SUBCATEGO_BC4C76CD,false");




            // PRM_PROMOCAO depends on PRM_PROMOCAO_GRUPO, and PRM_PROMOCAO_TIPO_OFERTA and
            // PRM_PROMOCAO_HORARIO depend on PRM_PROMOCAO.
            _tableMigrator.Fks.Add("dbo.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO.dbo.PRM_PROMOCAO.ID_PROMOCAO_GRUPO", "PRM_PROMOCAO0,false");
            _tableMigrator.Fks.Add("dbo.PRM_PROMOCAO.ID_PROMOCAO.dbo.PRM_PROMOCAO_TIPO_OFERTA.ID_PROMOCAO", "PRM_PROMOCAO_TIPO_OFERTA1,false");
            _tableMigrator.Fks.Add("dbo.PRM_TIPO_OFERTA.ID_TIPO_OFERTA.dbo.PRM_PROMOCAO_TIPO_OFERTA.ID_TIPO_OFERTA", "PRM_PROMOCAO_TIPO_OFERTA0,false");
            _tableMigrator.Fks.Add("dbo.PRM_PROMOCAO.ID_PROMOCAO.dbo.PRM_PROMOCAO_HORARIO.ID_PROMOCAO", "PRM_PROMOCAO_HORARIO0,false");
        }


        /// <summary>
        /// Returns the SQL statements for the given operations after the catalogue rules are
        /// applied; providerManifestToken is passed to the base generator unchanged.
        /// </summary>
        public override IEnumerable<MigrationStatement> Generate(IEnumerable<System.Data.Entity.Migrations.Model.MigrationOperation> migrationOperations, string providerManifestToken)
        {
            // Working list that receives every nested operation; AdjustTable adds and removes
            // items in it, and it is what the base generator finally receives.
            List<System.Data.Entity.Migrations.Model.MigrationOperation> migrations = new List<System.Data.Entity.Migrations.Model.MigrationOperation>();

            // Walks the top-level operations once; collected operations follow this outer order
            // and then each migration's own order.
            foreach (var migrationOperation in migrationOperations)
            {
                // Only operations nested inside an UpdateDatabaseOperation are collected; any
                // other top-level operation is not copied into the list and so produces no SQL.
                if (migrationOperation is System.Data.Entity.Migrations.Model.UpdateDatabaseOperation)
                {
                    // Each entry in Migrations carries one migration's operations, and AddRange
                    // keeps them in that migration's order.
                    foreach (var dbOperation in ((System.Data.Entity.Migrations.Model.UpdateDatabaseOperation)migrationOperation).Migrations)
                    {
                        migrations.AddRange(dbOperation.Operations);
                    }
                }
            }

            // Iterates a snapshot because AdjustTable inserts and removes items in migrations, and
            // enumerating the live list while it changes would throw InvalidOperationException.
            // Items appended during the loop, such as indexes and view comments, are not in the
            // snapshot and are not adjusted again.
            foreach (var operation in migrations.ToArray())
            {
                // Foreign keys are adjusted in place; the operation object keeps its position in
                // the list.
                if (operation is System.Data.Entity.Migrations.Model.AddForeignKeyOperation)
                    AdjustForeignKey((System.Data.Entity.Migrations.Model.AddForeignKeyOperation)operation);

                // A CreateTable may be removed, replaced by a comment operation at the end, or
                // followed by index operations at the end; for dbo.PRODUTOS the six XIE PRODUTOS
                // indexes land after every collected operation, so indexes come after the tables
                // of the run.
                if (operation is System.Data.Entity.Migrations.Model.CreateTableOperation)
                    AdjustTable((System.Data.Entity.Migrations.Model.CreateTableOperation)operation, migrations);
            }

            // The adjusted list goes to the SQLite base generator; ToList materialises its output
            // so the header and removal below work on a fixed list.
            var result = base.Generate(migrations, providerManifestToken).ToList();

            // An empty result gets no header, so First below is only reached when there is at
            // least one statement.
            if (result.Count > 0)
            {
                 // Three SQL comment lines ending in CRLF; the last carries the local generation
                 // time in day/month/year and 24-hour format.
                 string warms = "-- Script SQLite was generated by Beltaro Systems\r\n-- Company home page: http://www.beltaro.example\r\n" +
                    $"-- Script date {DateTime.Now:d/M/yyyy HH:mm:ss}\r\n";


                MigrationStatement firstEl = result.First();
                // The header is prefixed to the first statement's SQL rather than added as its own
                // statement, so the statement count does not change.
                firstEl.Sql = warms + firstEl.Sql;

                // Finds the first statement whose text contains __MigrationHistory anywhere,
                // matched case-sensitively, and removes only that one.
                var item2 = result.FirstOrDefault(e => e.Sql.Contains("__MigrationHistory"));
                if (item2 != null)
                {
                    result.Remove(item2);
                }
            }

            return result;
        }

        /// <summary>
        /// Rewrites one CreateTable against the catalogue, changing the operation and the shared
        /// list in place; Generate calls it once for each CreateTable in its snapshot.
        /// </summary>
        private void AdjustTable(System.Data.Entity.Migrations.Model.CreateTableOperation createTableOperation, List<System.Data.Entity.Migrations.Model.MigrationOperation> migrationOperations)
        {
            // Names are compared in full, including the dbo. prefix, so a catalogue entry written
            // without the schema would not match.
            if (_tableMigrator.Views.Contains(createTableOperation.Name))
            {
                // Removing the table and appending a SqlOperation makes the base generator emit
                // the comment text instead of CREATE TABLE; the comment goes to the end of the
                // list, not where the table stood.
                migrationOperations.Remove(createTableOperation);
                migrationOperations.Add(new System.Data.Entity.Migrations.Model.SqlOperation($"/*SQL View {createTableOperation.Name} was ignored.*/"));
                // Returning here skips primary-key naming, defaults, nullability and index
                // appending for the view.
                return;
            }

            // The migration-history table goes to the else branch; every other table gets the full
            // set of adjustments.
            if (createTableOperation.Name != "dbo.__MigrationHistory")
            {
                // Tables without an entry keep the key name already on the operation.
                if (_tableMigrator.PrimaryKeys.ContainsKey(createTableOperation.Name))
                {
                    // For example, dbo.PRODUTOS gets the primary key name XPKPRODUTOS.
                    createTableOperation.PrimaryKey.Name = _tableMigrator.PrimaryKeys[createTableOperation.Name];
                }

                foreach (var column in createTableOperation.Columns)
                {
                    // The key is the table name plus the column name: dbo.LJV_LOJA and INATIVO
                    // give dbo.LJV_LOJA.INATIVO, whose entry "0" becomes the column's
                    // DefaultValueSql.
                    if (_tableMigrator.Defauls.ContainsKey($"{createTableOperation.Name}.{column.Name}"))
                    {
                        // Overwrites any DefaultValueSql the column already had; columns without
                        // an entry keep theirs.
                        column.DefaultValueSql = _tableMigrator.Defauls[$"{createTableOperation.Name}.{column.Name}"];
                    }

                    // Columns whose IsNullable is unset are skipped, even when they are listed in
                    // Nullables.
                    if (column.IsNullable.HasValue)
                    { // Todas colunas são null==false, logo precisamos colocar nulo quando necessario
                        // Only false becomes true: for dbo.LOJA_VENDA and VENDEDOR, arriving with
                        // IsNullable false and listed in Nullables, the column becomes nullable,
                        // while a column that is already nullable or not listed is left alone.
                        if (!column.IsNullable.Value && _tableMigrator.Nullables.Contains($"{createTableOperation.Name}.{column.Name}"))
                        {
                            column.IsNullable = true;
                        }
                    }
                }

                // Each catalogue index whose Table equals this name is appended to the end of the
                // list in catalogue order, so for dbo.LOJA_VENDA_TROCA XIE1, XIE2 and XIE3 follow
                // every collected operation. The same index objects are appended again on every
                // Generate call that creates the table.
                foreach (var index in _tableMigrator.Indexes.Where(e => e.Table == createTableOperation.Name))
                {
                    migrationOperations.Add(index);
                }

            }
            else
            {
                // The dbo.__MigrationHistory CreateTable is dropped, so the script creates no
                // history table; Generate then also removes the first output statement that
                // mentions that name.
                migrationOperations.Remove(createTableOperation);

            }
        }

        /// <summary>
        /// Lets Generate handle foreign keys the same way it handles tables; the adjustment itself
        /// lives in SqlTableMigrator.AdjustFK.
        /// </summary>
        private void AdjustForeignKey(System.Data.Entity.Migrations.Model.AddForeignKeyOperation addForeignKeyOperation)
        {
            // Receives the same object that stays in the operation list, so whatever AdjustFK sets
            // on it is what the base generator reads.
            _tableMigrator.AdjustFK(addForeignKeyOperation);
        }
    }
}

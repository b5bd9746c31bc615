/*
 * Maps this order entity onto the POS_PEDIDO entity set and runs direct SQL against the order,
 * sale and exchange-ticket tables. CreateMetaDataMaps extends the inherited map list with one
 * entry per order column, and marks only ID_CHAVE_PEDIDO as key. The static helpers share no state
 * except the logger, and each opens its own PedidoDomainService or SqlConnection, so they can be
 * called in any order. AtualizaStatusPedido writes status and origin to LOJA_PEDIDO.
 * ObtemItensTicketPresente reads item prices of a sale ticket from LOJA_VENDA_PRODUTO, and
 * AtualizaValorTrocaTIcket writes prices of the same item-to-price shape into
 * LOJA_VENDA_TROCA_TICKET.
 */
using Beltaro.Data;
using Beltaro.MobHelper;
using Beltaro.MobHelper.Helpers;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PosPedido : Entity
    {
        /// <summary>
        /// Static logger shared by every call. The two ticket methods write their exceptions here
        /// before rethrowing them; AtualizaStatusPedido does not log.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(typeof(PosPedido));

        #region Mappers
        /// <summary>
        /// Returns the inherited map list with an entry for ConectorPOS.POS_PEDIDO added or reused.
        /// Each property map pairs an entity property (Source) with a column (Target), keyed as
        /// POS_PEDIDO plus the column name, for example Obs to OBS under POS_PEDIDO.OBS. Every map
        /// is updatable and none is a foreign key.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base result is extended rather than replaced, so any entries the base class
            // builds stay in the returned list.
            var res = base.CreateMetaDataMaps();

            // listar sempre o obrigatório primeiro //
            var loja_pedidoMap = res.Where(e => e.QualifiedEntitySetName == "ConectorPOS.POS_PEDIDO").FirstOrDefault();
            // Only the first entry whose set name matches exactly is used. A new entry is built
            // only when none exists, so at most one entry for this set is added per call.
            if (loja_pedidoMap == null)
            {
                loja_pedidoMap = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(POS_PEDIDO),
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO"
                };
                // The entry goes into res before its properties are filled. The Add calls below
                // change this same object, so the returned list carries them.
                res.Add(loja_pedidoMap);
            }
            // When the entry already existed, these maps are appended to whatever PropertiesMap it
            // held. Nothing is cleared or checked for an existing EdmKey first.
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.OBS" , Source = "Obs", Target = "OBS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.FRETE" , Source = "Frete", Target = "FRETE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.PEDIDO" , Source = "Pedido", Target = "PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            // urlImg keeps the same mixed-case name on both sides, unlike the other columns, which
            // go from PascalCase properties to upper-case column names.
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.urlImg" , Source = "urlImg", Target = "urlImg", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.ID_LOJA" , Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.COD_LOJA" , Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.CPF_CNPJ" , Source = "CpfCnpj", Target = "CPF_CNPJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.CANCELADO" , Source = "Cancelado", Target = "CANCELADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.ID_PEDIDO" , Source = "IdPedido", Target = "ID_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.CODIGO_PFJ" , Source = "CodigoPfj", Target = "CODIGO_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.ID_CRM_PFJ" , Source = "IdCrmPfj", Target = "ID_CRM_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.DATA_PEDIDO" , Source = "DataPedido", Target = "DATA_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.ID_VENDEDOR" , Source = "IdVendedor", Target = "ID_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.COD_VENDEDOR" , Source = "CodVendedor", Target = "COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.ID_TAB_PRECO" , Source = "IdTabPreco", Target = "ID_TAB_PRECO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.ID_FILIAL_PFJ" , Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.NOME_VENDEDOR" , Source = "NomeVendedor", Target = "NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.NUMERO_PEDIDO" , Source = "NumeroPedido", Target = "NUMERO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.COD_FORMA_PGTO" , Source = "CodFormaPgto", Target = "COD_FORMA_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.EX_TIPO_PEDIDO" , Source = "ExTipoPedido", Target = "EX_TIPO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.INDICA_LINXPAY" , Source = "IndicaLinxpay", Target = "INDICA_LINXPAY", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.LX_TIPO_PEDIDO" , Source = "LxTipoPedido", Target = "LX_TIPO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.LX_TIPO_ENTREGA" , Source = "LxTipoEntrega", Target = "LX_TIPO_ENTREGA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.NSU_FIDELIDADE" , Source = "NsuFidelidade", Target = "NSU_FIDELIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.VALOR_DESCONTO" , Source = "ValorDesconto", Target = "VALOR_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            // ID_CHAVE_PEDIDO is the only map with IsKey true, and the only one given a
            // TargetKeyName, so it alone identifies a POS_PEDIDO row.
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.ID_CHAVE_PEDIDO", Source = "IdChavePedido", Target = "ID_CHAVE_PEDIDO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.ID_INTERMEDIADOR" , Source = "IdIntermediador", Target = "ID_INTERMEDIADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.ID_PEDIDO_ORIGEM" , Source = "IdPedidoOrigem", Target = "ID_PEDIDO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.LX_PEDIDO_ORIGEM" , Source = "LxPedidoOrigem", Target = "LX_PEDIDO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.LX_STATUS_PEDIDO" , Source = "LxStatusPedido", Target = "LX_STATUS_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.EX_OPERACAO_VENDA" , Source = "ExOperacaoVenda", Target = "EX_OPERACAO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.ID_ENTREGA_ORIGEM" , Source = "IdEntregaOrigem", Target = "ID_ENTREGA_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.ID_OPERACAO_VENDA" , Source = "IdOperacaoVenda", Target = "ID_OPERACAO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.INDICA_FIDELIDADE" , Source = "IndicaFidelidade", Target = "INDICA_FIDELIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.VALOR_TOTAL_BRUTO" , Source = "ValorTotalBruto", Target = "VALOR_TOTAL_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.CNPJ_INTERMEDIADOR" , Source = "CnpjIntermediador", Target = "CNPJ_INTERMEDIADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.ID_MOTIVO_DESCONTO" , Source = "IdMotivoDesconto", Target = "ID_MOTIVO_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.QTDE_LIQUIDA_TOTAL" , Source = "QtdeLiquidaTotal", Target = "QTDE_LIQUIDA_TOTAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.CODIGO_TABELA_PRECO" , Source = "CodigoTabelaPreco", Target = "CODIGO_TABELA_PRECO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.DIGITACAO_ENCERRADA" , Source = "DigitacaoEncerrada", Target = "DIGITACAO_ENCERRADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.ID_CANAL_VENDA_LOJA" , Source = "IdCanalVendaLoja", Target = "ID_CANAL_VENDA_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.NOME_CLIENTE_VAREJO" , Source = "NomeClienteVarejo", Target = "NOME_CLIENTE_VAREJO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.QTDE_ENTREGAR_TOTAL" , Source = "QtdeEntregarTotal", Target = "QTDE_ENTREGAR_TOTAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.VALOR_TOTAL_LIQUIDO" , Source = "ValorTotalLiquido", Target = "VALOR_TOTAL_LIQUIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.EX_LX_TIPO_PRE_VENDA" , Source = "ExLxTipoPreVenda", Target = "EX_LX_TIPO_PRE_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.CODIGO_FILIAL_RETIRADA" , Source = "CodigoFilialRetirada", Target = "CODIGO_FILIAL_RETIRADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.ID_MOTIVO_CANCELAMENTO" , Source = "IdMotivoCancelamento", Target = "ID_MOTIVO_CANCELAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.DATA_PARA_TRANSFERENCIA" , Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.EX_SEQUENCIAL_PRE_VENDA" , Source = "ExSequencialPreVenda", Target = "EX_SEQUENCIAL_PRE_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.FIDELIDADE_IXRANO_UTILIZADOS" , Source = "FidelidadeIxranoUtilizados", Target = "FIDELIDADE_IXRANO_UTILIZADOS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.IDENTIFICACAO_PEDIDO_CLIENTE" , Source = "IdentificacaoPedidoCliente", Target = "IDENTIFICACAO_PEDIDO_CLIENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.VOUCHER_PROMOCIONAL" , Source = "VoucherPromocional", Target = "VOUCHER_PROMOCIONAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.IDENTIFICADOR_MOBILE" , Source = "IdentificadorMobile", Target = "IDENTIFICADOR_MOBILE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.CODIGO_DESCONTO" , Source = "CodigoDesconto", Target = "CODIGO_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            loja_pedidoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO.EMAIL_RETORNO" , Source = "EmailRetorno", Target = "EMAIL_RETORNO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO", RelationPropertyName = "POS_PEDIDO" });
            // The list holds the base entries plus the POS_PEDIDO entry, in the order they were
            // added.
            return res;
        }
        #endregion

        /// <summary>
        /// Serialized as a data member. The getter and setter pass the value straight through to
        /// _changeState with no check, so null or any string is accepted.
        /// </summary>
        [DataMember]
        public string ChangeState
        {
            get { return _changeState; }
            set { _changeState = value; }
        }

        #region Métodos
        /// <summary>
        /// Atualiza o status do pedido.
        /// </summary>
        /// <param name="idPedido"> Id unico para gravar o pedido.</param>
        /// <param name="status"> Numero para atualizar o pedido é 0 - 'Novo', 1 - 'Enviado' e 2 - 'Erro'.</param>
        /// <param name="dadosAdicionais"> Campo com descrição de cada status</param>
        public static void AtualizaStatusPedido(string idPedido, byte status, string dadosAdicionais = "")
        {
            // Opens a domain service, works out the origin from the order's items, and then runs a
            // single UPDATE. Nothing here is caught, so conversion or SQL errors reach the caller
            // without being logged.
            using (var modelCointainer = new PedidoDomainService())
            {
                // Convert.ToInt32 turns "123" into 123 and null into 0. Non-numeric text throws
                // FormatException, and values beyond the int range throw OverflowException.
                int idPedidoInt = Convert.ToInt32(idPedido);
                // The origin is 5 when at least one POS_PEDIDO_ITEM of the order has
                // INDICA_ENTREGA_FUTURA set; otherwise it is 3. For example, order 123 with one
                // such item gives 5, while an order with no items gives 3.
                var lxPedidoOrigem = modelCointainer.GetEDM().POS_PEDIDO_ITEM.Count(it => it.PEDIDO == idPedidoInt && it.INDICA_ENTREGA_FUTURA) > 0 ? 5 : 3;
                // Status, origin and order number are formatted into the SQL text as numbers; only
                // the additional data goes as a parameter, with null sent as empty text. When
                // dadosAdicionais is left at its default, DADOS_ADICIONAIS is overwritten with an
                // empty string. If no row matches, nothing changes and no error is raised, because
                // the affected-row count is discarded.
                modelCointainer.GetEDM().Database.ExecuteSqlCommand($"UPDATE LOJA_PEDIDO SET LX_STATUS_PEDIDO = {status}, LX_PEDIDO_ORIGEM = {lxPedidoOrigem} , DADOS_ADICIONAIS = @dadosAdicionais  WHERE PEDIDO = {idPedidoInt} ", new SqlParameter("@dadosAdicionais", dadosAdicionais ?? string.Empty));
            }
        }

        /// <summary>
        /// Writes a net price for each listed item of a ticket in LOJA_VENDA_TROCA_TICKET, matched
        /// by ticket, sale day, item number and branch code. The list has the same item-to-price
        /// shape that ObtemItensTicketPresente returns.
        /// </summary>
        public static void AtualizaValorTrocaTIcket(string Ticket, DateTime datavenda, List<KeyValuePair<int, decimal>> ItemValor, string codigoFilial)
        {
            using (var modelCointainer = new PedidoDomainService())
            {
                // Any failure, including a null item list, is logged and rethrown, so callers are
                // told that an update failed.
                try
                {
                    // An empty list sends no SQL at all and returns normally.
                    if (ItemValor.Count>0)
                    {
                        // Each item runs as its own command, and no transaction is opened here, so
                        // if a later item fails, rows already updated stay changed. When two
                        // entries share an item key, the later one's price is the one left in the
                        // row.
                        foreach (var item in ItemValor)
                        {
                            // The decimal price is not written as is;
                            // ConvertPriceHelper.ConvertPrice turns it into an int, and that int
                            // is what PRECO_LIQUIDO receives.
                            int valorcovertido = Beltaro.MobHelper.Helpers.ConvertPriceHelper.ConvertPrice(item.Value);

                            // The sale date is inlined as a quoted yyyyMMdd literal, so only the
                            // calendar day takes part in the match and any time of day is dropped.
                            // The item key is inlined as a number, while ticket and branch go as
                            // parameters.
                            string updateSql = $"UPDATE LOJA_VENDA_TROCA_TICKET SET PRECO_LIQUIDO = {valorcovertido}  WHERE  TICKET = @ticket AND DATA_VENDA = '{datavenda.ToString("yyyyMMdd")}' AND ITEM ={item.Key}  AND CODIGO_FILIAL = @codigoFilial ";
                            // A null ticket or branch code is sent as an empty string, so it
                            // matches only rows stored with empty values.
                            modelCointainer.GetEDM().Database.ExecuteSqlCommand(updateSql, new SqlParameter("@ticket", Ticket ?? string.Empty), new SqlParameter("@codigoFilial", codigoFilial ?? string.Empty));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The failure is logged and then passed on to the caller.
                    Log.Error("Erro ao AtualizaValorTrocaTIcket", ex);

                    // A bare throw rethrows the same exception with its original stack trace.
                    throw;
                }

            }
        }

        /// <summary>
        /// Reads the item number and net price of every LOJA_VENDA_PRODUTO row for one ticket, sale
        /// day and branch code. It returns them as key-value pairs, or an empty list when no row
        /// matches.
        /// </summary>
        public static List<KeyValuePair<int, decimal>> ObtemItensTicketPresente(string Ticket, DateTime datavenda, string CodLoja)
        {
            // The list is created outside every scope, so it is the object that is finally
            // returned, whether filled or empty.
            var lstretorno = new List<KeyValuePair<int, decimal>>();

            using (var modelCointainer = new PedidoDomainService())
            {
                // The date is inlined in the same yyyyMMdd form used by the price update. CodLoja
                // is matched against CODIGO_FILIAL.
                string sqlRelatorio = "SELECT ITEM, PRECO_LIQUIDO " +
                                      " FROM LOJA_VENDA_PRODUTO WHERE TICKET = @ticket AND DATA_vENDA ='" + datavenda.ToString("yyyyMMdd") + "' AND CODIGO_FILIAL = @codLoja ";

                // This lookup sits before the try block. If the connPosConector entry is missing
                // from configuration, the NullReferenceException thrown here is not logged by this
                // method.
                var strConn = ConfigurationManager.ConnectionStrings["connPosConector"].ConnectionString;

                try
                {
                    // The query runs on a plain SqlConnection built from configuration. Disposing
                    // it at the end of the using block closes it on both success and failure.
                    using (var conn = new SqlConnection(strConn))
                    {

                        using (var context = new PedidoDomainService())
                        {
                            var cmd = new SqlCommand(sqlRelatorio, conn);
                            // AddWithValue infers the parameter type from the .NET string, so both
                            // values are sent as Unicode text; a null is replaced by an empty
                            // string first.
                            cmd.Parameters.AddWithValue("@ticket", Ticket ?? string.Empty);
                            cmd.Parameters.AddWithValue("@codLoja", CodLoja ?? string.Empty);

                            conn.Open();

                            // The query has no ORDER BY, so rows are added in whatever order the
                            // server returns them.
                            var dr = cmd.ExecuteReader();

                            while (dr.Read())
                            {
                                // Each row becomes one pair; for example, ITEM 2 with
                                // PRECO_LIQUIDO 19.90 gives (2, 19.90m). A DBNull in either column
                                // makes Convert throw InvalidCastException, which is caught below.
                                lstretorno.Add(new KeyValuePair<int, decimal>(Convert.ToInt32(dr["ITEM"]), Convert.ToDecimal(dr["PRECO_LIQUIDO"])));
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    // As with the price update, read errors are logged and then rethrown to the
                    // caller, so a partial list is never returned.
                    Log.Error("Erro ao ObtemItensTicketPresente", ex);

                    // A bare throw keeps the original exception and stack trace, so the caller
                    // sees the real database or conversion error.
                    throw;
                }

                // The reader has been read to the end before this point, so the list is complete
                // when it is returned from inside the outer using block.
                return lstretorno;
            }
        }
        #endregion

        /// <summary>
        /// Called by PedidoDomainService once a submit holding this order has been saved, outside
        /// the save transaction. No after-save work for an order is known from the tree.
        /// </summary>
        public void OnSavedChanges(PedidoDomainService context, ChangeOperation changeOperation)
        {
        }
    }
}

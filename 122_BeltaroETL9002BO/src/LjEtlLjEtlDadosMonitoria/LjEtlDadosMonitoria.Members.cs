// The data members of LjEtlDadosMonitoria that its service and rules name (the generated part holding them is not in the
// tree), in the shape of the members beside them; types from the model's columns (LJ_ETL_DADOS_MONITORIA).
namespace Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LjEtlDadosMonitoria
    {
        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_FECHAMENTO_CAIXA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeFechamentoCaixa")]
        public int? QtdeFechamentoCaixa
        {
            get
            {
                return this._QtdeFechamentoCaixa;
            }
            set
            {
                if (this._QtdeFechamentoCaixa != value)
                {
                    this.ValidateProperty("QtdeFechamentoCaixa", value);
                    this.RaiseDataMemberChanging("QtdeFechamentoCaixa");
                    this._QtdeFechamentoCaixa = value;
                    this.RaiseDataMemberChanged("QtdeFechamentoCaixa");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_IMPOSTO_NF", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeImpostoNf")]
        public int? QtdeImpostoNf
        {
            get
            {
                return this._QtdeImpostoNf;
            }
            set
            {
                if (this._QtdeImpostoNf != value)
                {
                    this.ValidateProperty("QtdeImpostoNf", value);
                    this.RaiseDataMemberChanging("QtdeImpostoNf");
                    this._QtdeImpostoNf = value;
                    this.RaiseDataMemberChanged("QtdeImpostoNf");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_IMPOSTO_SAT", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeImpostoSat")]
        public int? QtdeImpostoSat
        {
            get
            {
                return this._QtdeImpostoSat;
            }
            set
            {
                if (this._QtdeImpostoSat != value)
                {
                    this.ValidateProperty("QtdeImpostoSat", value);
                    this.RaiseDataMemberChanging("QtdeImpostoSat");
                    this._QtdeImpostoSat = value;
                    this.RaiseDataMemberChanged("QtdeImpostoSat");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_ITENS", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeItens")]
        public int? QtdeItens
        {
            get
            {
                return this._QtdeItens;
            }
            set
            {
                if (this._QtdeItens != value)
                {
                    this.ValidateProperty("QtdeItens", value);
                    this.RaiseDataMemberChanging("QtdeItens");
                    this._QtdeItens = value;
                    this.RaiseDataMemberChanged("QtdeItens");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_ITENS_CANC", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeItensCanc")]
        public int? QtdeItensCanc
        {
            get
            {
                return this._QtdeItensCanc;
            }
            set
            {
                if (this._QtdeItensCanc != value)
                {
                    this.ValidateProperty("QtdeItensCanc", value);
                    this.RaiseDataMemberChanging("QtdeItensCanc");
                    this._QtdeItensCanc = value;
                    this.RaiseDataMemberChanged("QtdeItensCanc");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_ITENS_ENTRADAS", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeItensEntradas")]
        public int? QtdeItensEntradas
        {
            get
            {
                return this._QtdeItensEntradas;
            }
            set
            {
                if (this._QtdeItensEntradas != value)
                {
                    this.ValidateProperty("QtdeItensEntradas", value);
                    this.RaiseDataMemberChanging("QtdeItensEntradas");
                    this._QtdeItensEntradas = value;
                    this.RaiseDataMemberChanged("QtdeItensEntradas");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_ITENS_ENTRADAS_PRODUTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeItensEntradasProduto")]
        public int? QtdeItensEntradasProduto
        {
            get
            {
                return this._QtdeItensEntradasProduto;
            }
            set
            {
                if (this._QtdeItensEntradasProduto != value)
                {
                    this.ValidateProperty("QtdeItensEntradasProduto", value);
                    this.RaiseDataMemberChanging("QtdeItensEntradasProduto");
                    this._QtdeItensEntradasProduto = value;
                    this.RaiseDataMemberChanged("QtdeItensEntradasProduto");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_ITENS_NF", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeItensNf")]
        public int? QtdeItensNf
        {
            get
            {
                return this._QtdeItensNf;
            }
            set
            {
                if (this._QtdeItensNf != value)
                {
                    this.ValidateProperty("QtdeItensNf", value);
                    this.RaiseDataMemberChanging("QtdeItensNf");
                    this._QtdeItensNf = value;
                    this.RaiseDataMemberChanged("QtdeItensNf");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_ITENS_NF_ITEM", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeItensNfItem")]
        public int? QtdeItensNfItem
        {
            get
            {
                return this._QtdeItensNfItem;
            }
            set
            {
                if (this._QtdeItensNfItem != value)
                {
                    this.ValidateProperty("QtdeItensNfItem", value);
                    this.RaiseDataMemberChanging("QtdeItensNfItem");
                    this._QtdeItensNfItem = value;
                    this.RaiseDataMemberChanged("QtdeItensNfItem");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_ITENS_SAIDAS", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeItensSaidas")]
        public int? QtdeItensSaidas
        {
            get
            {
                return this._QtdeItensSaidas;
            }
            set
            {
                if (this._QtdeItensSaidas != value)
                {
                    this.ValidateProperty("QtdeItensSaidas", value);
                    this.RaiseDataMemberChanging("QtdeItensSaidas");
                    this._QtdeItensSaidas = value;
                    this.RaiseDataMemberChanged("QtdeItensSaidas");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_ITENS_SAIDAS_PRODUTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeItensSaidasProduto")]
        public int? QtdeItensSaidasProduto
        {
            get
            {
                return this._QtdeItensSaidasProduto;
            }
            set
            {
                if (this._QtdeItensSaidasProduto != value)
                {
                    this.ValidateProperty("QtdeItensSaidasProduto", value);
                    this.RaiseDataMemberChanging("QtdeItensSaidasProduto");
                    this._QtdeItensSaidasProduto = value;
                    this.RaiseDataMemberChanged("QtdeItensSaidasProduto");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_ITENS_SAT", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeItensSat")]
        public int? QtdeItensSat
        {
            get
            {
                return this._QtdeItensSat;
            }
            set
            {
                if (this._QtdeItensSat != value)
                {
                    this.ValidateProperty("QtdeItensSat", value);
                    this.RaiseDataMemberChanging("QtdeItensSat");
                    this._QtdeItensSat = value;
                    this.RaiseDataMemberChanged("QtdeItensSat");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_ITENS_SAT_ITEM", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeItensSatItem")]
        public int? QtdeItensSatItem
        {
            get
            {
                return this._QtdeItensSatItem;
            }
            set
            {
                if (this._QtdeItensSatItem != value)
                {
                    this.ValidateProperty("QtdeItensSatItem", value);
                    this.RaiseDataMemberChanging("QtdeItensSatItem");
                    this._QtdeItensSatItem = value;
                    this.RaiseDataMemberChanged("QtdeItensSatItem");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_LANCAMENTO_CAIXA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeLancamentoCaixa")]
        public int? QtdeLancamentoCaixa
        {
            get
            {
                return this._QtdeLancamentoCaixa;
            }
            set
            {
                if (this._QtdeLancamentoCaixa != value)
                {
                    this.ValidateProperty("QtdeLancamentoCaixa", value);
                    this.RaiseDataMemberChanging("QtdeLancamentoCaixa");
                    this._QtdeLancamentoCaixa = value;
                    this.RaiseDataMemberChanged("QtdeLancamentoCaixa");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_LJ_ECF_ITEM", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeLjEcfItem")]
        public int? QtdeLjEcfItem
        {
            get
            {
                return this._QtdeLjEcfItem;
            }
            set
            {
                if (this._QtdeLjEcfItem != value)
                {
                    this.ValidateProperty("QtdeLjEcfItem", value);
                    this.RaiseDataMemberChanging("QtdeLjEcfItem");
                    this._QtdeLjEcfItem = value;
                    this.RaiseDataMemberChanged("QtdeLjEcfItem");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_LOJA_CF_SAT", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeLojaCfSat")]
        public int? QtdeLojaCfSat
        {
            get
            {
                return this._QtdeLojaCfSat;
            }
            set
            {
                if (this._QtdeLojaCfSat != value)
                {
                    this.ValidateProperty("QtdeLojaCfSat", value);
                    this.RaiseDataMemberChanging("QtdeLojaCfSat");
                    this._QtdeLojaCfSat = value;
                    this.RaiseDataMemberChanged("QtdeLojaCfSat");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_LOJA_NOTA_FISCAL", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeLojaNotaFiscal")]
        public int? QtdeLojaNotaFiscal
        {
            get
            {
                return this._QtdeLojaNotaFiscal;
            }
            set
            {
                if (this._QtdeLojaNotaFiscal != value)
                {
                    this.ValidateProperty("QtdeLojaNotaFiscal", value);
                    this.RaiseDataMemberChanging("QtdeLojaNotaFiscal");
                    this._QtdeLojaNotaFiscal = value;
                    this.RaiseDataMemberChanged("QtdeLojaNotaFiscal");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_PICKUP", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdePickup")]
        public int? QtdePickup
        {
            get
            {
                return this._QtdePickup;
            }
            set
            {
                if (this._QtdePickup != value)
                {
                    this.ValidateProperty("QtdePickup", value);
                    this.RaiseDataMemberChanging("QtdePickup");
                    this._QtdePickup = value;
                    this.RaiseDataMemberChanged("QtdePickup");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_RESERVE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeReserve")]
        public int? QtdeReserve
        {
            get
            {
                return this._QtdeReserve;
            }
            set
            {
                if (this._QtdeReserve != value)
                {
                    this.ValidateProperty("QtdeReserve", value);
                    this.RaiseDataMemberChanging("QtdeReserve");
                    this._QtdeReserve = value;
                    this.RaiseDataMemberChanged("QtdeReserve");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_RZ", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeRz")]
        public int? QtdeRz
        {
            get
            {
                return this._QtdeRz;
            }
            set
            {
                if (this._QtdeRz != value)
                {
                    this.ValidateProperty("QtdeRz", value);
                    this.RaiseDataMemberChanging("QtdeRz");
                    this._QtdeRz = value;
                    this.RaiseDataMemberChanged("QtdeRz");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_SAIDAS", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeSaidas")]
        public int? QtdeSaidas
        {
            get
            {
                return this._QtdeSaidas;
            }
            set
            {
                if (this._QtdeSaidas != value)
                {
                    this.ValidateProperty("QtdeSaidas", value);
                    this.RaiseDataMemberChanging("QtdeSaidas");
                    this._QtdeSaidas = value;
                    this.RaiseDataMemberChanged("QtdeSaidas");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_SAIDAS_PRODUTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeSaidasProduto")]
        public int? QtdeSaidasProduto
        {
            get
            {
                return this._QtdeSaidasProduto;
            }
            set
            {
                if (this._QtdeSaidasProduto != value)
                {
                    this.ValidateProperty("QtdeSaidasProduto", value);
                    this.RaiseDataMemberChanging("QtdeSaidasProduto");
                    this._QtdeSaidasProduto = value;
                    this.RaiseDataMemberChanged("QtdeSaidasProduto");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_SHIP_FROM", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeShipFrom")]
        public int? QtdeShipFrom
        {
            get
            {
                return this._QtdeShipFrom;
            }
            set
            {
                if (this._QtdeShipFrom != value)
                {
                    this.ValidateProperty("QtdeShipFrom", value);
                    this.RaiseDataMemberChanging("QtdeShipFrom");
                    this._QtdeShipFrom = value;
                    this.RaiseDataMemberChanged("QtdeShipFrom");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_SHIP_TO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeShipTo")]
        public int? QtdeShipTo
        {
            get
            {
                return this._QtdeShipTo;
            }
            set
            {
                if (this._QtdeShipTo != value)
                {
                    this.ValidateProperty("QtdeShipTo", value);
                    this.RaiseDataMemberChanging("QtdeShipTo");
                    this._QtdeShipTo = value;
                    this.RaiseDataMemberChanged("QtdeShipTo");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_SHOWROOMING", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeShowrooming")]
        public int? QtdeShowrooming
        {
            get
            {
                return this._QtdeShowrooming;
            }
            set
            {
                if (this._QtdeShowrooming != value)
                {
                    this.ValidateProperty("QtdeShowrooming", value);
                    this.RaiseDataMemberChanging("QtdeShowrooming");
                    this._QtdeShowrooming = value;
                    this.RaiseDataMemberChanged("QtdeShowrooming");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_VENDA_PROD", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeVendaProd")]
        public int? QtdeVendaProd
        {
            get
            {
                return this._QtdeVendaProd;
            }
            set
            {
                if (this._QtdeVendaProd != value)
                {
                    this.ValidateProperty("QtdeVendaProd", value);
                    this.RaiseDataMemberChanging("QtdeVendaProd");
                    this._QtdeVendaProd = value;
                    this.RaiseDataMemberChanged("QtdeVendaProd");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_VENDA_PROD_CANC", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeVendaProdCanc")]
        public int? QtdeVendaProdCanc
        {
            get
            {
                return this._QtdeVendaProdCanc;
            }
            set
            {
                if (this._QtdeVendaProdCanc != value)
                {
                    this.ValidateProperty("QtdeVendaProdCanc", value);
                    this.RaiseDataMemberChanging("QtdeVendaProdCanc");
                    this._QtdeVendaProdCanc = value;
                    this.RaiseDataMemberChanged("QtdeVendaProdCanc");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_VENDAS_CANC", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeVendasCanc")]
        public int? QtdeVendasCanc
        {
            get
            {
                return this._QtdeVendasCanc;
            }
            set
            {
                if (this._QtdeVendasCanc != value)
                {
                    this.ValidateProperty("QtdeVendasCanc", value);
                    this.RaiseDataMemberChanging("QtdeVendasCanc");
                    this._QtdeVendasCanc = value;
                    this.RaiseDataMemberChanged("QtdeVendasCanc");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_VENDAS_FIN", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeVendasFin")]
        public int? QtdeVendasFin
        {
            get
            {
                return this._QtdeVendasFin;
            }
            set
            {
                if (this._QtdeVendasFin != value)
                {
                    this.ValidateProperty("QtdeVendasFin", value);
                    this.RaiseDataMemberChanging("QtdeVendasFin");
                    this._QtdeVendasFin = value;
                    this.RaiseDataMemberChanged("QtdeVendasFin");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.QTDE_VENDAS_NAO_FIN", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeVendasNaoFin")]
        public int? QtdeVendasNaoFin
        {
            get
            {
                return this._QtdeVendasNaoFin;
            }
            set
            {
                if (this._QtdeVendasNaoFin != value)
                {
                    this.ValidateProperty("QtdeVendasNaoFin", value);
                    this.RaiseDataMemberChanging("QtdeVendasNaoFin");
                    this._QtdeVendasNaoFin = value;
                    this.RaiseDataMemberChanged("QtdeVendasNaoFin");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.TOTAL_CANCELADO_CAIXA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TotalCanceladoCaixa")]
        public decimal? TotalCanceladoCaixa
        {
            get
            {
                return this._TotalCanceladoCaixa;
            }
            set
            {
                if (this._TotalCanceladoCaixa != value)
                {
                    this.ValidateProperty("TotalCanceladoCaixa", value);
                    this.RaiseDataMemberChanging("TotalCanceladoCaixa");
                    this._TotalCanceladoCaixa = value;
                    this.RaiseDataMemberChanged("TotalCanceladoCaixa");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.TOTAL_ECF_ITEM", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TotalEcfItem")]
        public decimal? TotalEcfItem
        {
            get
            {
                return this._TotalEcfItem;
            }
            set
            {
                if (this._TotalEcfItem != value)
                {
                    this.ValidateProperty("TotalEcfItem", value);
                    this.RaiseDataMemberChanging("TotalEcfItem");
                    this._TotalEcfItem = value;
                    this.RaiseDataMemberChanged("TotalEcfItem");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.TOTAL_ECF_ITEM_CANC", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TotalEcfItemCanc")]
        public decimal? TotalEcfItemCanc
        {
            get
            {
                return this._TotalEcfItemCanc;
            }
            set
            {
                if (this._TotalEcfItemCanc != value)
                {
                    this.ValidateProperty("TotalEcfItemCanc", value);
                    this.RaiseDataMemberChanging("TotalEcfItemCanc");
                    this._TotalEcfItemCanc = value;
                    this.RaiseDataMemberChanged("TotalEcfItemCanc");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.TOTAL_ENTRADA_CAIXA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TotalEntradaCaixa")]
        public decimal? TotalEntradaCaixa
        {
            get
            {
                return this._TotalEntradaCaixa;
            }
            set
            {
                if (this._TotalEntradaCaixa != value)
                {
                    this.ValidateProperty("TotalEntradaCaixa", value);
                    this.RaiseDataMemberChanging("TotalEntradaCaixa");
                    this._TotalEntradaCaixa = value;
                    this.RaiseDataMemberChanged("TotalEntradaCaixa");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.TOTAL_ENTRADAS", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TotalEntradas")]
        public decimal? TotalEntradas
        {
            get
            {
                return this._TotalEntradas;
            }
            set
            {
                if (this._TotalEntradas != value)
                {
                    this.ValidateProperty("TotalEntradas", value);
                    this.RaiseDataMemberChanging("TotalEntradas");
                    this._TotalEntradas = value;
                    this.RaiseDataMemberChanged("TotalEntradas");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.TOTAL_ENTRADAS_PROD", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TotalEntradasProd")]
        public decimal? TotalEntradasProd
        {
            get
            {
                return this._TotalEntradasProd;
            }
            set
            {
                if (this._TotalEntradasProd != value)
                {
                    this.ValidateProperty("TotalEntradasProd", value);
                    this.RaiseDataMemberChanging("TotalEntradasProd");
                    this._TotalEntradasProd = value;
                    this.RaiseDataMemberChanged("TotalEntradasProd");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.TOTAL_NF", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TotalNf")]
        public decimal? TotalNf
        {
            get
            {
                return this._TotalNf;
            }
            set
            {
                if (this._TotalNf != value)
                {
                    this.ValidateProperty("TotalNf", value);
                    this.RaiseDataMemberChanging("TotalNf");
                    this._TotalNf = value;
                    this.RaiseDataMemberChanged("TotalNf");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.TOTAL_NF_ITEM", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TotalNfItem")]
        public decimal? TotalNfItem
        {
            get
            {
                return this._TotalNfItem;
            }
            set
            {
                if (this._TotalNfItem != value)
                {
                    this.ValidateProperty("TotalNfItem", value);
                    this.RaiseDataMemberChanging("TotalNfItem");
                    this._TotalNfItem = value;
                    this.RaiseDataMemberChanged("TotalNfItem");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.TOTAL_PARCELAS", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TotalParcelas")]
        public decimal? TotalParcelas
        {
            get
            {
                return this._TotalParcelas;
            }
            set
            {
                if (this._TotalParcelas != value)
                {
                    this.ValidateProperty("TotalParcelas", value);
                    this.RaiseDataMemberChanging("TotalParcelas");
                    this._TotalParcelas = value;
                    this.RaiseDataMemberChanged("TotalParcelas");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.TOTAL_PGTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TotalPgto")]
        public decimal? TotalPgto
        {
            get
            {
                return this._TotalPgto;
            }
            set
            {
                if (this._TotalPgto != value)
                {
                    this.ValidateProperty("TotalPgto", value);
                    this.RaiseDataMemberChanging("TotalPgto");
                    this._TotalPgto = value;
                    this.RaiseDataMemberChanged("TotalPgto");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.TOTAL_SAIDA_CAIXA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TotalSaidaCaixa")]
        public decimal? TotalSaidaCaixa
        {
            get
            {
                return this._TotalSaidaCaixa;
            }
            set
            {
                if (this._TotalSaidaCaixa != value)
                {
                    this.ValidateProperty("TotalSaidaCaixa", value);
                    this.RaiseDataMemberChanging("TotalSaidaCaixa");
                    this._TotalSaidaCaixa = value;
                    this.RaiseDataMemberChanged("TotalSaidaCaixa");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.TOTAL_SAIDAS", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TotalSaidas")]
        public decimal? TotalSaidas
        {
            get
            {
                return this._TotalSaidas;
            }
            set
            {
                if (this._TotalSaidas != value)
                {
                    this.ValidateProperty("TotalSaidas", value);
                    this.RaiseDataMemberChanging("TotalSaidas");
                    this._TotalSaidas = value;
                    this.RaiseDataMemberChanged("TotalSaidas");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.TOTAL_SAIDAS_PROD", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TotalSaidasProd")]
        public decimal? TotalSaidasProd
        {
            get
            {
                return this._TotalSaidasProd;
            }
            set
            {
                if (this._TotalSaidasProd != value)
                {
                    this.ValidateProperty("TotalSaidasProd", value);
                    this.RaiseDataMemberChanging("TotalSaidasProd");
                    this._TotalSaidasProd = value;
                    this.RaiseDataMemberChanged("TotalSaidasProd");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.TOTAL_SAT", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TotalSat")]
        public decimal? TotalSat
        {
            get
            {
                return this._TotalSat;
            }
            set
            {
                if (this._TotalSat != value)
                {
                    this.ValidateProperty("TotalSat", value);
                    this.RaiseDataMemberChanging("TotalSat");
                    this._TotalSat = value;
                    this.RaiseDataMemberChanged("TotalSat");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.TOTAL_SAT_ITEM", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TotalSatItem")]
        public decimal? TotalSatItem
        {
            get
            {
                return this._TotalSatItem;
            }
            set
            {
                if (this._TotalSatItem != value)
                {
                    this.ValidateProperty("TotalSatItem", value);
                    this.RaiseDataMemberChanging("TotalSatItem");
                    this._TotalSatItem = value;
                    this.RaiseDataMemberChanged("TotalSatItem");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LJ_ETL_DADOS_MONITORIA.TOTAL_TROCA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TotalTroca")]
        public decimal? TotalTroca
        {
            get
            {
                return this._TotalTroca;
            }
            set
            {
                if (this._TotalTroca != value)
                {
                    this.ValidateProperty("TotalTroca", value);
                    this.RaiseDataMemberChanging("TotalTroca");
                    this._TotalTroca = value;
                    this.RaiseDataMemberChanged("TotalTroca");
                }
            }
        }
    }
}

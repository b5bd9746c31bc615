// The data members of LojaVendaPgto that its service and rules name (the generated part holding them is not in the
// tree), in the shape of the members beside them; types from the model's columns (LOJA_VENDA_PGTO).
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LojaVendaPgto
    {
        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_PGTO.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_PGTO.DESCONTO_PGTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DescontoPgto")]
        public Nullable<System.Decimal> DescontoPgto
        {
            get
            {
                return this._DescontoPgto;
            }
            set
            {
                if (this._DescontoPgto != value)
                {
                    this.ValidateProperty("DescontoPgto", value);
                    this.RaiseDataMemberChanging("DescontoPgto");
                    this._DescontoPgto = value;
                    this.RaiseDataMemberChanged("DescontoPgto");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_PGTO.DESCONTO_PGTO_CANC", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DescontoPgtoCanc")]
        public System.Decimal DescontoPgtoCanc
        {
            get
            {
                return this._DescontoPgtoCanc;
            }
            set
            {
                if (this._DescontoPgtoCanc != value)
                {
                    this.ValidateProperty("DescontoPgtoCanc", value);
                    this.RaiseDataMemberChanging("DescontoPgtoCanc");
                    this._DescontoPgtoCanc = value;
                    this.RaiseDataMemberChanged("DescontoPgtoCanc");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_PGTO.DIGITACAO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Digitacao")]
        public Nullable<System.DateTime> Digitacao
        {
            get
            {
                return this._Digitacao;
            }
            set
            {
                if (this._Digitacao != value)
                {
                    this.ValidateProperty("Digitacao", value);
                    this.RaiseDataMemberChanging("Digitacao");
                    this._Digitacao = value;
                    this.RaiseDataMemberChanged("Digitacao");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_PGTO.FATOR", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Fator")]
        public Nullable<System.Decimal> Fator
        {
            get
            {
                return this._Fator;
            }
            set
            {
                if (this._Fator != value)
                {
                    this.ValidateProperty("Fator", value);
                    this.RaiseDataMemberChanging("Fator");
                    this._Fator = value;
                    this.RaiseDataMemberChanged("Fator");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_PGTO.GUID_VENDA_SAT", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "GuidVendaSat")]
        public Nullable<System.Guid> GuidVendaSat
        {
            get
            {
                return this._GuidVendaSat;
            }
            set
            {
                if (this._GuidVendaSat != value)
                {
                    this.ValidateProperty("GuidVendaSat", value);
                    this.RaiseDataMemberChanging("GuidVendaSat");
                    this._GuidVendaSat = value;
                    this.RaiseDataMemberChanged("GuidVendaSat");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_PGTO.ID_DOCUMENTO_ECF_TROCA_FK", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "IdDocumentoEcfTrocaFk")]
        public Nullable<int> IdDocumentoEcfTrocaFk
        {
            get
            {
                return this._IdDocumentoEcfTrocaFk;
            }
            set
            {
                if (this._IdDocumentoEcfTrocaFk != value)
                {
                    this.ValidateProperty("IdDocumentoEcfTrocaFk", value);
                    this.RaiseDataMemberChanging("IdDocumentoEcfTrocaFk");
                    this._IdDocumentoEcfTrocaFk = value;
                    this.RaiseDataMemberChanged("IdDocumentoEcfTrocaFk");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_PGTO.ID_DOCUMENTO_ECF_VALE_FK", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "IdDocumentoEcfValeFk")]
        public Nullable<int> IdDocumentoEcfValeFk
        {
            get
            {
                return this._IdDocumentoEcfValeFk;
            }
            set
            {
                if (this._IdDocumentoEcfValeFk != value)
                {
                    this.ValidateProperty("IdDocumentoEcfValeFk", value);
                    this.RaiseDataMemberChanging("IdDocumentoEcfValeFk");
                    this._IdDocumentoEcfValeFk = value;
                    this.RaiseDataMemberChanged("IdDocumentoEcfValeFk");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_PGTO.ID_EQUIPAMENTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "IdEquipamento")]
        public string IdEquipamento
        {
            get
            {
                return this._IdEquipamento;
            }
            set
            {
                if (this._IdEquipamento != value)
                {
                    this.ValidateProperty("IdEquipamento", value);
                    this.RaiseDataMemberChanging("IdEquipamento");
                    this._IdEquipamento = value;
                    this.RaiseDataMemberChanged("IdEquipamento");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_PGTO.LANCAMENTO_CAIXA", IsSuggestion = false, LookUpInfo = "")]
        [Key()]
        [DataMember(EmitDefaultValue = true, Name = "LancamentoCaixa")]
        public string LancamentoCaixa
        {
            get
            {
                return this._LancamentoCaixa;
            }
            set
            {
                if (this._LancamentoCaixa != value)
                {
                    this.ValidateProperty("LancamentoCaixa", value);
                    this.RaiseDataMemberChanging("LancamentoCaixa");
                    this._LancamentoCaixa = value;
                    this.RaiseDataMemberChanged("LancamentoCaixa");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_PGTO.NUMERO_CCF", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "NumeroCcf")]
        public Nullable<int> NumeroCcf
        {
            get
            {
                return this._NumeroCcf;
            }
            set
            {
                if (this._NumeroCcf != value)
                {
                    this.ValidateProperty("NumeroCcf", value);
                    this.RaiseDataMemberChanging("NumeroCcf");
                    this._NumeroCcf = value;
                    this.RaiseDataMemberChanged("NumeroCcf");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_PGTO.NUMERO_CUPOM_FISCAL", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "NumeroCupomFiscal")]
        public string NumeroCupomFiscal
        {
            get
            {
                return this._NumeroCupomFiscal;
            }
            set
            {
                if (this._NumeroCupomFiscal != value)
                {
                    this.ValidateProperty("NumeroCupomFiscal", value);
                    this.RaiseDataMemberChanging("NumeroCupomFiscal");
                    this._NumeroCupomFiscal = value;
                    this.RaiseDataMemberChanged("NumeroCupomFiscal");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_PGTO.NUMERO_FISCAL_CANCELAMENTO_FK", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "NumeroFiscalCancelamento")]
        public string NumeroFiscalCancelamento
        {
            get
            {
                return this._NumeroFiscalCancelamento;
            }
            set
            {
                if (this._NumeroFiscalCancelamento != value)
                {
                    this.ValidateProperty("NumeroFiscalCancelamento", value);
                    this.RaiseDataMemberChanging("NumeroFiscalCancelamento");
                    this._NumeroFiscalCancelamento = value;
                    this.RaiseDataMemberChanged("NumeroFiscalCancelamento");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_PGTO.NUMERO_FISCAL_IPI", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "NumeroFiscalIpi")]
        public string NumeroFiscalIpi
        {
            get
            {
                return this._NumeroFiscalIpi;
            }
            set
            {
                if (this._NumeroFiscalIpi != value)
                {
                    this.ValidateProperty("NumeroFiscalIpi", value);
                    this.RaiseDataMemberChanging("NumeroFiscalIpi");
                    this._NumeroFiscalIpi = value;
                    this.RaiseDataMemberChanged("NumeroFiscalIpi");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_PGTO.NUMERO_FISCAL_TROCA_FK", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "NumeroFiscalTroca")]
        public string NumeroFiscalTroca
        {
            get
            {
                return this._NumeroFiscalTroca;
            }
            set
            {
                if (this._NumeroFiscalTroca != value)
                {
                    this.ValidateProperty("NumeroFiscalTroca", value);
                    this.RaiseDataMemberChanging("NumeroFiscalTroca");
                    this._NumeroFiscalTroca = value;
                    this.RaiseDataMemberChanged("NumeroFiscalTroca");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA_PGTO.NUMERO_FISCAL_VENDA_FK", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "NumeroFiscalVenda")]
        public string NumeroFiscalVenda
        {
            get
            {
                return this._NumeroFiscalVenda;
            }
            set
            {
                if (this._NumeroFiscalVenda != value)
                {
                    this.ValidateProperty("NumeroFiscalVenda", value);
                    this.RaiseDataMemberChanging("NumeroFiscalVenda");
                    this._NumeroFiscalVenda = value;
                    this.RaiseDataMemberChanged("NumeroFiscalVenda");
                }
            }
        }
    }
}

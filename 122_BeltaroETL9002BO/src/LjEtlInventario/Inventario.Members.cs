// The data members of Inventario that its service and rules name (the generated part holding them is not in the
// tree), in the shape of the members beside them; types from the model's columns (INVENTARIO).
namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class Inventario
    {
        [BeltaroPublicationField(EdmKey = "INVENTARIO.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
        public Nullable<DateTime> DataParaTransferencia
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

        [BeltaroPublicationField(EdmKey = "INVENTARIO.DESC_INVENTARIO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DescInventario")]
        public string DescInventario
        {
            get
            {
                return this._DescInventario;
            }
            set
            {
                if (this._DescInventario != value)
                {
                    this.ValidateProperty("DescInventario", value);
                    this.RaiseDataMemberChanging("DescInventario");
                    this._DescInventario = value;
                    this.RaiseDataMemberChanged("DescInventario");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "INVENTARIO.EMISSAO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Emissao")]
        public DateTime Emissao
        {
            get
            {
                return this._Emissao;
            }
            set
            {
                if (this._Emissao != value)
                {
                    this.ValidateProperty("Emissao", value);
                    this.RaiseDataMemberChanging("Emissao");
                    this._Emissao = value;
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "INVENTARIO.ESTOQUE_AJUSTADO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "EstoqueAjustado")]
        public bool EstoqueAjustado
        {
            get
            {
                return this._EstoqueAjustado;
            }
            set
            {
                if (this._EstoqueAjustado != value)
                {
                    this.ValidateProperty("EstoqueAjustado", value);
                    this.RaiseDataMemberChanging("EstoqueAjustado");
                    this._EstoqueAjustado = value;
                    this.RaiseDataMemberChanged("EstoqueAjustado");
                }
            }
        }

        [DataMember(EmitDefaultValue = true, Name = "Etl01InventarioProdutoList")]
        public IEnumerable<Etl01InventarioProduto> Etl01InventarioProdutoList
        {
            get
            {
                if (this._Etl01InventarioProdutoList == null)
                {
                    this._Etl01InventarioProdutoList = new List<Etl01InventarioProduto>();
                }
                return this._Etl01InventarioProdutoList;
            }
            set
            {
                if (this._Etl01InventarioProdutoList != value)
                {
                    this._Etl01InventarioProdutoList = value;
                    this.RaisePropertyChanged("Etl01InventarioProdutoList");
                }
            }
        }

        [DataMember(EmitDefaultValue = true, Name = "Etl02InventarioSetorList")]
        public IEnumerable<Etl02InventarioSetor> Etl02InventarioSetorList
        {
            get
            {
                if (this._Etl02InventarioSetorList == null)
                {
                    this._Etl02InventarioSetorList = new List<Etl02InventarioSetor>();
                }
                return this._Etl02InventarioSetorList;
            }
            set
            {
                if (this._Etl02InventarioSetorList != value)
                {
                    this._Etl02InventarioSetorList = value;
                    this.RaisePropertyChanged("Etl02InventarioSetorList");
                }
            }
        }

        [DataMember(EmitDefaultValue = true, Name = "Etl03InventarioAjusteList")]
        public IEnumerable<Etl03InventarioAjuste> Etl03InventarioAjusteList
        {
            get
            {
                if (this._Etl03InventarioAjusteList == null)
                {
                    this._Etl03InventarioAjusteList = new List<Etl03InventarioAjuste>();
                }
                return this._Etl03InventarioAjusteList;
            }
            set
            {
                if (this._Etl03InventarioAjusteList != value)
                {
                    this._Etl03InventarioAjusteList = value;
                    this.RaisePropertyChanged("Etl03InventarioAjusteList");
                }
            }
        }

        [DataMember(EmitDefaultValue = true, Name = "Etl04InventarioSaldoEstoqueList")]
        public IEnumerable<Etl04InventarioSaldoEstoque> Etl04InventarioSaldoEstoqueList
        {
            get
            {
                if (this._Etl04InventarioSaldoEstoqueList == null)
                {
                    this._Etl04InventarioSaldoEstoqueList = new List<Etl04InventarioSaldoEstoque>();
                }
                return this._Etl04InventarioSaldoEstoqueList;
            }
            set
            {
                if (this._Etl04InventarioSaldoEstoqueList != value)
                {
                    this._Etl04InventarioSaldoEstoqueList = value;
                    this.RaisePropertyChanged("Etl04InventarioSaldoEstoqueList");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "INVENTARIO.FILIAL", IsSuggestion = false, LookUpInfo = "")]
        [Key()]
        [DataMember(EmitDefaultValue = true, Name = "Filial")]
        public string Filial
        {
            get
            {
                return this._Filial;
            }
            set
            {
                if (this._Filial != value)
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "INVENTARIO.FILTRO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "FiltroRep")]
        public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                if (this._FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "INVENTARIO.OBS", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Obs")]
        public string Obs
        {
            get
            {
                return this._Obs;
            }
            set
            {
                if (this._Obs != value)
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "INVENTARIO.QTDE_TOTAL", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeTotal")]
        public Nullable<decimal> QtdeTotal
        {
            get
            {
                return this._QtdeTotal;
            }
            set
            {
                if (this._QtdeTotal != value)
                {
                    this.ValidateProperty("QtdeTotal", value);
                    this.RaiseDataMemberChanging("QtdeTotal");
                    this._QtdeTotal = value;
                    this.RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "INVENTARIO.RESPONSAVEL", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Responsavel")]
        public string Responsavel
        {
            get
            {
                return this._Responsavel;
            }
            set
            {
                if (this._Responsavel != value)
                {
                    this.ValidateProperty("Responsavel", value);
                    this.RaiseDataMemberChanging("Responsavel");
                    this._Responsavel = value;
                    this.RaiseDataMemberChanged("Responsavel");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "INVENTARIO.RESPONSAVEL_AJUSTE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "ResponsavelAjuste")]
        public string ResponsavelAjuste
        {
            get
            {
                return this._ResponsavelAjuste;
            }
            set
            {
                if (this._ResponsavelAjuste != value)
                {
                    this.ValidateProperty("ResponsavelAjuste", value);
                    this.RaiseDataMemberChanging("ResponsavelAjuste");
                    this._ResponsavelAjuste = value;
                    this.RaiseDataMemberChanged("ResponsavelAjuste");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "INVENTARIO.TABELA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TabelaRep")]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                if (this._TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "INVENTARIO.TODOS_PRODUTOS", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TodosProdutos")]
        public bool TodosProdutos
        {
            get
            {
                return this._TodosProdutos;
            }
            set
            {
                if (this._TodosProdutos != value)
                {
                    this.ValidateProperty("TodosProdutos", value);
                    this.RaiseDataMemberChanging("TodosProdutos");
                    this._TodosProdutos = value;
                    this.RaiseDataMemberChanged("TodosProdutos");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "INVENTARIO.VALIDO_E_FINALIZADO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "ValidoEFinalizado")]
        public bool ValidoEFinalizado
        {
            get
            {
                return this._ValidoEFinalizado;
            }
            set
            {
                if (this._ValidoEFinalizado != value)
                {
                    this.ValidateProperty("ValidoEFinalizado", value);
                    this.RaiseDataMemberChanging("ValidoEFinalizado");
                    this._ValidoEFinalizado = value;
                    this.RaiseDataMemberChanged("ValidoEFinalizado");
                }
            }
        }
    }
}

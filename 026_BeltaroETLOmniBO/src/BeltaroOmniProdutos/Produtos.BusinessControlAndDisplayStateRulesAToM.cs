#pragma warning disable 1591

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Entity;
	using System.Diagnostics.CodeAnalysis;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;
	using System.Runtime.Serialization;

    public partial class Produtos : Beltaro.Data.Entity
    {
        /// <summary>
        /// Reads the first four bytes of a fresh Guid as an Int32, then clears bit 31 so the result
        /// falls between 0 and 2147483647. Example: bytes that read as -5 (0xFFFFFFFB) become
        /// 0x7FFFFFFB, which is 2147483643, while a reading of 1000 stays 1000. Only 31 of the
        /// Guid's bits survive, so values follow no order and are not guaranteed distinct across
        /// products. Calling the method again replaces any prefix already assigned.
        /// </summary>
        public void OnAfterAdd()
		{
            // The sign bit is masked off, so the prefix is zero or positive, up to int.MaxValue.
            PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

        public void OnBeforeDelete()
		{            
        }

        #region Control

        /// <summary>
        /// Carries the same two serialization-exclusion attributes as the rule properties, so it is
        /// never written out with the entity.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
		{
		    // Every read returns null, so code that reads BusinessControl must handle a null
		    // result instead of calling through it.
		    get { return null; }
		}

        #endregion
	    
        #region Visual States By Rules
        
        #region AceitaEncomenda

        /// <summary>
        /// Model for every StateRule property in this file: the getter hands back the backing
        /// field, and the setter stores and announces only a changed value. XmlIgnore and
        /// IgnoreDataMember keep the rule out of XML and data-contract output, so a Produtos that
        /// is serialized and read back holds each rule at its backing field's default until
        /// something sets it again.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule AceitaEncomendaStateRule
		{
			// Plain read with no side effects and no lazy creation; before any setter call it
			// yields the field's default.
			get { return _AceitaEncomendaStateRule; }
            set
			{
				// Equality is whatever != means for VisualStateRule. Assigning the value already
				// held skips both the store and the notification, so applying the same rule twice
				// produces a single notification.
				if (_AceitaEncomendaStateRule != value)
				{
					// The field is written before the notification so that a handler reading
					// AceitaEncomendaStateRule during RaisePropertyChanged sees the new rule; with
					// the two lines swapped it would read the old one.
					_AceitaEncomendaStateRule = value;
					// The name is a plain string that the compiler does not check. Renaming the
					// property requires changing this literal too, or listeners receive a name
					// that no longer matches any property.
					RaisePropertyChanged("AceitaEncomendaStateRule");
				}
			}
		}
        
        #endregion
        
        #region Altura
        
        /// <summary>
        /// Has its own backing field, so setting it leaves every other rule and their notifications
        /// untouched.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule AlturaStateRule
		{
			get { return _AlturaStateRule; }
            set
			{
				// Under default reference comparison, writing null over a held rule counts as a
				// change and notifies once, while null over null does nothing.
				if (_AlturaStateRule != value)
				{
					_AlturaStateRule = value;
					RaisePropertyChanged("AlturaStateRule");
				}
			}
		}
        
        #endregion
        
        #region Cartela

        /// <summary>
        /// With reference comparison, a different VisualStateRule instance counts as a change even
        /// when it describes the same state, so building a new rule object on each assignment
        /// raises a notification every time.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CartelaStateRule
		{
			get { return _CartelaStateRule; }
            set
			{
				if (_CartelaStateRule != value)
				{
					_CartelaStateRule = value;
					RaisePropertyChanged("CartelaStateRule");
				}
			}
		}

        #endregion
        
        #region ClassifFiscal

        /// <summary>
        /// The setter applies no validation; any VisualStateRule, null included, is stored as
        /// given.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ClassifFiscalStateRule
		{
			get { return _ClassifFiscalStateRule; }
            set
			{
				if (_ClassifFiscalStateRule != value)
				{
					_ClassifFiscalStateRule = value;
					RaisePropertyChanged("ClassifFiscalStateRule");
				}
			}
		}

        #endregion

        #region ClienteDoProduto
        
        /// <summary>
        /// Listeners learn only the property name through RaisePropertyChanged, not the old or new
        /// rule, so they must read ClienteDoProdutoStateRule to get the value.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ClienteDoProdutoStateRule
		{
			get { return _ClienteDoProdutoStateRule; }
            set
			{
				if (_ClienteDoProdutoStateRule != value)
				{
					_ClienteDoProdutoStateRule = value;
					RaisePropertyChanged("ClienteDoProdutoStateRule");
				}
			}
		}
        
        #endregion
        
        #region CodAliquotaPisCofinsDif
        
        /// <summary>
        /// Keeps no history: the previous rule is overwritten and nothing here retains it after the
        /// assignment.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodAliquotaPisCofinsDifStateRule
		{
			get { return _CodAliquotaPisCofinsDifStateRule; }
            set
			{
				if (_CodAliquotaPisCofinsDifStateRule != value)
				{
					_CodAliquotaPisCofinsDifStateRule = value;
					RaisePropertyChanged("CodAliquotaPisCofinsDifStateRule");
				}
			}
		}

        #endregion
        
        #region CodCategoria
        
        /// <summary>
        /// The guard runs before the write, so a listener that assigns the current value back into
        /// CodCategoriaStateRule while handling the notification ends the chain instead of raising
        /// again.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodCategoriaStateRule
		{
			get { return _CodCategoriaStateRule; }
            set
			{
				if (_CodCategoriaStateRule != value)
				{
					_CodCategoriaStateRule = value;
					RaisePropertyChanged("CodCategoriaStateRule");
				}
			}
		}
        
        #endregion
        
        #region CodFluxoProduto

        /// <summary>
        /// Independent of the other Cod rules; each has its own field and its own notification
        /// string.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodFluxoProdutoStateRule
		{
			get { return _CodFluxoProdutoStateRule; }
            set
			{
				if (_CodFluxoProdutoStateRule != value)
				{
					_CodFluxoProdutoStateRule = value;
					RaisePropertyChanged("CodFluxoProdutoStateRule");
				}
			}
		}

        #endregion

        #region CodigoPreco
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoPrecoStateRule
		{
			get { return _CodigoPrecoStateRule; }
            set
			{
				if (_CodigoPrecoStateRule != value)
				{
					_CodigoPrecoStateRule = value;
					RaisePropertyChanged("CodigoPrecoStateRule");
				}
			}
		}
        
        #endregion

        #region CodProdutoSegmento
        
        /// <summary>
        /// CodProdutoSegmentoStateRule and CodProdutoSolucaoStateRule are separate; updating both
        /// raises two notifications, one per name, in the order the assignments happen.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodProdutoSegmentoStateRule
		{
			get { return _CodProdutoSegmentoStateRule; }
            set
			{
				if (_CodProdutoSegmentoStateRule != value)
				{
					_CodProdutoSegmentoStateRule = value;
					RaisePropertyChanged("CodProdutoSegmentoStateRule");
				}
			}
		}
        
        #endregion
        
        #region CodProdutoSolucao

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodProdutoSolucaoStateRule
		{
			get { return _CodProdutoSolucaoStateRule; }
            set
			{
				if (_CodProdutoSolucaoStateRule != value)
				{
					_CodProdutoSolucaoStateRule = value;
					RaisePropertyChanged("CodProdutoSolucaoStateRule");
				}
			}
		}
        
        #endregion
        
        #region CodSubcategoria
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodSubcategoriaStateRule
		{
			get { return _CodSubcategoriaStateRule; }
            set
			{
				if (_CodSubcategoriaStateRule != value)
				{
					_CodSubcategoriaStateRule = value;
					RaisePropertyChanged("CodSubcategoriaStateRule");
				}
			}
		}
        
        #endregion

        #region Colecao

        /// <summary>
        /// Left out of serialization, so a Produtos that is serialized and read back comes without
        /// this rule and must have it assigned again.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ColecaoStateRule
		{
			get { return _ColecaoStateRule; }
            set
			{
				if (_ColecaoStateRule != value)
				{
					_ColecaoStateRule = value;
					RaisePropertyChanged("ColecaoStateRule");
				}
			}
		}

        #endregion

        #region Composicao
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ComposicaoStateRule
		{
			get { return _ComposicaoStateRule; }
            set
			{
				if (_ComposicaoStateRule != value)
				{
					_ComposicaoStateRule = value;
					RaisePropertyChanged("ComposicaoStateRule");
				}
			}
		}
        
        #endregion
        
        #region Comprimento
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ComprimentoStateRule
		{
			get { return _ComprimentoStateRule; }
            set
			{
				if (_ComprimentoStateRule != value)
				{
					_ComprimentoStateRule = value;
					RaisePropertyChanged("ComprimentoStateRule");
				}
			}
		}
        
        #endregion
        
        #region ContaContabil
        
        /// <summary>
        /// First of the five ContaContabil rule properties (plain, Compra, DevCompra, DevVenda,
        /// Venda). Each is guarded and notified on its own, so changing several of them raises one
        /// notification per changed property.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ContaContabilStateRule
		{
			get { return _ContaContabilStateRule; }
            set
			{
				if (_ContaContabilStateRule != value)
				{
					_ContaContabilStateRule = value;
					// The literal must match the property name exactly, case included; a listener
					// filtering on ContaContabilStateRule would not match a misspelled string.
					RaisePropertyChanged("ContaContabilStateRule");
				}
			}
		}

        #endregion

        #region ContaContabilCompra
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ContaContabilCompraStateRule
		{
			get { return _ContaContabilCompraStateRule; }
            set
			{
				if (_ContaContabilCompraStateRule != value)
				{
					_ContaContabilCompraStateRule = value;
					RaisePropertyChanged("ContaContabilCompraStateRule");
				}
			}
		}
        
        #endregion
        
        #region ContaContabilDevCompra
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ContaContabilDevCompraStateRule
		{
			get { return _ContaContabilDevCompraStateRule; }
            set
			{
				if (_ContaContabilDevCompraStateRule != value)
				{
					_ContaContabilDevCompraStateRule = value;
					RaisePropertyChanged("ContaContabilDevCompraStateRule");
				}
			}
		}
        
        #endregion
        
        #region ContaContabilDevVenda

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ContaContabilDevVendaStateRule
		{
			get { return _ContaContabilDevVendaStateRule; }
            set
			{
				if (_ContaContabilDevVendaStateRule != value)
				{
					_ContaContabilDevVendaStateRule = value;
					RaisePropertyChanged("ContaContabilDevVendaStateRule");
				}
			}
		}

        #endregion
        
        #region ContaContabilVenda
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ContaContabilVendaStateRule
		{
			get { return _ContaContabilVendaStateRule; }
            set
			{
				if (_ContaContabilVendaStateRule != value)
				{
					_ContaContabilVendaStateRule = value;
					RaisePropertyChanged("ContaContabilVendaStateRule");
				}
			}
		}

        #endregion

        #region Continuidade
        
        /// <summary>
        /// Like every rule property here, the setter touches only its own field and does not
        /// consult any other member of Produtos.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ContinuidadeStateRule
		{
			get { return _ContinuidadeStateRule; }
            set
			{
				if (_ContinuidadeStateRule != value)
				{
					_ContinuidadeStateRule = value;
					RaisePropertyChanged("ContinuidadeStateRule");
				}
			}
		}
        
        #endregion

        #region CustoReposicao1

        /// <summary>
        /// CustoReposicao1 through CustoReposicao4 each get a rule property. The digit is part of
        /// both the property name and the notification string, so the four never share a
        /// notification.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CustoReposicao1StateRule
		{
			get { return _CustoReposicao1StateRule; }
            set
			{
				if (_CustoReposicao1StateRule != value)
				{
					_CustoReposicao1StateRule = value;
					RaisePropertyChanged("CustoReposicao1StateRule");
				}
			}
		}
        
        #endregion
        
        #region CustoReposicao2

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CustoReposicao2StateRule
		{
			get { return _CustoReposicao2StateRule; }
            set
			{
				if (_CustoReposicao2StateRule != value)
				{
					_CustoReposicao2StateRule = value;
					RaisePropertyChanged("CustoReposicao2StateRule");
				}
			}
		}

        #endregion
        
        #region CustoReposicao3

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CustoReposicao3StateRule
		{
			get { return _CustoReposicao3StateRule; }
            set
			{
				if (_CustoReposicao3StateRule != value)
				{
					_CustoReposicao3StateRule = value;
					RaisePropertyChanged("CustoReposicao3StateRule");
				}
			}
		}
        
        #endregion
        
        #region CustoReposicao4
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CustoReposicao4StateRule
		{
			get { return _CustoReposicao4StateRule; }
            set
			{
				if (_CustoReposicao4StateRule != value)
				{
					_CustoReposicao4StateRule = value;
					RaisePropertyChanged("CustoReposicao4StateRule");
				}
			}
		}

        #endregion

        #region DataCadastramento

        /// <summary>
        /// First of the Data rule properties. It stores a VisualStateRule only and reads or writes
        /// no other member of the entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataCadastramentoStateRule
		{
			get { return _DataCadastramentoStateRule; }
            set
			{
				if (_DataCadastramentoStateRule != value)
				{
					_DataCadastramentoStateRule = value;
					RaisePropertyChanged("DataCadastramentoStateRule");
				}
			}
		}
        
        #endregion
        
        #region DataInicioDesenvolvimento

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataInicioDesenvolvimentoStateRule
		{
			get { return _DataInicioDesenvolvimentoStateRule; }
            set
			{
				if (_DataInicioDesenvolvimentoStateRule != value)
				{
					_DataInicioDesenvolvimentoStateRule = value;
					RaisePropertyChanged("DataInicioDesenvolvimentoStateRule");
				}
			}
		}

        #endregion
        
        #region DataLimitePedido

        /// <summary>
        /// The equality guard makes repeated assignment of the same DataLimitePedido rule cheap:
        /// after the first store, further identical assignments return without notifying.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataLimitePedidoStateRule
		{
			get { return _DataLimitePedidoStateRule; }
            set
			{
				if (_DataLimitePedidoStateRule != value)
				{
					_DataLimitePedidoStateRule = value;
					RaisePropertyChanged("DataLimitePedidoStateRule");
				}
			}
		}

        #endregion
        
        #region DataParaTransferencia
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
		{
			get { return _DataParaTransferenciaStateRule; }
            set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
        
        #endregion
        
        #region DataReposicao
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataReposicaoStateRule
		{
			get { return _DataReposicaoStateRule; }
            set
			{
				if (_DataReposicaoStateRule != value)
				{
					_DataReposicaoStateRule = value;
					RaisePropertyChanged("DataReposicaoStateRule");
				}
			}
		}
        
        #endregion
        
        #region DescProdNf
        
        /// <summary>
        /// DescProdNfStateRule and DescProdutoStateRule are distinct rules with distinct
        /// notification names despite their shared prefix.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescProdNfStateRule
		{
			get { return _DescProdNfStateRule; }
            set
			{
				if (_DescProdNfStateRule != value)
				{
					_DescProdNfStateRule = value;
					RaisePropertyChanged("DescProdNfStateRule");
				}
			}
		}
        
        #endregion
        
        #region DescProduto
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescProdutoStateRule
		{
			get { return _DescProdutoStateRule; }
            set
			{
				if (_DescProdutoStateRule != value)
				{
					_DescProdutoStateRule = value;
					RaisePropertyChanged("DescProdutoStateRule");
				}
			}
		}
        
        #endregion
        
        #region DiasCompra
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DiasCompraStateRule
		{
			get { return _DiasCompraStateRule; }
            set
			{
				if (_DiasCompraStateRule != value)
				{
					_DiasCompraStateRule = value;
					RaisePropertyChanged("DiasCompraStateRule");
				}
			}
		}
        
        #endregion
        
        #region DiasGarantiaFabricante

        /// <summary>
        /// The two DiasGarantia rules are set independently; assigning one does not copy its value
        /// into the other.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DiasGarantiaFabricanteStateRule
		{
			get { return _DiasGarantiaFabricanteStateRule; }
            set
			{
				if (_DiasGarantiaFabricanteStateRule != value)
				{
					_DiasGarantiaFabricanteStateRule = value;
					RaisePropertyChanged("DiasGarantiaFabricanteStateRule");
				}
			}
		}
        
        #endregion
        
        #region DiasGarantiaLoja
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DiasGarantiaLojaStateRule
		{
			get { return _DiasGarantiaLojaStateRule; }
            set
			{
				if (_DiasGarantiaLojaStateRule != value)
				{
					_DiasGarantiaLojaStateRule = value;
					RaisePropertyChanged("DiasGarantiaLojaStateRule");
				}
			}
		}
        
        #endregion
        
        #region DropDeTamanhos
        
        /// <summary>
        /// Only the property name reaches listeners, so a handler that needs the previous
        /// DropDeTamanhos rule must have stored it itself before the change.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DropDeTamanhosStateRule
		{
			get { return _DropDeTamanhosStateRule; }
            set
			{
				if (_DropDeTamanhosStateRule != value)
				{
					_DropDeTamanhosStateRule = value;
					RaisePropertyChanged("DropDeTamanhosStateRule");
				}
			}
		}
        
        #endregion
        
        #region EmpilhamentoMaximo
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EmpilhamentoMaximoStateRule
		{
			get { return _EmpilhamentoMaximoStateRule; }
            set
			{
				if (_EmpilhamentoMaximoStateRule != value)
				{
					_EmpilhamentoMaximoStateRule = value;
					RaisePropertyChanged("EmpilhamentoMaximoStateRule");
				}
			}
		}
        
        #endregion
        
        #region Empresa
        
        /// <summary>
        /// The getter never throws; a null EmpresaStateRule is returned as null and left to the
        /// caller.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EmpresaStateRule
		{
			get { return _EmpresaStateRule; }
            set
			{
				if (_EmpresaStateRule != value)
				{
					_EmpresaStateRule = value;
					RaisePropertyChanged("EmpresaStateRule");
				}
			}
		}

        #endregion
        
        #region EnviaAtacadoInternet
        
        /// <summary>
        /// One of the five Envia rule properties. Each raises only its own name, so a listener
        /// interested in several of them must check for each name separately.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EnviaAtacadoInternetStateRule
		{
			get { return _EnviaAtacadoInternetStateRule; }
            set
			{
				if (_EnviaAtacadoInternetStateRule != value)
				{
					_EnviaAtacadoInternetStateRule = value;
					RaisePropertyChanged("EnviaAtacadoInternetStateRule");
				}
			}
		}
        
        #endregion

        #region EnviaLojaAtacado

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EnviaLojaAtacadoStateRule
		{
			get { return _EnviaLojaAtacadoStateRule; }
            set
			{
				if (_EnviaLojaAtacadoStateRule != value)
				{
					_EnviaLojaAtacadoStateRule = value;
					RaisePropertyChanged("EnviaLojaAtacadoStateRule");
				}
			}
		}
        
        #endregion
        
        #region EnviaLojaVarejo
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EnviaLojaVarejoStateRule
		{
			get { return _EnviaLojaVarejoStateRule; }
            set
			{
				if (_EnviaLojaVarejoStateRule != value)
				{
					_EnviaLojaVarejoStateRule = value;
					RaisePropertyChanged("EnviaLojaVarejoStateRule");
				}
			}
		}
        
        #endregion

        #region EnviaRepresentante

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EnviaRepresentanteStateRule
		{
			get { return _EnviaRepresentanteStateRule; }
            set
			{
				if (_EnviaRepresentanteStateRule != value)
				{
					_EnviaRepresentanteStateRule = value;
					RaisePropertyChanged("EnviaRepresentanteStateRule");
				}
			}
		}
        
        #endregion
        
        #region EnviaVarejoInternet
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EnviaVarejoInternetStateRule
		{
			get { return _EnviaVarejoInternetStateRule; }
            set
			{
				if (_EnviaVarejoInternetStateRule != value)
				{
					_EnviaVarejoInternetStateRule = value;
					RaisePropertyChanged("EnviaVarejoInternetStateRule");
				}
			}
		}
        
        #endregion
        
        #region Espessura
        
        /// <summary>
        /// The field write and the notification are the only effects of a change; no other state is
        /// recomputed when the Espessura rule is replaced.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EspessuraStateRule
		{
			get { return _EspessuraStateRule; }
            set
			{
				if (_EspessuraStateRule != value)
				{
					_EspessuraStateRule = value;
					RaisePropertyChanged("EspessuraStateRule");
				}
			}
		}
        
        #endregion
        
        #region Estilista
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EstilistaStateRule
		{
			get { return _EstilistaStateRule; }
            set
			{
				if (_EstilistaStateRule != value)
				{
					_EstilistaStateRule = value;
					RaisePropertyChanged("EstilistaStateRule");
				}
			}
		}
        
        #endregion
        
        #region Fabricante

        /// <summary>
        /// FabricanteStateRule and the three Fabricante rules after it are separate. Setting this
        /// one does not cascade to FabricanteFrete, FabricanteIcmsAbater or FabricantePrazoPgto.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FabricanteStateRule
		{
			get { return _FabricanteStateRule; }
            set
			{
				if (_FabricanteStateRule != value)
				{
					_FabricanteStateRule = value;
					RaisePropertyChanged("FabricanteStateRule");
				}
			}
		}

        #endregion

        #region FabricanteFrete
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FabricanteFreteStateRule
		{
			get { return _FabricanteFreteStateRule; }
            set
			{
				if (_FabricanteFreteStateRule != value)
				{
					_FabricanteFreteStateRule = value;
					RaisePropertyChanged("FabricanteFreteStateRule");
				}
			}
		}
        
        #endregion
        
        #region FabricanteIcmsAbater
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FabricanteIcmsAbaterStateRule
		{
			get { return _FabricanteIcmsAbaterStateRule; }
            set
			{
				if (_FabricanteIcmsAbaterStateRule != value)
				{
					_FabricanteIcmsAbaterStateRule = value;
					RaisePropertyChanged("FabricanteIcmsAbaterStateRule");
				}
			}
		}
        
        #endregion
        
        #region FabricantePrazoPgto
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FabricantePrazoPgtoStateRule
		{
			get { return _FabricantePrazoPgtoStateRule; }
            set
			{
				if (_FabricantePrazoPgtoStateRule != value)
				{
					_FabricantePrazoPgtoStateRule = value;
					RaisePropertyChanged("FabricantePrazoPgtoStateRule");
				}
			}
		}
        
        #endregion

        #region FatorF

        /// <summary>
        /// FatorF, FatorOperacoes, FatorP and FatorQ each carry their own notification string. The
        /// trailing letter is part of the name and must be kept in the literal.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FatorFStateRule
		{
			get { return _FatorFStateRule; }
            set
			{
				if (_FatorFStateRule != value)
				{
					_FatorFStateRule = value;
					RaisePropertyChanged("FatorFStateRule");
				}
			}
		}

        #endregion

        #region FatorOperacoes
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FatorOperacoesStateRule
		{
			get { return _FatorOperacoesStateRule; }
            set
			{
				if (_FatorOperacoesStateRule != value)
				{
					_FatorOperacoesStateRule = value;
					RaisePropertyChanged("FatorOperacoesStateRule");
				}
			}
		}
        
        #endregion

        #region FatorP

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FatorPStateRule
		{
			get { return _FatorPStateRule; }
            set
			{
				if (_FatorPStateRule != value)
				{
					_FatorPStateRule = value;
					RaisePropertyChanged("FatorPStateRule");
				}
			}
		}

        #endregion
        
        #region FatorQ

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FatorQStateRule
		{
			get { return _FatorQStateRule; }
            set
			{
				if (_FatorQStateRule != value)
				{
					_FatorQStateRule = value;
					RaisePropertyChanged("FatorQStateRule");
				}
			}
		}

        #endregion
        
        #region GiroEntrega
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule GiroEntregaStateRule
		{
			get { return _GiroEntregaStateRule; }
            set
			{
				if (_GiroEntregaStateRule != value)
				{
					_GiroEntregaStateRule = value;
					RaisePropertyChanged("GiroEntregaStateRule");
				}
			}
		}
        
        #endregion
        
        #region Grade
        
        /// <summary>
        /// XmlIgnore stops XmlSerializer from writing the rule and IgnoreDataMember does the same
        /// for DataContractSerializer. Both attributes are needed to exclude it from both
        /// serializers.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule GradeStateRule
		{
			get { return _GradeStateRule; }
            set
			{
				if (_GradeStateRule != value)
				{
					_GradeStateRule = value;
					RaisePropertyChanged("GradeStateRule");
				}
			}
		}
        
        #endregion
        
        #region Griffe

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule GriffeStateRule
		{
			get { return _GriffeStateRule; }
            set
			{
				if (_GriffeStateRule != value)
				{
					_GriffeStateRule = value;
					RaisePropertyChanged("GriffeStateRule");
				}
			}
		}
        
        #endregion
        
        #region GrupoProduto
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule GrupoProdutoStateRule
		{
			get { return _GrupoProdutoStateRule; }
            set
			{
				if (_GrupoProdutoStateRule != value)
				{
					_GrupoProdutoStateRule = value;
					RaisePropertyChanged("GrupoProdutoStateRule");
				}
			}
		}

        #endregion
        
        #region IdArtigo
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdArtigoStateRule
		{
			get { return _IdArtigoStateRule; }
            set
			{
				if (_IdArtigoStateRule != value)
				{
					_IdArtigoStateRule = value;
					RaisePropertyChanged("IdArtigoStateRule");
				}
			}
		}
        
        #endregion
        
        #region IdExcecaoGrupo

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdExcecaoGrupoStateRule
		{
			get { return _IdExcecaoGrupoStateRule; }
            set
			{
				if (_IdExcecaoGrupoStateRule != value)
				{
					_IdExcecaoGrupoStateRule = value;
					RaisePropertyChanged("IdExcecaoGrupoStateRule");
				}
			}
		}
        
        #endregion
        
        #region IdExcecaoImposto
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdExcecaoImpostoStateRule
		{
			get { return _IdExcecaoImpostoStateRule; }
            set
			{
				if (_IdExcecaoImpostoStateRule != value)
				{
					_IdExcecaoImpostoStateRule = value;
					RaisePropertyChanged("IdExcecaoImpostoStateRule");
				}
			}
		}
        
        #endregion

        #region PrefixoErpOrigem
        
        /// <summary>
        /// This rule is separate from the PrefixoErpOrigem value that OnAfterAdd fills. Generating
        /// the prefix neither sets this rule nor raises its notification. Its region sits between
        /// IdExcecaoImposto and IdPreco, and region order has no effect at runtime.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PrefixoErpOrigemStateRule
		{
			get { return _PrefixoErpOrigemStateRule; }
            set
			{
				if (_PrefixoErpOrigemStateRule != value)
				{
					_PrefixoErpOrigemStateRule = value;
					RaisePropertyChanged("PrefixoErpOrigemStateRule");
				}
			}
		}
        
        #endregion
        
        #region IdPreco
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdPrecoStateRule
		{
			get { return _IdPrecoStateRule; }
            set
			{
				if (_IdPrecoStateRule != value)
				{
					_IdPrecoStateRule = value;
					RaisePropertyChanged("IdPrecoStateRule");
				}
			}
		}
        
        #endregion

        #region Inativo
        
        /// <summary>
        /// Only the rule object is stored; the setter does not read or change any Inativo member of
        /// the entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule InativoStateRule
		{
			get { return _InativoStateRule; }
            set
			{
				if (_InativoStateRule != value)
				{
					_InativoStateRule = value;
					RaisePropertyChanged("InativoStateRule");
				}
			}
		}

        #endregion

        #region IndicadorCfop

        /// <summary>
        /// The setter for IndicadorCfopStateRule shares the guard-then-store-then-notify order;
        /// keeping that order is what lets listeners read the new value.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IndicadorCfopStateRule
		{
			get { return _IndicadorCfopStateRule; }
            set
			{
				if (_IndicadorCfopStateRule != value)
				{
					_IndicadorCfopStateRule = value;
					RaisePropertyChanged("IndicadorCfopStateRule");
				}
			}
		}
        
        #endregion
        
        #region Largura
        
        /// <summary>
        /// Altura, Comprimento, Espessura and Largura each have their own rule, and none is derived
        /// from another.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule LarguraStateRule
		{
			get { return _LarguraStateRule; }
            set
			{
				if (_LarguraStateRule != value)
				{
					_LarguraStateRule = value;
					RaisePropertyChanged("LarguraStateRule");
				}
			}
		}
        
        #endregion
        
        #region Linha
        
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule LinhaStateRule
		{
			get { return _LinhaStateRule; }
            set
			{
				if (_LinhaStateRule != value)
				{
					_LinhaStateRule = value;
					RaisePropertyChanged("LinhaStateRule");
				}
			}
		}
        
        #endregion
        
        #region Material

        /// <summary>
        /// Assigning the Material rule has no effect on the Modelagem rule that follows; the two
        /// are set and notified separately.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule MaterialStateRule
		{
			get { return _MaterialStateRule; }
            set
			{
				if (_MaterialStateRule != value)
				{
					_MaterialStateRule = value;
					RaisePropertyChanged("MaterialStateRule");
				}
			}
		}
        
        #endregion

        #region Modelagem
        
        /// <summary>
        /// Last of the rule properties. The two #endregion lines after it close its own region and
        /// the enclosing Visual States By Rules region, so a new rule property belongs before them.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ModelagemStateRule
		{
			get { return _ModelagemStateRule; }
            set
			{
				if (_ModelagemStateRule != value)
				{
					_ModelagemStateRule = value;
					RaisePropertyChanged("ModelagemStateRule");
				}
			}
		}
        
        #endregion
        #endregion
    }
}

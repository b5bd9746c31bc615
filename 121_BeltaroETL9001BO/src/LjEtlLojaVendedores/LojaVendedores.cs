using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaVendedores
{
    /// <summary>
    /// The LOJA_VENDEDORES row as the service's queries project it (POS9531 model); the members are the ones its
    /// queries and submits use.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LojaVendedores")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_VENDEDORES.VENDEDOR", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    public class LojaVendedores : Entity
    {
        private string _Cep;

        [DataMember(Name = "Cep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.CEP")]
        public string Cep
        {
            get
            {
                return this._Cep;
            }
            set
            {
                if ((this._Cep != value))
                {
                    this.ValidateProperty("Cep", value);
                    this.RaiseDataMemberChanging("Cep");
                    this._Cep = value;
                    this.RaiseDataMemberChanged("Cep");
                }
            }
        }

        private string _Checksum;

        [DataMember(Name = "Checksum", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.CHECKSUM")]
        public string Checksum
        {
            get
            {
                return this._Checksum;
            }
            set
            {
                if ((this._Checksum != value))
                {
                    this.ValidateProperty("Checksum", value);
                    this.RaiseDataMemberChanging("Checksum");
                    this._Checksum = value;
                    this.RaiseDataMemberChanged("Checksum");
                }
            }
        }

        private string _Cidade;

        [DataMember(Name = "Cidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.CIDADE")]
        public string Cidade
        {
            get
            {
                return this._Cidade;
            }
            set
            {
                if ((this._Cidade != value))
                {
                    this.ValidateProperty("Cidade", value);
                    this.RaiseDataMemberChanging("Cidade");
                    this._Cidade = value;
                    this.RaiseDataMemberChanged("Cidade");
                }
            }
        }

        private string _CodigoFilial;

        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                if ((this._CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        private Nullable<decimal> _Comissao;

        [DataMember(Name = "Comissao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.COMISSAO")]
        public Nullable<decimal> Comissao
        {
            get
            {
                return this._Comissao;
            }
            set
            {
                if ((this._Comissao != value))
                {
                    this.ValidateProperty("Comissao", value);
                    this.RaiseDataMemberChanging("Comissao");
                    this._Comissao = value;
                    this.RaiseDataMemberChanged("Comissao");
                }
            }
        }

        private Nullable<decimal> _ComissaoClienteAusente;

        [DataMember(Name = "ComissaoClienteAusente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.COMISSAO_CLIENTE_AUSENTE")]
        public Nullable<decimal> ComissaoClienteAusente
        {
            get
            {
                return this._ComissaoClienteAusente;
            }
            set
            {
                if ((this._ComissaoClienteAusente != value))
                {
                    this.ValidateProperty("ComissaoClienteAusente", value);
                    this.RaiseDataMemberChanging("ComissaoClienteAusente");
                    this._ComissaoClienteAusente = value;
                    this.RaiseDataMemberChanged("ComissaoClienteAusente");
                }
            }
        }

        private string _Complemento;

        [DataMember(Name = "Complemento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.COMPLEMENTO")]
        public string Complemento
        {
            get
            {
                return this._Complemento;
            }
            set
            {
                if ((this._Complemento != value))
                {
                    this.ValidateProperty("Complemento", value);
                    this.RaiseDataMemberChanging("Complemento");
                    this._Complemento = value;
                    this.RaiseDataMemberChanged("Complemento");
                }
            }
        }

        private string _Cpf;

        [DataMember(Name = "Cpf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.CPF")]
        public string Cpf
        {
            get
            {
                return this._Cpf;
            }
            set
            {
                if ((this._Cpf != value))
                {
                    this.ValidateProperty("Cpf", value);
                    this.RaiseDataMemberChanging("Cpf");
                    this._Cpf = value;
                    this.RaiseDataMemberChanged("Cpf");
                }
            }
        }

        private Nullable<DateTime> _DataAtivacao;

        [DataMember(Name = "DataAtivacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.DATA_ATIVACAO")]
        public Nullable<DateTime> DataAtivacao
        {
            get
            {
                return this._DataAtivacao;
            }
            set
            {
                if ((this._DataAtivacao != value))
                {
                    this.ValidateProperty("DataAtivacao", value);
                    this.RaiseDataMemberChanging("DataAtivacao");
                    this._DataAtivacao = value;
                    this.RaiseDataMemberChanged("DataAtivacao");
                }
            }
        }

        private Nullable<DateTime> _DataDesativacao;

        [DataMember(Name = "DataDesativacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.DATA_DESATIVACAO")]
        public Nullable<DateTime> DataDesativacao
        {
            get
            {
                return this._DataDesativacao;
            }
            set
            {
                if ((this._DataDesativacao != value))
                {
                    this.ValidateProperty("DataDesativacao", value);
                    this.RaiseDataMemberChanging("DataDesativacao");
                    this._DataDesativacao = value;
                    this.RaiseDataMemberChanged("DataDesativacao");
                }
            }
        }

        private Nullable<DateTime> _DataParaTransferencia;

        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.DATA_PARA_TRANSFERENCIA")]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        private string _DescCargo;

        [DataMember(Name = "DescCargo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.DESC_CARGO")]
        public string DescCargo
        {
            get
            {
                return this._DescCargo;
            }
            set
            {
                if ((this._DescCargo != value))
                {
                    this.ValidateProperty("DescCargo", value);
                    this.RaiseDataMemberChanging("DescCargo");
                    this._DescCargo = value;
                    this.RaiseDataMemberChanged("DescCargo");
                }
            }
        }

        private string _Email;

        [DataMember(Name = "Email", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.EMAIL")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.ValidateProperty("Email", value);
                    this.RaiseDataMemberChanging("Email");
                    this._Email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }

        private string _Endereco;

        [DataMember(Name = "Endereco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.ENDERECO")]
        public string Endereco
        {
            get
            {
                return this._Endereco;
            }
            set
            {
                if ((this._Endereco != value))
                {
                    this.ValidateProperty("Endereco", value);
                    this.RaiseDataMemberChanging("Endereco");
                    this._Endereco = value;
                    this.RaiseDataMemberChanged("Endereco");
                }
            }
        }

        private string _Gerente;

        [DataMember(Name = "Gerente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.GERENTE")]
        public string Gerente
        {
            get
            {
                return this._Gerente;
            }
            set
            {
                if ((this._Gerente != value))
                {
                    this.ValidateProperty("Gerente", value);
                    this.RaiseDataMemberChanging("Gerente");
                    this._Gerente = value;
                    this.RaiseDataMemberChanged("Gerente");
                }
            }
        }

        private Nullable<int> _IdPerfil;

        [DataMember(Name = "IdPerfil", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.ID_PERFIL")]
        public Nullable<int> IdPerfil
        {
            get
            {
                return this._IdPerfil;
            }
            set
            {
                if ((this._IdPerfil != value))
                {
                    this.ValidateProperty("IdPerfil", value);
                    this.RaiseDataMemberChanging("IdPerfil");
                    this._IdPerfil = value;
                    this.RaiseDataMemberChanged("IdPerfil");
                }
            }
        }

        private Nullable<int> _IdVendedor;

        [DataMember(Name = "IdVendedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.ID_VENDEDOR")]
        public Nullable<int> IdVendedor
        {
            get
            {
                return this._IdVendedor;
            }
            set
            {
                if ((this._IdVendedor != value))
                {
                    this.ValidateProperty("IdVendedor", value);
                    this.RaiseDataMemberChanging("IdVendedor");
                    this._IdVendedor = value;
                    this.RaiseDataMemberChanged("IdVendedor");
                }
            }
        }

        private string _NomeVendedor;

        [DataMember(IsRequired = true, Name = "NomeVendedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.NOME_VENDEDOR")]
        public string NomeVendedor
        {
            get
            {
                return this._NomeVendedor;
            }
            set
            {
                if ((this._NomeVendedor != value))
                {
                    this.ValidateProperty("NomeVendedor", value);
                    this.RaiseDataMemberChanging("NomeVendedor");
                    this._NomeVendedor = value;
                    this.RaiseDataMemberChanged("NomeVendedor");
                }
            }
        }

        private bool _OperaCaixa;

        [DataMember(IsRequired = true, Name = "OperaCaixa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.OPERA_CAIXA")]
        public bool OperaCaixa
        {
            get
            {
                return this._OperaCaixa;
            }
            set
            {
                if ((this._OperaCaixa != value))
                {
                    this.ValidateProperty("OperaCaixa", value);
                    this.RaiseDataMemberChanging("OperaCaixa");
                    this._OperaCaixa = value;
                    this.RaiseDataMemberChanged("OperaCaixa");
                }
            }
        }

        private string _Rg;

        [DataMember(Name = "Rg", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.RG")]
        public string Rg
        {
            get
            {
                return this._Rg;
            }
            set
            {
                if ((this._Rg != value))
                {
                    this.ValidateProperty("Rg", value);
                    this.RaiseDataMemberChanging("Rg");
                    this._Rg = value;
                    this.RaiseDataMemberChanged("Rg");
                }
            }
        }

        private string _Telefone;

        [DataMember(Name = "Telefone", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.TELEFONE")]
        public string Telefone
        {
            get
            {
                return this._Telefone;
            }
            set
            {
                if ((this._Telefone != value))
                {
                    this.ValidateProperty("Telefone", value);
                    this.RaiseDataMemberChanging("Telefone");
                    this._Telefone = value;
                    this.RaiseDataMemberChanged("Telefone");
                }
            }
        }

        private string _Uf;

        [DataMember(Name = "Uf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.UF")]
        public string Uf
        {
            get
            {
                return this._Uf;
            }
            set
            {
                if ((this._Uf != value))
                {
                    this.ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");
                }
            }
        }

        private string _Vendedor;

        [DataMember(IsRequired = true, Name = "Vendedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.VENDEDOR")]
        public string Vendedor
        {
            get
            {
                return this._Vendedor;
            }
            set
            {
                if ((this._Vendedor != value))
                {
                    this.ValidateProperty("Vendedor", value);
                    this.RaiseDataMemberChanging("Vendedor");
                    this._Vendedor = value;
                    this.RaiseDataMemberChanged("Vendedor");
                }
            }
        }

        private string _VendedorApelido;

        [DataMember(IsRequired = true, Name = "VendedorApelido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.VENDEDOR_APELIDO")]
        public string VendedorApelido
        {
            get
            {
                return this._VendedorApelido;
            }
            set
            {
                if ((this._VendedorApelido != value))
                {
                    this.ValidateProperty("VendedorApelido", value);
                    this.RaiseDataMemberChanging("VendedorApelido");
                    this._VendedorApelido = value;
                    this.RaiseDataMemberChanged("VendedorApelido");
                }
            }
        }

        private bool _AcessoGerencial;

        [DataMember(IsRequired = true, Name = "AcessoGerencial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.ACESSO_GERENCIAL")]
        public bool AcessoGerencial
        {
            get
            {
                return this._AcessoGerencial;
            }
            set
            {
                if ((this._AcessoGerencial != value))
                {
                    this.ValidateProperty("AcessoGerencial", value);
                    this.RaiseDataMemberChanging("AcessoGerencial");
                    this._AcessoGerencial = value;
                    this.RaiseDataMemberChanged("AcessoGerencial");
                }
            }
        }

        private string _Senha;

        [DataMember(Name = "Senha", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string Senha
        {
            get
            {
                return this._Senha;
            }
            set
            {
                if ((this._Senha != value))
                {
                    this.ValidateProperty("Senha", value);
                    this.RaiseDataMemberChanging("Senha");
                    this._Senha = value;
                    this.RaiseDataMemberChanged("Senha");
                }
            }
        }

        private string _Empresa;

        [DataMember(Name = "Empresa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string Empresa
        {
            get
            {
                return this._Empresa;
            }
            set
            {
                if ((this._Empresa != value))
                {
                    this.ValidateProperty("Empresa", value);
                    this.RaiseDataMemberChanging("Empresa");
                    this._Empresa = value;
                    this.RaiseDataMemberChanged("Empresa");
                }
            }
        }

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            EdmEntityMetaData map = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_VENDEDORES").FirstOrDefault();
            if (map == null)
            {
                map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.POS9531.EDM.LOJA_VENDEDORES), QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES" };
                metaDataList.Add(map);
            }
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cep", Target = "CEP", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Checksum", Target = "CHECKSUM", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cidade", Target = "CIDADE", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Comissao", Target = "COMISSAO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ComissaoClienteAusente", Target = "COMISSAO_CLIENTE_AUSENTE", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Complemento", Target = "COMPLEMENTO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cpf", Target = "CPF", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataAtivacao", Target = "DATA_ATIVACAO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataDesativacao", Target = "DATA_DESATIVACAO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescCargo", Target = "DESC_CARGO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Email", Target = "EMAIL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Endereco", Target = "ENDERECO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Gerente", Target = "GERENTE", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdPerfil", Target = "ID_PERFIL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdVendedor", Target = "ID_VENDEDOR", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeVendedor", Target = "NOME_VENDEDOR", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "OperaCaixa", Target = "OPERA_CAIXA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Rg", Target = "RG", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Telefone", Target = "TELEFONE", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Uf", Target = "UF", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Vendedor", Target = "VENDEDOR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "VendedorApelido", Target = "VENDEDOR_APELIDO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AcessoGerencial", Target = "ACESSO_GERENCIAL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            return metaDataList;
        }
    }
}

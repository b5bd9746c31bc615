/*
 * Describes a retail customer as an Entity Framework entity. Its columns are written with table
 * prefixes, mostly CLIENTES_VAREJO and one FILIAIS, and its property names often differ from the
 * column names. The static query entry points do not query the context. GetQuery forwards to
 * GetQueryByParam, which hands the context, predicate and parameters to GetCustomQuery in the
 * other part of this partial class, where the records come from an HTTP service.
 * RefreshComposedKeys is the hook GetCustomQuery calls after filling each record.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Migrations;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.Data.Entity.Infrastructure;
using System.Data.Common;
using Beltaro.MobService.Model;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Beltaro.POSConector.BM
{
    using System;
    using Beltaro.Tools;


    [Table("POS_CLIENTE", Schema = "dbo")]
    public partial class POS_CLIENTE
    {

        /// <summary>
        /// GetCustomQuery calls this after every field of a record is set, so code added here sees
        /// complete values; with an empty body the call has no effect.
        /// </summary>
        public void RefreshComposedKeys()
        {
        }
        
        /// <summary>
        /// Forwards an empty predicate and an empty parameter array.
        /// </summary>
        public static System.Linq.IQueryable<POS_CLIENTE> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx, "");
        }
        
        public static System.Linq.IQueryable<POS_CLIENTE> GetQueryByParam(DbContext ctx, String predicate, params ObjectParameter[] parameters)
        {
            // The as cast yields null rather than throwing when ctx is not a ConectorPOS, and that
            // null is what GetCustomQuery then receives.
            return GetCustomQuery(ctx as ConectorPOS, predicate, parameters);
        }

        
        /// <summary>
        /// Column names carry the table prefix, so renaming a property does not change which column
        /// it maps to. ID_CRM_PFJ is nullable, and GetCustomQuery always leaves it null.
        /// </summary>
        [Column("CLIENTES_VAREJO.ID_CRM_PFJ", Order=0)]
        [PrecisionAttribute(10)]
        public Nullable<int> ID_CRM_PFJ
        {
            get;
            set;
        }

        /// <summary>
        /// CODIGO_PFJ is the only key and maps to the CODIGO_CLIENTE column. DatabaseGenerated None
        /// means the value comes from the caller or the service, not the database.
        /// </summary>
        [Key]
        [Column("CLIENTES_VAREJO.CODIGO_CLIENTE", Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        
        [Required(AllowEmptyStrings=true)]
        [MaxLength(14)]
        public System.String CODIGO_PFJ
        {
            get;
            set;
        }
              
        /// <summary>
        /// Property and column names differ here and in several later members (CPF_CGC as CNPJ_CPF,
        /// ENDERECO as LOGRADOURO, CARTAO_AFINIDADE as CARTAO_FIDELIDADE, SEM_CREDITO as
        /// CLIENTE_BLOQUEADO), so search by the Column attribute when tracing a database column.
        /// </summary>
        [Column("CLIENTES_VAREJO.CLIENTE_VAREJO", Order=2)]
        
        [Required(AllowEmptyStrings=true)]
        [MaxLength(40)]
        public System.String NOME_CLIENTE
        {
            get;
            set;
        }

        [Column("CLIENTES_VAREJO.RG_IE", Order=3)]
        [MaxLength(19)]
        public System.String RG_IE
        {
            get;
            set;
        }

        
        [Column("CLIENTES_VAREJO.CPF_CGC", Order=4)]
        
                    
        [MaxLength(19)]
        public System.String CNPJ_CPF
        {
            get;
            set;
        }

        
        /// <summary>
        /// This is a non-nullable bool marked Required. GetCustomQuery sets it to false for every
        /// record rather than reading it from the response.
        /// </summary>
        [Column("CLIENTES_VAREJO.PF_PJ", Order=5)]
        
        [Required]
        [PrecisionAttribute(1)]
        public bool PF_PJ
        {
            get;
            set;
        }

        
        [Column("CLIENTES_VAREJO.ENDERECO", Order=6)]
        
                    
        [MaxLength(90)]
        public System.String LOGRADOURO
        {
            get;
            set;
        }

        
        [Column("CLIENTES_VAREJO.COMPLEMENTO", Order=7)]
        
                    
        [MaxLength(20)]
        public System.String COMPLEMENTO
        {
            get;
            set;
        }

        
        [Column("CLIENTES_VAREJO.NUMERO", Order=8)]
        
                    
        [MaxLength(10)]
        public System.String NUMERO
        {
            get;
            set;
        }

        
        [Column("CLIENTES_VAREJO.BAIRRO", Order=9)]
        
                    
        [MaxLength(35)]
        public System.String BAIRRO
        {
            get;
            set;
        }

        
        [Column("CLIENTES_VAREJO.CIDADE", Order=10)]
        
                    
        [MaxLength(35)]
        public System.String CIDADE
        {
            get;
            set;
        }

        
        [Column("CLIENTES_VAREJO.UF", Order=11)]
        
                    
        [MaxLength(2)]
        public System.String UF
        {
            get;
            set;
        }

        
        [Column("CLIENTES_VAREJO.PAIS", Order=12)]
        
                    
        [MaxLength(35)]
        public System.String PAIS
        {
            get;
            set;
        }

        
        [Column("CLIENTES_VAREJO.CEP", Order=13)]
        
                    
        [MaxLength(9)]
        public System.String CEP
        {
            get;
            set;
        }

        
        [Column("CLIENTES_VAREJO.ANIVERSARIO", Order=14)]
        
        [PrecisionAttribute(23)]
        [ScaleAttribute(3)]
        public Nullable<System.DateTime> DATA_NASCIMENTO
        {
            get;
            set;
        }

        
        [Column("CLIENTES_VAREJO.CARTAO_AFINIDADE", Order=15)]
        
                    
        [MaxLength(25)]
        public System.String CARTAO_FIDELIDADE
        {
            get;
            set;
        }

        
        [Column("CLIENTES_VAREJO.EMAIL", Order=16)]
        
                    
        [MaxLength(100)]
        public System.String EMAIL
        {
            get;
            set;
        }

        
        /// <summary>
        /// Unlike DATA_NASCIMENTO this is non-nullable, so every record carries a value;
        /// GetCustomQuery reads it from the DataCadastro field.
        /// </summary>
        [Column("CLIENTES_VAREJO.CADASTRAMENTO", Order=17)]
        
        [Required]
        [PrecisionAttribute(23)]
        [ScaleAttribute(3)]
        public System.DateTime DATA_CADASTRO
        {
            get;
            set;
        }

        
        [Column("CLIENTES_VAREJO.TELEFONE", Order=18)]
        
                    
        [MaxLength(10)]
        public System.String TELEFONE
        {
            get;
            set;
        }

        
        [Column("CLIENTES_VAREJO.TIPO_TELEFONE", Order=19)]
        
                    
        [MaxLength(1)]
        public System.String TIPO_TELEFONE
        {
            get;
            set;
        }

        
        /// <summary>
        /// OBS is the only string property without MaxLength, so no length limit applies to it
        /// during validation.
        /// </summary>
        [Column("CLIENTES_VAREJO.OBS", Order=20)]
        
                    
        public System.String OBS
        {
            get;
            set;
        }

        
        [Column("CLIENTES_VAREJO.SEXO", Order=21)]
        
                    
        [MaxLength(1)]
        public System.String LX_SEXO
        {
            get;
            set;
        }

        
        [Column("CLIENTES_VAREJO.SEM_CREDITO", Order=22)]
        
        [Required]
        [PrecisionAttribute(1)]
        public bool CLIENTE_BLOQUEADO
        {
            get;
            set;
        }

        
        [Column("CLIENTES_VAREJO.TIPO_LOGRADOURO", Order=23)]
        
                    
        [MaxLength(10)]
        public System.String TIPO_LOGRADOURO
        {
            get;
            set;
        }

        
        [Column("CLIENTES_VAREJO.CELULAR", Order=24)]
        
                    
        [MaxLength(10)]
        public System.String CELULAR
        {
            get;
            set;
        }

        /// <summary>
        /// Required with empty strings allowed, which lets the fixed empty value that
        /// GetCustomQuery gives TIPO_VAREJO pass validation; LOJA below follows the same rule.
        /// </summary>
        [Column("CLIENTES_VAREJO.TIPO_VAREJO", Order=25)]        
        [Required(AllowEmptyStrings=true)]
        [MaxLength(25)]
        public System.String TIPO_VAREJO
        {
            get;
            set;
        }

        [Column("CLIENTES_VAREJO.FILIAL", Order=26)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(25)]
        public System.String LOJA
        {
            get;
            set;
        }

        /// <summary>
        /// This is the only property mapped to a FILIAIS column rather than CLIENTES_VAREJO, and
        /// the only one carrying a publication lookup descriptor; GetCustomQuery fills it with an
        /// empty string.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo="string#COD_FILIAL#false##6:0###1#true#::FILIAIS##false#false##FILIAIS#Beltaro.POSConector.BM#IQueryable#")]
        [Column("FILIAIS.COD_FILIAL", Order=27)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(6)]
        public System.String COD_LOJA
        {
            get;
            set;
        }
    }
    
   
    /// <summary>
    /// The constructor is empty and adds no fluent mapping, so the attributes define the whole
    /// mapping.
    /// </summary>
    public class POS_CLIENTEConfiguration : EntityTypeConfiguration<POS_CLIENTE>
    {
        public POS_CLIENTEConfiguration()
        {
        }
    }
}

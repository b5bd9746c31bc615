/*
 * Defines two unrelated table records: LojaIntermediadorVenda is an unattributed set of an Id and
 * strings, while LojaProcessosSP pins ten columns with explicit order and SQL types.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.MobService.Model
{
    public class LojaIntermediadorVenda
    {
        public int Id { get; set; }
        public string IdCad { get; set; }
        public string Cnpj { get; set; }
        public string Intermediador { get; set; }
    }

    public class LojaProcessosSP
    {
        [Column(Order = 1, TypeName = "CHAR")]
        public string CODIGO_FILIAL { get; set; }

        /// <summary>
        /// ID is generated by the database as an identity, so a value set before insert is not
        /// stored; the generated one is read back after saving.
        /// </summary>
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Column(Order = 2, TypeName = "INT")]
        public int ID { get; set; }

        [Column(Order = 3, TypeName = "DATETIME")]
        public DateTime DATA_ATUALIZACAO { get; set; }

        [Column(Order = 4, TypeName = "VARCHAR")]
        public string APLICACAO { get; set; }

        /// <summary>
        /// STATUS, BUILD and HOTFIX are TINYINT bytes holding 0 to 255 and VERSAO is a SMALLINT
        /// short, so larger values do not fit these properties.
        /// </summary>
        [Column(Order = 5, TypeName = "TINYINT")]
        public byte STATUS { get; set; }

        [Column(Order = 6, TypeName = "VARCHAR")]
        public string USUARIO { get; set; }

        [Column(Order = 7, TypeName = "SMALLINT")]
        public short VERSAO { get; set; }

        [Column(Order = 8, TypeName = "TINYINT")]
        public byte BUILD { get; set; }

        [Column(Order = 9, TypeName = "DATETIME")]
        public DateTime DATA_PARA_TRANSFERENCIA { get; set; }

        [Column(Order = 10, TypeName = "TINYINT")]
        public byte HOTFIX { get; set; }
    }
}

/*
 * Document number and type, both marked Required for data-annotation validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.OMS.Model.DTO
{
    public class Document
    {
        [Required]
        public string Number { get; set; }

        [Required]
        public string Type { get; set; }
    }

}

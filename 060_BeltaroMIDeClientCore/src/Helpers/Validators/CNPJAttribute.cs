/*
 * A data-annotation attribute that passes a value only when Validation.IsCnpj approves it,
 * otherwise returning "CNPJ inválido!".
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.MID6601.BO.Classes;
using Validation = Beltaro.Business.Tools.Validation;

namespace Beltaro.MIDe.Client.Core.Helpers.Validators
{
	public class CNPJAttribute : ValidationAttribute
	{
		protected override ValidationResult IsValid(object value, ValidationContext validationContext)
		{
			// Any value that is not a string becomes null through the as cast before IsCnpj sees
			// it.
			if (new Validation().IsCnpj(value as string))
				return ValidationResult.Success;
			else
				return new ValidationResult("CNPJ inválido!");
		}
	}
}

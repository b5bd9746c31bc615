using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Resources.Localization;
using Beltaro.MID6601.EDM;
using Beltaro.Business.Tools;	

namespace  Beltaro.MID6601.BO.MidCadastroLogoDS
{
   public partial class MidCadastroLogo
   {
/// <summary>
/// ERRO_BLOB_COMBINE_INVALIDO
/// </summary>
      [CustomValidation(typeof(MidCadastroLogo), Constantes.OnOperationFailed)]
      [BeltaroSystem(BeltaroSystemIds.MID_TOOLS)]
      static partial void ValidaCombineInvalido(MidCadastroLogo entity, BeltaroOperationContext context);
/// <summary>
/// ERRO_QUALIDADE_NAOPERMITIDA
/// </summary>
      [CustomValidation(typeof(MidCadastroLogo), Constantes.OnOperationFailed)]
      [BeltaroSystem(BeltaroSystemIds.MID_TOOLS)]
      static partial void ERRO_QUALIDADE_NAOPERMITIDA(MidCadastroLogo entity, BeltaroOperationContext context);
/// <summary>
/// ERRO_PADRAO_NAOPERMITIDO
/// </summary>
      [CustomValidation(typeof(MidCadastroLogo), Constantes.OnOperationFailed)]
      [BeltaroSystem(BeltaroSystemIds.MID_TOOLS)]
      static partial void ERRO_PADRAO_NAOPERMITIDO(MidCadastroLogo entity, BeltaroOperationContext context);
/// <summary>
/// ERRO_PESSOA_JURIDICA
/// </summary>
      [CustomValidation(typeof(MidCadastroLogo), Constantes.OnOperationFailed)]
      [BeltaroSystem(BeltaroSystemIds.MID_TOOLS)]
      static partial void ERRO_PESSOA_JURIDICA(MidCadastroLogo entity, BeltaroOperationContext context);
   }
}

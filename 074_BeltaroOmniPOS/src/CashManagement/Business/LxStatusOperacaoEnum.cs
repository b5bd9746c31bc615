/*
 * Lists the store-level operation states; SemStatus is zero, the default.
 */
namespace Beltaro.OmniPOS.CashManagement.Business
{
	public enum LxStatusOperacaoEnum
	{
		SemStatus,
		LojaAberta,
		LojaFechada,
		LojaEmFechamento,
        MovimentoIntegrado,
	}
}

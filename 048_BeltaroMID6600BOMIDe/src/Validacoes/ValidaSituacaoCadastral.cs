using System.Collections.Generic;

namespace Beltaro.MID6600.BO.MIDe.Validacoes
{
    /// <summary>
    /// Composite rule: it is itself a rule and runs every added rule in insertion order.
    /// </summary>
    public class ValidaSituacaoCadastral : IRegraSituacaoCadastral
    {
        IList<IRegraSituacaoCadastral> listaRegrasValidacoesCadastrais = new List<IRegraSituacaoCadastral>();

        public void AdicionaRegra(IRegraSituacaoCadastral regra)
        {
            listaRegrasValidacoesCadastrais.Add(regra);
        }

        public void Valida()
        {
            // Aqui, a cada elemento da lista, chama o Valida (específico de cada elemento)
            foreach (IRegraSituacaoCadastral item in listaRegrasValidacoesCadastrais)
            {
                // The first rule that throws stops the remaining ones; an empty list validates
                // nothing.
                item.Valida();
            }
        }

    }
}

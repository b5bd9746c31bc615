/*
 * Document type names, such as CPF, CNPJ or PASSPORT.
 */
namespace Beltaro.CRMBonus.Model
{
    public enum TypeDocuments
    {
        CPF,
        RG,
        CNH,
        CNPJ,
        PASSPORT
    }
}

namespace Beltaro.Security
{
    /// <summary>
    /// The sign-in's refusals, each with the code and message the portal is answered with ("code - message").
    /// </summary>
    public static class ErrorConstants
    {
        public class Error
        {
            public Error(int code, string message)
            {
                Code = code;
                Message = message;
            }

            public int Code { get; private set; }

            public string Message { get; private set; }
        }

        public static readonly Error _LoginInvalidParameters = new Error(1, "Parâmetros de autenticação inválidos.");
        public static readonly Error _UserBadNameOrPassword = new Error(2, "Usuário ou senha inválidos.");
        public static readonly Error _UserNotFound = new Error(3, "Usuário não encontrado.");
        public static readonly Error _UserNotActive = new Error(4, "Usuário inativo.");
        public static readonly Error _UserLoginExpired = new Error(5, "Acesso do usuário fora da vigência.");
    }
}

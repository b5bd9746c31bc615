// Stand-in for the central's sign-in service, which no part of the tree holds. The MIDe Client Core (060) signs in
// at its central's address in two steps (083's UtilCommon and Comunicacao, 096's HttpClientEvo): GET
// services/GetPublicKey, a JSON whose first property, publicKey, is an RSA public key (PKCS#1, Base64); then POST
// auth/authentication, a JSON whose one property holds its credentials ({UserName, Password}) encrypted under that
// key (OAEP-SHA256, Base64), answered by AuthenticateJsonResult, the {Key, Value} pairs 1 to 4 (company, token, user,
// access group) that it sends as headers afterwards. This answers both steps with a key made at its start and hands
// the credentials on to the central MIDe API's own sign-in (130, api/MIDWebApi/AutenticacaoCriptografada, the
// password encrypted as that route takes it), so the headers are the central's; every other request goes on to the
// central unchanged, those under client/ to the client-configuration API (131) that the client reaches at the same
// address. Settings: Central (the central API's address), ClientConfiguration (131's address), ApplicationId (the
// MIDe application at the central), and ASP.NET Core's urls for where it listens.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Beltaro.MID6601.BO.Classes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace CentralSignIn
{
    public static class Program
    {
        public static void Main(string[] args) => Build(args).Run();

        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Services.AddHttpForwarder();
            var app = builder.Build();
            var central = app.Configuration["Central"] ?? throw new ArgumentException("Central: the central API's address");
            var applicationId = app.Configuration["ApplicationId"] ?? "";
            var rsa = RSA.Create(2048);
            var centralClient = new HttpClient { BaseAddress = new Uri(central) };

            app.MapGet("services/getpublickey", () => Results.Json(new Dictionary<string, string> { { "publicKey", Convert.ToBase64String(rsa.ExportRSAPublicKey()) } }));
            app.MapPost("auth/authentication", (HttpRequest request) => SignIn(request, rsa, centralClient, applicationId));
            app.MapForwarder("client/{**path}", app.Configuration["ClientConfiguration"] ?? central);
            app.MapForwarder("{**path}", central);
            return app;
        }

        static async Task<IResult> SignIn(HttpRequest request, RSA rsa, HttpClient central, string applicationId)
        {
            string userName, password;
            try
            {
                using var payload = await JsonDocument.ParseAsync(request.Body);
                var keys = Convert.FromBase64String(payload.RootElement.EnumerateObject().First().Value.GetString());
                using var credentials = JsonDocument.Parse(rsa.Decrypt(keys, RSAEncryptionPadding.OaepSHA256));
                var fields = credentials.RootElement.EnumerateObject().ToDictionary(f => f.Name, f => f.Value.GetString(), StringComparer.OrdinalIgnoreCase);
                userName = fields["UserName"];
                password = fields["Password"];
            }
            catch (Exception e) when (e is JsonException || e is FormatException || e is CryptographicException || e is InvalidOperationException || e is KeyNotFoundException)
            {
                // not encrypted under this start's key: the client fetches the key again
                return Results.Text("Invalid authentication payload: " + e.Message, statusCode: StatusCodes.Status401Unauthorized);
            }

            using var answer = await central.GetAsync("api/MIDWebApi/AutenticacaoCriptografada?userName=" + Uri.EscapeDataString(userName)
                + "&password=" + Uri.EscapeDataString(Criptografia.Criptografa(password)) + "&applicationId=" + Uri.EscapeDataString(applicationId)
                + "&address=auth/authentication");
            var body = await answer.Content.ReadAsStringAsync();
            if (!answer.IsSuccessStatusCode)
                return Results.Text(body, "application/json", Encoding.UTF8, (int)answer.StatusCode);
            var pairs = JsonSerializer.Deserialize<Dictionary<int, string>>(body).Select(p => new { Key = p.Key, Value = p.Value });
            return Results.Json(new { AuthenticateJsonResult = pairs }, new JsonSerializerOptions());
        }
    }
}

/*
 * Startup extension methods that change process-wide state (the ClientParameters flag and the
 * PathExtensions directory properties) or add the developer exception page. Each one returns the
 * same builder so the calls can be chained.
 */
using Beltaro.MIDe.Client.Core.Tools.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;

namespace Beltaro.MIDe.Client.Core.Extensions
{
    public static class ApplicationBuilderExtensions
    {
        public static IApplicationBuilder ConfigureClientParameters(this IApplicationBuilder app)
        {
            // Sets the ClientParameters initialization flag to true and adds no middleware to the
            // pipeline.
            ClientParameters.SetInitializationState(true);
            return app;
        }

        public static IApplicationBuilder DevelopmentSettings(this IApplicationBuilder app, IWebHostEnvironment env)
        {
            if (env.IsDevelopment())
            {
                // Added only in the Development environment, so this method shows detailed error
                // pages nowhere else.
                app.UseDeveloperExceptionPage();
            }
            return app;
        }

        /// <summary>
        /// Força a inicialização da propriedade estatica do PathExtensions
        /// </summary>
        public static IApplicationBuilder InitializePathExtensions(this IApplicationBuilder app)
        {
            // Each read touches a static property of PathExtensions.AppDirectories. The values are
            // discarded; only the first access matters.
            string force1 = PathExtensions.AppDirectories.Log;
            string force2 = PathExtensions.AppDirectories.ValidateSchema;
            string force3 = PathExtensions.AppDirectories.Crash;
            string force4 = PathExtensions.AppDirectories.DataBase;
            var force5 = PathExtensions.AppDirectories.Settings;
            return app;
        }
    }
}

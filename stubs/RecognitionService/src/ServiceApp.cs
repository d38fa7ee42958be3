// Stand-in for the recognition/content cloud service: host, signature check and reply envelope.
using System;
using System.IO;
using DraneTix.WebService;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace RecognitionService
{
    /// <summary>
    /// Builds the service: one WebApplication on http://127.0.0.1:port (0 picks a free port, read it
    /// back from Urls after StartAsync) answering from a ServiceData loaded from dataDir.
    /// </summary>
    public static class ServiceApp
    {
        public static WebApplication Build(int port, string dataDir)
        {
            var data = new ServiceData(dataDir ?? Path.Combine(AppContext.BaseDirectory, "data"));
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.UseUrls("http://127.0.0.1:" + port);
            builder.Services.AddSingleton(data);
            var app = builder.Build();

            // Route groups, one file each; add a line here for a new group.
            RecoRoutes.Map(app, data);
            PageRoutes.Map(app, data);
            CommonsRoutes.Map(app, data);
            SdkRoutes.Map(app, data);

            return app;
        }

        /// <summary>
        /// Answers 401 unless the request carries the Date and Authorization headers that the
        /// client's Request adds (the signature itself is not checked).
        /// </summary>
        public static TBuilder RequireSignature<TBuilder>(this TBuilder builder) where TBuilder : IEndpointConventionBuilder
        {
            return builder.AddEndpointFilter(async (context, next) =>
            {
                var headers = context.HttpContext.Request.Headers;
                if (string.IsNullOrEmpty(headers.Date) || string.IsNullOrEmpty(headers.Authorization))
                    return Results.Content(new Response(new OperationResult(false, 401, "Missing Date or Authorization header"), null).ToString(), "application/json", null, 401);
                return await next(context);
            });
        }

        /// <summary>The Response envelope with success and the given data.</summary>
        public static IResult Ok(object data)
        {
            return Results.Content(new Response(new OperationResult(true, 200, null), data).ToString(), "application/json");
        }

        /// <summary>The Response envelope with success false and a message, sent with status 200.</summary>
        public static IResult Fail(int code, string message)
        {
            return Results.Content(new Response(new OperationResult(false, code, message), null).ToString(), "application/json");
        }
    }
}

using System;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using RecognitionService;

namespace DalleVan.Tests
{
    /// <summary>
    /// The service stand-in, started once in this process on a free 127.0.0.1 port at first use
    /// and shared by every test. BaseUri has no trailing slash, e.g. http://127.0.0.1:41234.
    /// </summary>
    public static class ServiceFixture
    {
        private static readonly Lazy<WebApplication> _app = new Lazy<WebApplication>(() =>
        {
            var app = ServiceApp.Build(0, null);
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        });

        public static string BaseUri => _app.Value.Urls.First().TrimEnd('/');

        /// <summary>The service's data: its seed and what clients posted.</summary>
        public static ServiceData Data => _app.Value.Services.GetRequiredService<ServiceData>();
    }
}

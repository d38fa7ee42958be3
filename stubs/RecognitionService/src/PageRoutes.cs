// Stand-in for the recognition/content cloud service: the pages start-up fetches and the files contents point at.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.StaticFiles;

namespace RecognitionService
{
    internal static class PageRoutes
    {
        public static void Map(WebApplication app, ServiceData data)
        {
            // viewer-app/credits.aspx and info-trial-4-business.aspx: data/pages/<name>.html
            app.MapGet("/viewer-app/{name}.aspx", (string name) =>
            {
                var page = data.ReadFile("pages/" + name + ".html");
                return page == null ? Results.NotFound() : Results.Bytes(page, "text/html; charset=utf-8");
            });

            // Posted files first, then data/files/.
            var types = new FileExtensionContentTypeProvider();
            app.MapGet("/files/{**path}", (string path) =>
            {
                byte[] file;
                lock (data.Sync)
                    data.Uploads.TryGetValue(path, out file);
                file = file ?? data.ReadFile("files/" + path);
                if (file == null)
                    return Results.NotFound();
                string type;
                return Results.Bytes(file, types.TryGetContentType(path, out type) ? type : "application/octet-stream");
            });
        }
    }
}

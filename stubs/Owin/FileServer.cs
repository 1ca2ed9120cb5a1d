// Stand-in for OWIN's static file server (Microsoft.Owin.StaticFiles, Microsoft.Owin.FileSystems):
// serves the files of a folder, a folder's default page or its listing, and passes on the rest.
namespace Microsoft.Owin.FileSystems
{
    using System;
    using System.IO;

    public interface IFileSystem
    {
        /// <summary>
        /// Finds the file or folder at the request path; false when there is none.
        /// </summary>
        bool TryGetFileInfo(string subpath, out FileSystemInfo fileInfo);
    }

    public class PhysicalFileSystem : IFileSystem
    {
        private readonly string root;

        public PhysicalFileSystem(string root)
        {
            // Paths written with Windows separators name the same folders here.
            this.root = Path.GetFullPath(root.Replace('\\', Path.DirectorySeparatorChar));
        }

        public bool TryGetFileInfo(string subpath, out FileSystemInfo fileInfo)
        {
            var fullPath = Path.GetFullPath(Path.Combine(this.root, subpath.TrimStart('/').Replace('/', Path.DirectorySeparatorChar)));
            fileInfo = null;
            if (!fullPath.StartsWith(this.root, StringComparison.Ordinal))
            {
                return false;
            }

            if (File.Exists(fullPath))
            {
                fileInfo = new FileInfo(fullPath);
            }
            else if (Directory.Exists(fullPath))
            {
                fileInfo = new DirectoryInfo(fullPath);
            }

            return fileInfo != null;
        }
    }
}

namespace Microsoft.Owin.StaticFiles
{
    using Microsoft.Owin.FileSystems;

    public class StaticFileOptions
    {
        /// <summary>
        /// Serve files whose extension has no known content type, as application/octet-stream.
        /// </summary>
        public bool ServeUnknownFileTypes { get; set; }
    }

    public class FileServerOptions
    {
        public IFileSystem FileSystem { get; set; }

        public bool EnableDirectoryBrowsing { get; set; }

        public StaticFileOptions StaticFileOptions { get; } = new StaticFileOptions();
    }
}

namespace Owin
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using Microsoft.Owin.StaticFiles;

    public static class FileServerExtensions
    {
        private static readonly string[] DefaultFileNames = { "default.htm", "default.html", "index.htm", "index.html" };

        /// <summary>
        /// Only these extensions get a content type here, whereas OWIN's
        /// FileExtensionContentTypeProvider maps several hundred; any other file is passed to the
        /// next middleware unless ServeUnknownFileTypes is set.
        /// </summary>
        private static readonly Dictionary<string, string> ContentTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { ".htm", "text/html" },
            { ".html", "text/html" },
            { ".css", "text/css" },
            { ".js", "application/javascript" },
            { ".json", "application/json" },
            { ".map", "application/json" },
            { ".txt", "text/plain" },
            { ".xml", "text/xml" },
            { ".png", "image/png" },
            { ".jpg", "image/jpeg" },
            { ".jpeg", "image/jpeg" },
            { ".gif", "image/gif" },
            { ".svg", "image/svg+xml" },
            { ".ico", "image/x-icon" },
            { ".woff", "font/woff" },
            { ".woff2", "font/woff2" },
            { ".ttf", "font/ttf" }
        };

        public static IAppBuilder UseFileServer(this IAppBuilder app, FileServerOptions options)
        {
            return app.Use(async (context, next) =>
            {
                var request = context.Request;
                var path = Uri.UnescapeDataString(request.Url.AbsolutePath);
                if ((request.HttpMethod != "GET" && request.HttpMethod != "HEAD")
                    || options.FileSystem == null
                    || !options.FileSystem.TryGetFileInfo(path, out var info))
                {
                    await next();
                    return;
                }

                var file = info as FileInfo;
                if (info is DirectoryInfo directory)
                {
                    if (!path.EndsWith("/"))
                    {
                        // HttpListenerResponse.Redirect answers with 302 here, whereas OWIN's
                        // default-files middleware adds the slash with a 301 redirect.
                        context.Response.Redirect(request.Url.AbsolutePath + "/" + request.Url.Query);
                        return;
                    }

                    file = DefaultFileNames.Select(n => new FileInfo(Path.Combine(directory.FullName, n))).FirstOrDefault(f => f.Exists);
                    if (file == null)
                    {
                        if (options.EnableDirectoryBrowsing)
                        {
                            Write(context, "text/html", Encoding.UTF8.GetBytes(Listing(path, directory)));
                        }
                        else
                        {
                            await next();
                        }

                        return;
                    }
                }

                if (!ContentTypes.TryGetValue(file.Extension, out var contentType))
                {
                    if (!options.StaticFileOptions.ServeUnknownFileTypes)
                    {
                        await next();
                        return;
                    }

                    contentType = "application/octet-stream";
                }

                Write(context, contentType, File.ReadAllBytes(file.FullName));
            });
        }

        /// <summary>
        /// Sends the whole file every time, with no ETag, Last-Modified or range handling, whereas
        /// OWIN's static file middleware answers conditional requests with 304 and range requests
        /// with 206.
        /// </summary>
        private static void Write(HttpListenerContext context, string contentType, byte[] body)
        {
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            if (context.Request.HttpMethod != "HEAD")
            {
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
        }

        /// <summary>
        /// Lists names only, whereas OWIN's HTML directory formatter also shows each entry's size
        /// and last modified time in a table.
        /// </summary>
        private static string Listing(string path, DirectoryInfo directory)
        {
            var html = new StringBuilder();
            html.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Index of ")
                .Append(WebUtility.HtmlEncode(path)).Append("</title></head><body><h1>Index of ")
                .Append(WebUtility.HtmlEncode(path)).Append("</h1><ul>");
            foreach (var entry in directory.GetFileSystemInfos().OrderBy(e => e.Name))
            {
                var name = entry.Name + (entry is DirectoryInfo ? "/" : string.Empty);
                html.Append("<li><a href=\"").Append(Uri.EscapeDataString(entry.Name)).Append(entry is DirectoryInfo ? "/" : string.Empty)
                    .Append("\">").Append(WebUtility.HtmlEncode(name)).Append("</a></li>");
            }

            return html.Append("</ul></body></html>").ToString();
        }
    }
}

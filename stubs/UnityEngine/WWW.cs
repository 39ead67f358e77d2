// Stands in for UnityEngine.WWW and WWWForm: a real HTTP GET or POST (form), or a read of a file:// or local
// path, run in the background; a coroutine can wait on it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient s_http = new HttpClient();
        readonly Task m_task;
        volatile bool m_done;
        byte[] m_bytes = Array.Empty<byte>();
        string m_error;
        AssetBundle m_bundle;
        Texture2D m_texture;

        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            m_task = Task.Run(async () =>
            {
                try
                {
                    if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                    {
                        var req = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
                        if (postData != null) req.Content = new ByteArrayContent(postData);
                        foreach (var h in headers ?? new Dictionary<string, string>())
                            if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value)) req.Content?.Headers.TryAddWithoutValidation(h.Key, h.Value);
                        using var res = await s_http.SendAsync(req);
                        m_bytes = await res.Content.ReadAsByteArrayAsync();
                        if (!res.IsSuccessStatusCode) m_error = (int)res.StatusCode + " " + res.ReasonPhrase;
                    }
                    else m_bytes = await File.ReadAllBytesAsync(LocalPath(url));
                }
                catch (Exception e) { m_error = e.InnerException?.Message ?? e.Message; }
                finally { m_done = true; }
            });
        }

        static string LocalPath(string url)
        {
            if (!url.StartsWith("file:", StringComparison.OrdinalIgnoreCase)) return url;
            var p = Uri.UnescapeDataString(url.Substring(5));
            while (p.StartsWith("//")) p = p.Substring(1);
            return p.Length > 2 && p[0] == '/' && p[2] == ':' ? p.Substring(1) : p;
        }

        public string url { get; }
        public bool isDone => m_done;
        public override bool keepWaiting => !m_done;
        /// <summary>
        /// Unlike Unity, which reports the download's progress between 0 and 1, this gives only 0
        /// until the request ends and then 1.
        /// </summary>
        public float progress => m_done ? 1f : 0f;
        public string error { get { m_task.Wait(); return m_error; } }
        public byte[] bytes { get { m_task.Wait(); return m_bytes; } }
        public string text => new UTF8Encoding(false).GetString(bytes).TrimStart('\uFEFF');
        public AssetBundle assetBundle => m_bundle ??= error == null ? AssetBundle.Open(url) : null;
        /// <summary>
        /// Unlike Unity, which decodes the downloaded image, this ignores the bytes and gives a
        /// placeholder Texture2D named after the URL's file name.
        /// </summary>
        public Texture2D texture => m_texture ??= (Texture2D)Placeholder.For(typeof(Texture2D), Path.GetFileNameWithoutExtension(url), null);
        /// <summary>
        /// Unlike Unity, where Dispose aborts the download, this does nothing and the background
        /// request keeps running.
        /// </summary>
        public void Dispose() { }
    }

    public class WWWForm
    {
        readonly List<string> m_fields = new List<string>();
        public void AddField(string fieldName, string value) => m_fields.Add(Uri.EscapeDataString(fieldName) + "=" + Uri.EscapeDataString(value ?? ""));
        public void AddField(string fieldName, int i) => AddField(fieldName, i.ToString());
        public byte[] data => Encoding.UTF8.GetBytes(string.Join("&", m_fields));
        public Dictionary<string, string> headers => new Dictionary<string, string> { ["Content-Type"] = "application/x-www-form-urlencoded" };
    }
}

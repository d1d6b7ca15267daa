/*
 * Downloads files from a content URL (DROPBOX_CONTENT_URL, or a fixed default) and passes their
 * bytes to a callback. The constructor sets one OAuth header on the shared HttpClient, so every
 * GetFile request carries it.
 */
using System;
using System.Net.Http;

namespace DradeVan.Net.Dropbox
{
    /// <summary>
    /// Reads files from the user's Dropbox, signing requests with OAuth 1.0 PLAINTEXT.
    /// </summary>
    public class DropboxClient
    {
        private readonly HttpClient http = new HttpClient();
        private readonly string contentUrl = Environment.GetEnvironmentVariable("DROPBOX_CONTENT_URL")
            ?? "https://api-content.dropbox.com/1/files/dropbox/";

        public DropboxClient(string appKey, string appSecret, string accessToken, string accessTokenSecret)
        {
            // The PLAINTEXT signature is both secrets joined by "&". For example, secrets "a" and
            // "b" give oauth_signature="a&b".
            http.DefaultRequestHeaders.TryAddWithoutValidation("Authorization",
                $"OAuth oauth_signature_method=\"PLAINTEXT\", oauth_consumer_key=\"{appKey}\", "
                + $"oauth_token=\"{accessToken}\", oauth_signature=\"{appSecret}&{accessTokenSecret}\"");
        }

        public void GetFile(string path, Action<byte[]> callback)
        {
            // Blocks until the download ends, and the path is appended unescaped. A failed request
            // throws before the callback runs.
            callback(http.GetByteArrayAsync(contentUrl + path).GetAwaiter().GetResult());
        }
    }
}

/*
 * The signing and posting of HttpCall's web requests: a request is signed with the MD5 of its
 * PreSign text followed by the key, sent as a JSON body, and the JSON reply is read back as the
 * response type.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Text.Json;

namespace Client.Web
{
    public static class MD5Check
    {
        /// <summary>
        /// The lower-case hex MD5 of text followed by key.
        /// </summary>
        public static string Sign(string text, string key)
        {
            var hash = System.Security.Cryptography.MD5.HashData(Encoding.UTF8.GetBytes(text + key));
            return Convert.ToHexString(hash).ToLowerInvariant();
        }
    }

    public static class WebPostManager
    {
        static HttpClient smClient = new HttpClient() { Timeout = TimeSpan.FromSeconds(10) };

        /// <summary>
        /// Posts request to url and waits for the reply; null when the server can't be reached,
        /// answers an error or sends no readable body.
        /// </summary>
        public static TResponse CallWebServerPost<TResponse, TRequest>(TRequest request, string url) where TResponse : class
        {
            try
            {
                var body = new StringContent(JsonSerializer.Serialize(request), Encoding.UTF8, "application/json");
                using (var reply = smClient.PostAsync(url, body).GetAwaiter().GetResult())
                {
                    if (!reply.IsSuccessStatusCode)
                        return null;
                    return JsonSerializer.Deserialize<TResponse>(reply.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                }
            }
            catch (Exception e)
            {
                CCore.Log.FileLog.WriteLine("WebPostManager: " + e.Message, true);
                return null;
            }
        }
    }
}

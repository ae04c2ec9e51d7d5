// Stand-in for the Hammock names that MyProgress uses (TweetSharp's HTTP layer): the namespace
// Hammock.Authentication.OAuth that MainForm names, with the OAuth 1.0a request signing (PLAINTEXT).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace Hammock.Authentication.OAuth
{
    public static class OAuthTools
    {
        public static string UrlEncode(string value)
        {
            return Uri.EscapeDataString(value ?? "");
        }

        public static string GetNonce()
        {
            var bytes = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
            }
            return BitConverter.ToString(bytes).Replace("-", "").ToLowerInvariant();
        }

        // The Authorization header of a signed request; the token and the verifier are left out
        // when empty.
        public static string AuthorizationHeader(string consumerKey, string consumerSecret, string token, string tokenSecret, string verifier)
        {
            var parameters = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("oauth_consumer_key", consumerKey),
                new KeyValuePair<string, string>("oauth_nonce", GetNonce()),
                new KeyValuePair<string, string>("oauth_signature_method", "PLAINTEXT"),
                new KeyValuePair<string, string>("oauth_timestamp", ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString()),
                new KeyValuePair<string, string>("oauth_version", "1.0"),
            };
            if (!string.IsNullOrEmpty(token))
                parameters.Add(new KeyValuePair<string, string>("oauth_token", token));
            if (!string.IsNullOrEmpty(verifier))
                parameters.Add(new KeyValuePair<string, string>("oauth_verifier", verifier));
            parameters.Add(new KeyValuePair<string, string>("oauth_signature", UrlEncode(consumerSecret) + "&" + UrlEncode(tokenSecret)));
            return "OAuth " + string.Join(", ", parameters.Select(p => p.Key + "=\"" + UrlEncode(p.Value) + "\""));
        }
    }
}

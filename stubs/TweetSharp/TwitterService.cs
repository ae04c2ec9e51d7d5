// Stand-in for TweetSharp's TwitterService: only the members MyProgress calls. Each call is a
// signed HTTP request to the Twitter API server named by the environment variable TWITTER_API
// (default http://localhost:8790/; stubs/TwitterServer serves it here).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using Hammock.Authentication.OAuth;

namespace TweetSharp
{
    public class TwitterService
    {
        private readonly string consumerKey, consumerSecret;
        private string token, tokenSecret;

        public TwitterResponse Response { get; private set; }

        public TwitterService() { }

        public TwitterService(string consumerKey, string consumerSecret)
        {
            this.consumerKey = consumerKey;
            this.consumerSecret = consumerSecret;
        }

        /// <summary>
        /// Every request goes to this base address, not to Twitter's own API host as in TweetSharp;
        /// a trailing slash is added so that paths join on.
        /// </summary>
        private static string ApiBase
        {
            get
            {
                string api = Environment.GetEnvironmentVariable("TWITTER_API");
                api = string.IsNullOrEmpty(api) ? "http://localhost:8790/" : api;
                return api.EndsWith("/") ? api : api + "/";
            }
        }

        public OAuthRequestToken GetRequestToken()
        {
            var form = Form(Send("POST", "oauth/request_token", null, null, null, null));
            return form == null ? null : new OAuthRequestToken { Token = form["oauth_token"], TokenSecret = form["oauth_token_secret"] };
        }

        public Uri GetAuthorizationUri(OAuthRequestToken requestToken)
        {
            return new Uri(ApiBase + "oauth/authorize?oauth_token=" + OAuthTools.UrlEncode(requestToken.Token));
        }

        public OAuthAccessToken GetAccessToken(OAuthRequestToken requestToken, string verifier)
        {
            var form = Form(Send("POST", "oauth/access_token", requestToken.Token, requestToken.TokenSecret, verifier, null));
            return form == null ? null : new OAuthAccessToken { Token = form["oauth_token"], TokenSecret = form["oauth_token_secret"] };
        }

        public void AuthenticateWith(string token, string tokenSecret)
        {
            this.token = token;
            this.tokenSecret = tokenSecret;
        }

        /// <summary>
        /// The options argument is ignored here, and only screen name, name and profile image URL
        /// are filled in, while TweetSharp's TwitterUser carries many more account fields.
        /// </summary>
        public TwitterUser GetUserProfile(GetUserProfileOptions options)
        {
            var json = Json(Send("GET", "1.1/account/verify_credentials.json", token, tokenSecret, null, null));
            return json == null ? null : new TwitterUser
            {
                ScreenName = (string)json["screen_name"],
                Name = (string)json["name"],
                ProfileImageUrl = (string)json["profile_image_url"],
            };
        }

        public void SendTweetWithMedia(SendTweetWithMediaOptions options)
        {
            string boundary = "----" + OAuthTools.GetNonce();
            var body = new MemoryStream();
            Action<string> write = s => { var b = Encoding.UTF8.GetBytes(s); body.Write(b, 0, b.Length); };
            write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"status\"\r\n\r\n" + options.Status + "\r\n");
            foreach (var image in options.Images)
            {
                write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"media[]\"; filename=\"" + image.Key + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
                image.Value.CopyTo(body);
                write("\r\n");
            }
            write("--" + boundary + "--\r\n");
            Send("POST", "1.1/statuses/update_with_media.json", token, tokenSecret, null, body.ToArray(), "multipart/form-data; boundary=" + boundary);
        }

        // Sends one signed request and keeps its answer in Response; a non-2xx answer, or a server
        // that can't be reached, does not throw. Returns the body on success, null otherwise.
        private string Send(string method, string path, string token, string tokenSecret, string verifier, byte[] body, string contentType = "application/x-www-form-urlencoded")
        {
            var request = (HttpWebRequest)WebRequest.Create(ApiBase + path);
            request.Method = method;
            request.Headers[HttpRequestHeader.Authorization] = OAuthTools.AuthorizationHeader(consumerKey, consumerSecret, token, tokenSecret, verifier);
            HttpWebResponse response;
            try
            {
                if (method == "POST")
                {
                    request.ContentType = contentType;
                    body = body ?? new byte[0];
                    request.ContentLength = body.Length;
                    using (var stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                response = (HttpWebResponse)e.Response;
            }
            catch (WebException e)
            {
                Response = new TwitterResponse { StatusCode = 0, Response = e.Message };
                return null;
            }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                Response = new TwitterResponse { StatusCode = response.StatusCode, Response = reader.ReadToEnd() };
            }
            return (int)Response.StatusCode / 100 == 2 ? Response.Response : null;
        }

        private static System.Collections.Specialized.NameValueCollection Form(string body)
        {
            return body == null ? null : HttpUtility.ParseQueryString(body);
        }

        private static Dictionary<string, object> Json(string body)
        {
            return body == null ? null : new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(body);
        }
    }

    public class TwitterResponse
    {
        public HttpStatusCode StatusCode { get; set; }
        public string Response { get; set; }
    }

    public class OAuthRequestToken
    {
        public string Token { get; set; }
        public string TokenSecret { get; set; }
    }

    public class OAuthAccessToken
    {
        public string Token { get; set; }
        public string TokenSecret { get; set; }
    }

    public class TwitterUser
    {
        public string ScreenName { get; set; }
        public string Name { get; set; }
        public string ProfileImageUrl { get; set; }
    }

    public class GetUserProfileOptions { }

    public class SendTweetWithMediaOptions
    {
        public string Status { get; set; }
        public IDictionary<string, Stream> Images { get; set; }
    }
}

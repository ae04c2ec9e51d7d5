// Stand-in for Twitter's API server (OAuth 1.0a sign-in, the account, posting with an image), on
// localhost only, for the TweetSharp stand-in. Usage:
//   TwitterServer PORT SCREEN_NAME DISPLAY_NAME CONSUMER_KEY CONSUMER_SECRET FOLDER
// Posted tweets are kept in FOLDER (N.txt and N.jpg), and so are the access tokens (tokens.txt).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Script.Serialization;

namespace TwitterServer
{
    public class Server
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string prefix, screenName, name, consumerKey, consumerSecret, folder;
        private readonly Dictionary<string, string> requestSecrets = new Dictionary<string, string>();
        private readonly Dictionary<string, string> pins = new Dictionary<string, string>();
        private readonly Dictionary<string, string> accessSecrets = new Dictionary<string, string>();
        private string lastStatus;
        private int count;

        public Server(int port, string screenName, string name, string consumerKey, string consumerSecret, string folder)
        {
            prefix = "http://localhost:" + port + "/";
            this.screenName = screenName;
            this.name = name;
            this.consumerKey = consumerKey;
            this.consumerSecret = consumerSecret;
            this.folder = folder;
            Directory.CreateDirectory(folder);
            foreach (var line in File.Exists(TokenFile) ? File.ReadAllLines(TokenFile) : new string[0])
            {
                var parts = line.Split(' ');
                accessSecrets[parts[0]] = parts[1];
            }
            count = Directory.GetFiles(folder, "*.txt").Length - (File.Exists(TokenFile) ? 1 : 0);
            listener.Prefixes.Add(prefix);
        }

        private string TokenFile { get { return Path.Combine(folder, "tokens.txt"); } }

        public static void Main(string[] args)
        {
            var server = new Server(int.Parse(args[0]), args[1], args[2], args[3], args[4], args[5]);
            server.Start();
            Console.WriteLine("Twitter stand-in listening on " + server.prefix);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnContext, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        private void OnContext(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(result);
                listener.BeginGetContext(OnContext, null);
            }
            catch (Exception)
            {
                return; // stopped
            }
            lock (this)
            {
                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                    Answer(context, 500, "text/plain", e.Message);
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            string path = request.Url.AbsolutePath.TrimStart('/');
            var oauth = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(request.Headers["Authorization"] ?? "", @"(\w+)=""([^""]*)"""))
                oauth[m.Groups[1].Value] = Uri.UnescapeDataString(m.Groups[2].Value);
            string token = oauth.ContainsKey("oauth_token") ? oauth["oauth_token"] : "";

            // Any request token that is still pending gets a PIN shown on this page, with no
            // sign-in or approval step as on Twitter.
            if (path == "oauth/authorize")
            {
                string requestToken = request.QueryString["oauth_token"] ?? "";
                string page = "<html><head><title>Authorize</title></head><body><p>" + HttpUtility.HtmlEncode(name) + " (@" + HttpUtility.HtmlEncode(screenName) + ")</p>";
                if (requestSecrets.ContainsKey(requestToken))
                {
                    pins[requestToken] = RandomNumber(7);
                    page += "<p>Enter this PIN to complete the authorization:</p><code>" + pins[requestToken] + "</code>";
                }
                else
                {
                    page += "<p>This page is no longer valid.</p>";
                }
                Answer(context, 200, "text/html; charset=utf-8", page + "</body></html>");
            }
            else if (path == "profile_image.png")
            {
                using (var bitmap = new Bitmap(48, 48))
                using (var png = new MemoryStream())
                {
                    bitmap.Save(png, ImageFormat.Png);
                    Answer(context, 200, "image/png", png.ToArray());
                }
            }
            else if (!oauth.ContainsKey("oauth_consumer_key") || oauth["oauth_consumer_key"] != consumerKey || !oauth.ContainsKey("oauth_signature"))
            {
                Error(context, 401, 32, "Could not authenticate you.");
            }
            else if (path == "oauth/request_token" && request.HttpMethod == "POST")
            {
                if (!Signed(oauth, ""))
                {
                    Error(context, 401, 32, "Could not authenticate you.");
                    return;
                }
                string newToken = RandomText(), secret = RandomText();
                requestSecrets[newToken] = secret;
                Answer(context, 200, "application/x-www-form-urlencoded", "oauth_token=" + newToken + "&oauth_token_secret=" + secret + "&oauth_callback_confirmed=true");
            }
            else if (path == "oauth/access_token" && request.HttpMethod == "POST")
            {
                if (!requestSecrets.ContainsKey(token) || !Signed(oauth, requestSecrets[token]) || !pins.ContainsKey(token)
                    || !oauth.ContainsKey("oauth_verifier") || oauth["oauth_verifier"] != pins[token])
                {
                    Answer(context, 401, "text/plain", "Invalid request token or verifier.");
                    return;
                }
                requestSecrets.Remove(token);
                pins.Remove(token);
                string newToken = RandomNumber(9) + "-" + RandomText(), secret = RandomText();
                accessSecrets[newToken] = secret;
                File.AppendAllText(TokenFile, newToken + " " + secret + "\n");
                Answer(context, 200, "application/x-www-form-urlencoded", "oauth_token=" + newToken + "&oauth_token_secret=" + secret + "&screen_name=" + screenName);
            }
            else if (!accessSecrets.ContainsKey(token))
            {
                Error(context, 401, 89, "Invalid or expired token.");
            }
            else if (!Signed(oauth, accessSecrets[token]))
            {
                Error(context, 401, 32, "Could not authenticate you.");
            }
            else if (path == "1.1/account/verify_credentials.json" && request.HttpMethod == "GET")
            {
                Answer(context, 200, "application/json", new JavaScriptSerializer().Serialize(new Dictionary<string, object>
                {
                    { "screen_name", screenName }, { "name", name }, { "profile_image_url", prefix + "profile_image.png" },
                }));
            }
            else if (path == "1.1/statuses/update_with_media.json" && request.HttpMethod == "POST")
            {
                var parts = Multipart(request);
                string status = parts.ContainsKey("status") ? Encoding.UTF8.GetString(parts["status"]) : "";
                if (new System.Globalization.StringInfo(status).LengthInTextElements > 140)
                    Error(context, 403, 186, "Status is over 140 characters.");
                else if (status == lastStatus)
                    Error(context, 403, 187, "Status is a duplicate.");
                else
                {
                    lastStatus = status;
                    count++;
                    File.WriteAllText(Path.Combine(folder, count + ".txt"), status);
                    File.WriteAllBytes(Path.Combine(folder, count + ".jpg"), parts["media[]"]);
                    Console.WriteLine("tweet " + count + ": " + status + " [" + parts["media[]"].Length + " bytes of image]");
                    Answer(context, 200, "application/json", new JavaScriptSerializer().Serialize(new Dictionary<string, object>
                    {
                        { "id", count }, { "text", status },
                    }));
                }
            }
            else
            {
                Error(context, 404, 34, "Sorry, that page does not exist.");
            }
        }

        private bool Signed(Dictionary<string, string> oauth, string tokenSecret)
        {
            // Accepts only a plain signature made of the escaped consumer secret and token secret
            // joined by '&', and computes no HMAC-SHA1 over the method, URL and parameters, which
            // Twitter verifies.
            return oauth["oauth_signature"] == Uri.EscapeDataString(consumerSecret) + "&" + Uri.EscapeDataString(tokenSecret);
        }

        // The parts of a multipart/form-data body, by field name.
        private static Dictionary<string, byte[]> Multipart(HttpListenerRequest request)
        {
            var parts = new Dictionary<string, byte[]>();
            var boundaryMatch = Regex.Match(request.ContentType ?? "", "boundary=(.+)$");
            if (!boundaryMatch.Success)
                return parts;
            byte[] body;
            using (var memory = new MemoryStream())
            {
                request.InputStream.CopyTo(memory);
                body = memory.ToArray();
            }
            byte[] delimiter = Encoding.ASCII.GetBytes("--" + boundaryMatch.Groups[1].Value.Trim('"'));
            int start = IndexOf(body, delimiter, 0);
            while (start >= 0)
            {
                int headerStart = start + delimiter.Length + 2;
                int next = IndexOf(body, delimiter, headerStart);
                int headerEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), headerStart);
                if (next < 0 || headerEnd < 0 || headerEnd > next)
                    break;
                string headers = Encoding.UTF8.GetString(body, headerStart, headerEnd - headerStart);
                var field = Regex.Match(headers, @"name=""([^""]*)""");
                if (field.Success)
                    parts[field.Groups[1].Value] = body.Skip(headerEnd + 4).Take(next - 2 - (headerEnd + 4)).ToArray();
                start = next;
            }
            return parts;
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                    j++;
                if (j == pattern.Length)
                    return i;
            }
            return -1;
        }

        private static void Error(HttpListenerContext context, int status, int code, string message)
        {
            // Twitter's compact error body.
            Answer(context, status, "application/json", "{\"errors\":[{\"code\":" + code + ",\"message\":\"" + message + "\"}]}");
        }

        private static void Answer(HttpListenerContext context, int status, string type, string body)
        {
            Answer(context, status, type, Encoding.UTF8.GetBytes(body));
        }

        private static void Answer(HttpListenerContext context, int status, string type, byte[] body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = type;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private static string RandomText()
        {
            var bytes = new byte[15];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            return Convert.ToBase64String(bytes).Replace('+', 'a').Replace('/', 'b');
        }

        private static string RandomNumber(int digits)
        {
            var bytes = new byte[digits];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            return new string(bytes.Select(b => (char)('0' + b % 10)).ToArray());
        }
    }
}

/*
 * Talks to a REST service through RestSharp. A constructor fixes the base URL, then Zaloguj posts
 * credentials to ApiBiuro/login and, on success, installs an Authorization header authenticator on
 * the shared RestClient. The other methods reuse that client to list sets, fetch one set's
 * package, change a set's status and upload finished files. Replies are parsed into a ReturnItem,
 * whose Data holds the payload and whose Errors hold messages. Failures reach the caller through
 * the Error property, a false result, an empty result or a message box.
 */
using Newtonsoft.Json;
using Pity.Base;
using Pity.PelnoNix.Items;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
namespace Pity.PelnoNix
{
    public class ApiClass
    {
        private readonly string api_url = string.Empty;
        /// <summary>
        /// Created by Init and shared by every call. Its Authenticator is set only by a successful
        /// Zaloguj, so only later requests carry the Authorization header.
        /// </summary>
        private RestClient rest_client;
        /// <summary>
        /// Loaded only by the parameterless constructor and stays null with the URL constructor, so
        /// Zaloguj() needs the former.
        /// </summary>
        private PelnoNixSettingMain settings;
        /// <summary>
        /// Holds the last failure message from Zaloguj, UpdateStatus or UploadZestaw. Nothing
        /// clears it on success, so it can describe an earlier call.
        /// </summary>
        private string error = string.Empty;
        public string Error
        {
            get
            {
                return error;
            }
        }
        /// <summary>
        /// Reads pelnonix.xml through PelnoNixSettingMain and connects to the stored HostURL.
        /// </summary>
        public ApiClass()
        {
            settings = new PelnoNixSettingMain();
            settings.Load();
            Init(settings.Settings.HostURL);
        }
        /// <summary>
        /// uzywane do testowania polaczenia z uzyciem konkretnego URL
        /// </summary>
        public ApiClass(string url)
        {
            Init(url);
        }
        private void Init(string url)
        {
            // The callback is set on ServicePointManager, so it applies to every HTTPS connection
            // in the process, not just this client. Each Init replaces it. It accepts a server
            // certificate only when SslPolicyErrors is None.
            ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(
            delegate (object obj, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
            System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
            {
                return errors == System.Net.Security.SslPolicyErrors.None;
            });
            rest_client = new RestClient(url);
        }
        /// <summary>
        /// Returns true only on HTTP 200. Every other status becomes an exception inside the try,
        /// so the single catch stores its message in Error and returns false; parse failures land
        /// there too. Example: a 400 whose body lists two errors gives their Desc values joined by
        /// a newline.
        /// </summary>
        public bool Zaloguj(string user_name, string password, string api_key)
        {
            try
            {
                RestRequest request = new RestRequest("ApiBiuro/login", Method.POST);
                request.AddJsonBody(new { username = user_name, password, api_key = api_key });
                IRestResponse response = rest_client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    dynamic dyn = JsonConvert.DeserializeObject(response.Content);
                    // token_type goes in as the header's token type and access_token as the
                    // credential, so the header is token_type followed by access_token.
                    string refreshToken = dyn.token_type;
                    string accessToken = dyn.access_token;
                    rest_client.Authenticator = new OAuth2AuthorizationRequestHeaderAuthenticator(accessToken, refreshToken);
                    return true;
                }
                else if (response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    throw new Exception("Brak autoryzacji dla użytkownika " + user_name);
                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    ReturnItem ret = GetReturn(response.Content);
                    throw new Exception(string.Join("\n", ret.Errors.Select(x => x.Desc)));
                }
                else if (string.IsNullOrEmpty(response.Content) == true)
                {
                    throw new Exception("Brak połączenia z serwerem");
                }
                else
                {
                    throw new Exception(response.Content);
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Returns false without any request when ConnectPelnoNix is off. Password and ApiKey are
        /// kept encoded in the settings and decoded with DESCoder before use.
        /// </summary>
        public bool Zaloguj()
        {
            if (settings.Settings.ConnectPelnoNix == false)
            { return false; }
            string login = settings.Settings.Login;
            string pass = Base.DESCoder.DESDecrypt(settings.Settings.Password);
            string key = Base.DESCoder.DESDecrypt(settings.Settings.ApiKey);
            return Zaloguj(login, pass, key);
        }
        /// <summary>
        /// A null or empty body gives a ReturnItem whose Data and Errors are both null.
        /// </summary>
        private ReturnItem GetReturn(string content)
        {
            if (string.IsNullOrEmpty(content))
            {
                return new ReturnItem();
            }
            return JsonConvert.DeserializeObject<ReturnItem>(content);
        }
        public List<Zestaw> GetZestawy()
        {
            RestRequest request = new RestRequest("ApiBiuro/zestaw/all", Method.GET);
            IRestResponse response = rest_client.Execute(request);
            // Stays empty for any non-200 status, after StatusDescription is shown in a message
            // box.
            List<Zestaw> zestawy = new List<Zestaw>();
            if (response.StatusCode == HttpStatusCode.OK)
            {
                ReturnItem ret = GetReturn(response.Content);
                // Data is typed object, so Newtonsoft leaves it as a JSON token. ToString turns it
                // back into text, and its items array is then deserialized into the list.
                dynamic dyn = JsonConvert.DeserializeObject(ret.Data.ToString());
                string items = dyn.items.ToString();
                zestawy = JsonConvert.DeserializeObject<List<Zestaw>>(items);
                //Sortowanie malejąco wg daty
                zestawy = zestawy.OrderByDescending(x => x.CreateDate).ToList();
            }
            else
            {
                CommonDialogs.MessageBoxError(response.StatusDescription);
            }
            return zestawy;
        }
        /// <summary>
        /// Sends the enum as its int value. On a non-200 status, stores the server's error
        /// descriptions in Error.
        /// </summary>
        public bool UpdateStatus(ZestawStatus status, int zestaw_id)
        {
            RestRequest request = new RestRequest("ApiBiuro/zestaw/status", Method.POST);
            request.AddJsonBody(new { id = zestaw_id, status = (int)status });
            IRestResponse response = rest_client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return true;
            }
            else
            {
                ReturnItem ret = GetReturn(response.Content);
                error = string.Join("\n", ret.Errors.Select(x => x.Desc));
                return false;
            }
        }
        /// <summary>
        /// On a non-200 status, returns a fresh ZestawPackItem with null lists and leaves Error
        /// unchanged.
        /// </summary>
        public ZestawPackItem GetZestaw(long zestaw_id)
        {
            RestRequest request = new RestRequest("ApiBiuro/zestaw/" + zestaw_id.ToString(), Method.GET);
            IRestResponse response = rest_client.Execute(request);
            ZestawPackItem ret = new ZestawPackItem();
            if (response.StatusCode == HttpStatusCode.OK)
            {
                ReturnItem return_item = GetReturn(response.Content);
                // Data is turned back into JSON text so the whole payload object maps onto
                // ZestawPackItem's four lists.
                dynamic dyn = JsonConvert.DeserializeObject(return_item.Data.ToString());
                string json = dyn.ToString();
                ret = JsonConvert.DeserializeObject<ZestawPackItem>(json);
            }
            return ret;
        }
        /// <summary>
        /// kwota is sent under the JSON name amount; every other argument keeps its own name.
        /// </summary>
        public bool UploadZestaw(int zestaw_id, List<ReadyFilesItem> files, string xml, string uwagi, string user_name, string user_id, decimal kwota, bool is_upo, bool update)
        {
            RestRequest request = new RestRequest("ApiBiuro/zestaw/ready", Method.POST);
            request.AddJsonBody(new
            {
                zestaw_id = zestaw_id,
                files = files,
                xml = xml,
                uwagi = uwagi,
                user_name = user_name,
                user_id = user_id,
                update = update,
                amount = kwota,
                is_upo = is_upo
            });
            IRestResponse response = rest_client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                ReturnItem ret = GetReturn(response.Content);
                // A 200 still counts as failure when the body carries an Errors list. An empty
                // list also counts, and leaves Error as an empty string.
                if (ret.Errors != null)
                {
                    error = string.Join("\n", ret.Errors.Select(z => z.Desc));
                    return false;
                }
                return true;
            }
            // Example: a 500 gives an Error text ending in InternalServerError.
            error = "Błąd łączenia z serwerem: " + response.StatusCode.ToString();
            return false;
        }
    }
}

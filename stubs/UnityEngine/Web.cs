// Stand-in for the Unity engine: WWW and WWWForm. A WWW with a form is a real HTTP POST of the form's
// fields to the address; `.text` is the reply's body. The reply is in before the coroutine that yields it resumes.
using System.Collections.Generic;
using System.Net.Http;

namespace UnityEngine
{
    public class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        public void AddField(string fieldName, string value) => fields.Add(new KeyValuePair<string, string>(fieldName, value ?? ""));
    }

    public class WWW
    {
        static readonly HttpClient client = new HttpClient();
        public string text { get; private set; } = "";
        /// Null when the reply came in; else what failed (no answer, or an HTTP error status).
        public string error { get; private set; }

        public static string EscapeURL(string s) => System.Uri.EscapeDataString(s);

        public WWW(string url, WWWForm form)
        {
            try
            {
                var reply = client.PostAsync(url, new FormUrlEncodedContent(form.fields)).GetAwaiter().GetResult();
                text = reply.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (!reply.IsSuccessStatusCode) error = (int)reply.StatusCode + " " + reply.ReasonPhrase;
            }
            catch (System.Exception e) { error = e.Message; Debug.LogError("WWW " + url + ": " + e.Message); }
        }
    }
}

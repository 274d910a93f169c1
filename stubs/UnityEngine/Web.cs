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
        public void AddField(string fieldName, int i) => AddField(fieldName, i.ToString());
    }

    public class WWW
    {
        static readonly HttpClient client = new HttpClient();
        public readonly string url;
        public string text { get; private set; } = "";
        public string error { get; private set; }
        public bool isDone => true;

        public static string EscapeURL(string s) => System.Uri.EscapeDataString(s);

        public WWW(string url) : this(url, null) { }

        public WWW(string url, WWWForm form)
        {
            this.url = url;
            try
            {
                var content = new FormUrlEncodedContent(form?.fields ?? new List<KeyValuePair<string, string>>());
                var reply = client.PostAsync(url, content).GetAwaiter().GetResult();
                text = reply.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (!reply.IsSuccessStatusCode) error = ((int)reply.StatusCode).ToString();
            }
            catch (System.Exception e) { error = e.Message; }
        }
    }
}

// The host: plays the Unity engine's part. It builds the scenes as the scene files did (DESIGN.md: scripts on
// objects named after their class, serialized fields filled by name, server addresses, tags), runs the frames
// at the fixed step and carries out the typed commands.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    /// <summary>
    /// Holds the Scene.txt tables read once in the constructor and hooks Fill and Load into Scene,
    /// so each scene build and each script added during it pass through this instance; Run is the
    /// entry for commands and Dispose stops the server.
    /// </summary>
    public sealed class GameHost : IDisposable
    {
        /// <summary>
        /// Fill skips components from any other assembly, and Load lists this assembly's
        /// MonoBehaviour types for scene indexes past the table.
        /// </summary>
        public static readonly Assembly Game = typeof(Checking_Version_Script).Assembly;
        /// <summary>
        /// Scenes 0 and 1 name their scripts here; any higher index, 2 included, gets every
        /// concrete MonoBehaviour of the game not named in these rows, in ordinal name order.
        /// </summary>
        static readonly string[][] SceneScripts =
        {
            new[] { "Checking_Version_Script", "SplashScreen_Opening" },
            new[] { "Success_Scene_Script", "Camera1_0_1_Script" },
        };
        /// <summary>
        /// Its Address starts each address string that Fill writes.
        /// </summary>
        public readonly GameServer.Server Server = new GameServer.Server();
        public int SceneIndex { get; private set; }
        /// Scene.txt: the objects that the code finds by name or tag, their tags, the scripts that sit on
        /// such an object, the record that a class's address field meets, and the object that a class's
        /// field links to under another name.
        readonly Dictionary<string, string> tags = new Dictionary<string, string>();
        /// <summary>
        /// Keyed "Class.page" or a prefix ending in "*", valued with the page that Page returns.
        /// </summary>
        readonly Dictionary<string, string> pages = new Dictionary<string, string>();
        /// <summary>
        /// Keyed "Class.field", valued with the object name that Fill looks up instead of the
        /// field's own name.
        /// </summary>
        readonly Dictionary<string, string> links = new Dictionary<string, string>();
        /// <summary>
        /// Names from "tag" and "object" lines in file order; scene 2 creates each after its
        /// scripts, so they exist even when no field names them.
        /// </summary>
        readonly List<string> held = new List<string>();
        /// <summary>
        /// Script class name to the object that carries it, when that is not an object named after
        /// the class.
        /// </summary>
        readonly Dictionary<string, string> placed = new Dictionary<string, string>();

        public GameHost()
        {
            // Each line is split on whitespace; lines with another first word or too few words are
            // skipped, and a repeated key keeps its last value. For example, "tag Foo Bar" sets
            // tags["Foo"] to "Bar" and adds Foo to held, while "object Foo" only adds to held.
            foreach (var line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Scene.txt")))
            {
                var words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 3 && words[0] == "tag") tags[words[1]] = words[2];
                if (words.Length >= 2 && (words[0] == "tag" || words[0] == "object")) held.Add(words[1]);
                if (words.Length == 3 && words[0] == "record") pages[words[1]] = words[2];
                if (words.Length == 3 && words[0] == "field") links[words[1]] = words[2];
                if (words.Length == 3 && words[0] == "script") placed[words[1]] = words[2];
            }
            // Scene, Time and Input are static, so they are reset here; Filling and Loader are set
            // before Load(0) so that the first scene's scripts are filled.
            Scene.Clear();
            Scene.QuitRequested = false;
            Time.time = 0;
            Time.timeScale = 1;
            Input.held.Clear();
            Scene.Filling = Fill;
            Scene.Loader = Load;
            Load(0);
        }

        public void Load(int index)
        {
            SceneIndex = index;
            // The query is lazy, so for a high index it runs inside the Scene.Build callback.
            IEnumerable<string> names = index < SceneScripts.Length ? SceneScripts[index]
                : Game.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && !t.IsAbstract)
                    .Select(t => t.Name).Except(SceneScripts.SelectMany(s => s)).OrderBy(n => n, StringComparer.Ordinal);
            Scene.Build(() =>
            {
                // Object creates the target object on first use, so scripts placed on one name
                // share that object.
                foreach (var name in names) Object(placed.TryGetValue(name, out var on) ? on : name).AddComponent(Game.GetType(name));
                if (index != 2) return;
                // Only scene 2 gets the ten objects Enemy_1 to Enemy_10, each with an
                // Enemy005Controller, before the held objects are made.
                for (int i = 1; i <= 10; i++) Object("Enemy_" + i).AddComponent(Game.GetType("Enemy005Controller"));
                foreach (var name in held) Object(name);
            });
            Debug.Log("Scene " + index + " loaded");
        }

        /// The scene's object of that name, active or not; the scene held every object that the code names.
        public GameObject Object(string name)
        {
            // A miss creates the object and gives it the tag Scene.txt lists for that name, if
            // any.
            var found = Scene.objects.FirstOrDefault(o => o.name == name);
            if (found) return found;
            var made = new GameObject(name);
            if (tags.TryGetValue(name, out var tag)) made.tag = tag;
            return made;
        }

        /// <summary>
        /// Throws when no component in the scene has that class name; Program prints the message as
        /// an error.
        /// </summary>
        public MonoBehaviour Script(string type) =>
            (MonoBehaviour)Scene.objects.SelectMany(o => o.GetComponents()).FirstOrDefault(c => c.GetType().Name == type)
            ?? throw new ArgumentException("no script " + type + " in scene " + SceneIndex);

        /// <summary>
        /// Public fields plus non-public ones marked SerializeField, as the inspector lists them;
        /// properties and static fields are not included.
        /// </summary>
        static IEnumerable<FieldInfo> Serialized(Type type) =>
            type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(f => f.IsPublic || f.IsDefined(typeof(SerializeField)));

        /// A script's empty serialized fields, filled by name as the scene file did.
        void Fill(Component c)
        {
            // Engine and UI components are left as they are; only game scripts are filled.
            if (c.GetType().Assembly != Game) return;
            foreach (var f in Serialized(c.GetType()))
            {
                var t = f.FieldType;
                // Address fields are overwritten even when set. For example, a field Shop_URL on
                // class X becomes Server.Address + "/Shop" unless pages maps X.Shop.
                if (t == typeof(string) && IsAddress(f.Name)) f.SetValue(c, Server.Address + "/" + Page(c.GetType().Name, f.Name));
                // Any other field already holding a value is kept; value-type fields are never
                // null, so ints and floats are never filled.
                if (f.GetValue(c) != null) continue;
                // The object name is the links entry for "Class.field", else the field's own name.
                var name = links.TryGetValue(c.GetType().Name + "." + f.Name, out var linked) ? linked : f.Name;
                // A game script field takes the script from the object named after its type, not
                // the field, adding it when absent, so fields of one script type share an
                // instance; Asset fields are constructed with the field name.
                if (t == typeof(GameObject)) f.SetValue(c, Object(name));
                else if (t.IsSubclassOf(typeof(Component)) && t.Assembly == Game)
                    f.SetValue(c, Object(t.Name).GetComponent(t) ?? Object(t.Name).AddComponent(t));
                else if (t.IsSubclassOf(typeof(Component))) f.SetValue(c, Object(name).GetComponent(t));
                else if (t.IsSubclassOf(typeof(Asset))) f.SetValue(c, Activator.CreateInstance(t, f.Name));
            }
        }

        /// `<field name without _URL>`, `URL` is Login; Scene.txt may name another page for a class's field
        /// (its name without _URL), where `*` stands for the rest of the field's name.
        string Page(string type, string field)
        {
            // For example, "URL" gives Login, "Shop_URL" gives Shop and "Read_Coin" stays
            // Read_Coin.
            var page = field == "URL" ? "Login" : field.EndsWith("_URL") ? field[..^4] : field;
            var name = type + "." + page;
            foreach (var (key, value) in pages)
                if (key == name) return value;
                else if (key.EndsWith("*") && name.StartsWith(key[..^1])) return value[..^1] + name[(key.Length - 1)..];
            // With no matching entry the derived page name is used.
            return page;
        }

        /// <summary>
        /// Read_ and Write_ fields count as addresses but keep their whole name as the page.
        /// </summary>
        static bool IsAddress(string field) =>
            field == "URL" || field.EndsWith("_URL") || field.StartsWith("Read_") || field.StartsWith("Write_");

        public void Frames(float seconds)
        {
            // The frame count is seconds over FixedStep, rounded; with a step of 0.02, "wait 1"
            // runs 50 frames. A quit request stops the loop early.
            for (int i = 0; i < Math.Round(seconds / Scene.FixedStep) && !Scene.QuitRequested; i++) Scene.Frame();
        }

        /// One typed command (README): wait, type, click, enter/stay/exit, key, tap, show, set, screen, quit.
        public void Run(string line)
        {
            var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0].StartsWith("#")) return;
            // rest is the text after the second word, and only exists with three or more words:
            // "type Name hello world" gives "hello world".
            string rest = words.Length > 2 ? line.Trim().Substring(line.Trim().IndexOf(words[1]) + words[1].Length).Trim() : "";
            switch (words[0])
            {
                // The number parses with the invariant culture, so the decimal mark is a dot.
                case "wait": Frames(float.Parse(words[1], CultureInfo.InvariantCulture)); break;
                case "type": Object(words[1]).GetComponent<InputField>().text = rest; break;
                case "click": Click(words[1], words.Skip(2).ToArray()); break;
                case "enter": case "stay": case "exit":
                    // For example, "enter Door Player" sends OnTriggerEnter with Player's Collider
                    // to each MonoBehaviour on Door; the list is copied first so a handler that
                    // changes components does not disturb the loop.
                    var other = Object(words[2]).GetComponent<Collider>();
                    var message = "OnTrigger" + char.ToUpper(words[0][0]) + words[0].Substring(1);
                    foreach (var b in Object(words[1]).GetComponents().OfType<MonoBehaviour>().ToList()) Scene.Send(b, message, other);
                    break;
                case "key":
                    // Key names must match KeyCode exactly; any third word other than "down"
                    // releases the key, and held keys stay held across frames.
                    var key = Enum.Parse<KeyCode>(words[1]);
                    if (words[2] == "down") Input.held.Add(key); else Input.held.Remove(key);
                    break;
                case "tap":
                    // One frame runs straight after the tap so the scripts see it.
                    Input.Tap(Object(words[1]), new Vector3(Number(words[2]), Number(words[3]), Number(words[4])));
                    Scene.Frame();
                    break;
                case "show":
                    Console.WriteLine(Show(words[1]));
                    // Only a bare object name also prints position and rotation.
                    var place = words[1].Contains('.') ? null : Object(words[1]).transform;
                    if (place) Console.WriteLine("  position " + place.position + ", rotation " + place.rotation.eulerAngles);
                    break;
                case "set":
                    var (script, field) = Field(words[1]);
                    // The text after the field is converted to the field's type, so only types
                    // Convert.ChangeType handles can be set, e.g. "set X.Plus_Attack 5".
                    field.SetValue(script, Convert.ChangeType(rest, field.FieldType, CultureInfo.InvariantCulture));
                    break;
                // Print writes each active object that has a listed UI part and skips the rest.
                case "screen": foreach (var o in Scene.objects.Where(o => o.activeSelf)) Print(o, false); break;
                case "quit": Scene.QuitRequested = true; break;
                // Program catches this and prints it, then reads the next line.
                default: throw new ArgumentException("unknown command " + words[0]);
            }
        }

        static float Number(string s) => float.Parse(s, CultureInfo.InvariantCulture);

        /// Calls a public method of the scene's script, as a button's On Click does.
        public void Click(string target, params string[] args)
        {
            // The text before the first dot names the script, the rest the method.
            var (type, name) = (target[..target.IndexOf('.')], target[(target.IndexOf('.') + 1)..]);
            var script = Script(type);
            // An event's data that the command does not give (OnPointerDown's PointerEventData) is null.
            var method = script.GetType().GetMethods().First(m => m.Name == name && m.GetParameters().Length >= args.Length);
            var values = method.GetParameters().Select((p, i) => i < args.Length ? Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture) : null);
            // A method returning an IEnumerator is started as a coroutine on that script rather
            // than discarded.
            if (method.Invoke(script, values.ToArray()) is IEnumerator routine) script.StartCoroutine(routine);
        }

        (MonoBehaviour, FieldInfo) Field(string target)
        {
            // Unlike Fill, any instance field can be read or set, serialized or not.
            var script = Script(target[..target.IndexOf('.')]);
            var name = target[(target.IndexOf('.') + 1)..];
            return (script, script.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?? throw new ArgumentException("no field " + target));
        }

        public string Show(string target)
        {
            if (!target.Contains('.')) return Print(Object(target), true);
            var (script, field) = Field(target);
            var value = field.GetValue(script);
            // InputField and Text show their text, other Unity objects their name, anything else
            // its string form.
            return target + " = " + (value is InputField i ? i.text : value is Text t ? t.text : value is UnityEngine.Object o ? o.name : value);
        }

        /// An object's active flag and UI state: text, sprite, slider; for `show`, also the clip that its
        /// AudioSource plays.
        static string Print(GameObject o, bool always)
        {
            var parts = new List<string>();
            foreach (var c in o.GetComponents())
                switch (c)
                {
                    case Text t: parts.Add("text \"" + t.text + "\""); break;
                    case InputField i: parts.Add("input \"" + i.text + "\""); break;
                    case Image i: parts.Add("sprite " + (i.sprite ? i.sprite.name : "none")); break;
                    case Button _: parts.Add("button"); break;
                    case Slider s: parts.Add("slider " + s.value + "/" + s.maxValue); break;
                    // The clip is listed only for show and only once the source has played
                    // something.
                    case AudioSource a when always && a.clip && a.played.Count > 0: parts.Add("clip " + a.clip.name); break;
                }
            // For screen, an object with no listed part prints nothing and returns null.
            if (parts.Count == 0 && !always) return null;
            var text = o.name + (o.activeSelf ? " active" : " inactive") + (parts.Count > 0 ? ": " + string.Join(", ", parts) : "");
            // screen prints here; for show, Run prints the returned text.
            if (!always) Console.WriteLine(text);
            return text;
        }

        /// <summary>
        /// Program's using statement reaches this when input ends or quit is given.
        /// </summary>
        public void Dispose() => Server.Dispose();
    }
}

// The host that does Unity's part: it builds the scene in code (every serialized field of the
// game's scripts filled with an object named after the field), runs Awake, OnEnable and Start, then
// frames at a fixed step, and plays typed commands. The tests build the same scene through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public sealed class Host
{
    public const string DefaultSave = "PlayerPrefs.save.json";

    /// <summary>The length of a frame, in seconds.</summary>
    public const float Step = 0.05f;

    /// <summary>Array lengths the code needs (highest index used, or loop bound); other arrays get 30.</summary>
    static readonly Dictionary<string, int> Lengths = new Dictionary<string, int>
    {
        ["labels"] = 3, ["PrestigepriceObjects"] = 7, ["restartGameActive"] = 35, ["customizeShowAdObjects"] = 29,
        ["TeritoryNormalObject"] = 26, ["ReputationNormalObject"] = 26, ["OperationsNormalObject"] = 25,
        ["LeaderBoardObjects"] = 61, ["leaderBoardRankLabels"] = 61, ["leaderboardValues"] = 61,
        ["commonIAPPopupLables"] = 11, ["specialDealPopUpLabel"] = 10, ["missionSkipBtn"] = 3, ["animationPlayClick"] = 9,
        ["fbicards"] = 6, ["claimgiftLabel"] = 29, ["claimgiftBenifitLabel"] = 21, ["customizePropsShowadLabel"] = 29,
        ["rankingTransperntBox"] = 11, ["storeTransperntBox"] = 13, ["PrestigeLevelPercent"] = 7, ["PrestigePrice"] = 7,
        ["PrestigeTransperntBox"] = 7, ["PrestigeBar"] = 7, ["missionLabel"] = 3, ["missionPriceLabel"] = 3,
        ["missionStars"] = 3, ["missionCorrect"] = 3, ["missionIndicator"] = 4, ["missionsClickTimer"] = 18,
        ["missionClickBool"] = 18, ["spinLabels"] = 9,
    };

    /// <summary>Panels, popups and tutorials the scene holds hidden at start (besides every *popup* and *tutorial*).</summary>
    static readonly HashSet<string> Hidden = new HashSet<string>
    {
        "Reputation", "Territory", "Operations", "customization", "farm", "store", "ClaimGift", "fbi", "inlinewebView",
        "fbiGreen", "fbiRed", "fbiclaimReward", "QuitApplication", "bongPrestiage", "EditMenu", "ExitLayout",
        "missionWaitObject", "missionsReward", "spinObjectPopup", "pegionObject", "pegionWhite",
    };

    public readonly string saveFile;
    public GameManager game { get; private set; }
    readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();

    Host(string saveFile) { this.saveFile = saveFile; }

    /// <summary>Loads PlayerPrefs from the save file (none there: an empty save) and starts the scene.</summary>
    public static Host Start(string saveFile)
    {
        PlayerPrefs.Load(saveFile);
        Engine.Reset();
        Prime31.AdMob.Reset();
        Application.quitRequested = false;
        Host host = new Host(saveFile);
        host.Build();
        Engine.Load();
        return host;
    }

    /// <summary>Saves PlayerPrefs to the save file, as Unity does when the game quits.</summary>
    public void Quit() => PlayerPrefs.Save(saveFile);

    void Build()
    {
        game = Make("GameManager", true).AddComponent<GameManager>();
        // Every game sound plays through the camera's AudioSource, which Sound Off switches off.
        game.mycamera = Make("mycamera", true).AddComponent<Camera>();
        game.audio = game.mycamera.gameObject.AddComponent<AudioSource>();
        // The props as a new game holds them: the first shown, the rest hidden until their level.
        game.activateobjects = new GameObject[30];
        for (int i = 0; i < 30; i++)
        {
            GameObject prop = Make("movable" + (i + 1), i == 0);
            prop.AddComponent<UI2DSprite>();
            prop.AddComponent<BoxCollider>();
            prop.AddComponent(typeof(GameManager).Assembly.GetType("DragMove" + (i + 1)));
            game.activateobjects[i] = prop;
        }
        game.weedpacket = Make("WeedPacket", true);
        Wire(game, "");
        foreach (UILabel claimed in game.customizePropsClaimedLabel) claimed.gameObject.SetActive(false);

        // The prefabs: assets outside the scene whose copies run their scripts.
        Prefab(game.labels[0]).AddComponent<destroythisobject>();
        Prefab(game.labels[1]).AddComponent<destroythisobjectBird>().perclick = game.labels[1].GetComponent<UILabel>();
        Prefab(game.labels[2]).AddComponent<destroythisobject3>();
        Prefab(game.coinFall).AddComponent<magicwaveClose>();

        // The game's other scripts, where the scene holds them.
        game.pegionObject.AddComponent<birdArrival>();
        SpinWheel wheel = Child("SpinWheel", game.luckySpinPopup).AddComponent<SpinWheel>();
        wheel.prize = new List<int> { 10, 90, 80, 70, 60, 50, 40, 30, 20 };
        wheel.animationCurves = new List<AnimationCurve> { new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f)) };
        Wire(wheel, "SpinWheel.");
        Wire(Child("spinbonusBtnActDeAct", game.spinObjectPopup).AddComponent<spinbonusBtnActDeAct>(), "spinbonusBtnActDeAct.");
        Wire(Child("spinbonusBtnActDeActFBI", game.fbiclaimReward).AddComponent<spinbonusBtnActDeActFBI>(), "spinbonusBtnActDeActFBI.");
        Make("Banner", true).AddComponent<AdViewTest>();
        foreach (Type timer in typeof(GameManager).Assembly.GetTypes().Where(t => t.Name.StartsWith("CountDownTimer") && !t.IsAbstract && typeof(MonoBehaviour).IsAssignableFrom(t)))
            Make(timer.Name, true).AddComponent(timer);
    }

    GameObject Make(string name, bool active)
    {
        GameObject go = new GameObject(name);
        go.SetActive(active);
        objects[name] = go;
        return go;
    }

    GameObject Child(string name, GameObject parent)
    {
        GameObject go = Make(name, true);
        go.transform.parent = parent.transform;
        return go;
    }

    static GameObject Prefab(GameObject go)
    {
        go.isPrefab = true;
        go.GetComponent<UILabel>();
        return go;
    }

    /// <summary>Fills each unset serialized field of a script with a new object named after it.</summary>
    void Wire(MonoBehaviour script, string prefix)
    {
        foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (f.GetValue(script) != null) continue;
            string name = prefix + f.Name;
            Type t = f.FieldType;
            if (t.IsArray)
            {
                Lengths.TryGetValue(f.Name, out int n);
                Array items = Array.CreateInstance(t.GetElementType(), n == 0 ? 30 : n);
                if (!t.GetElementType().IsValueType)
                    for (int i = 0; i < items.Length; i++) items.SetValue(Create(t.GetElementType(), name + "[" + i + "]"), i);
                f.SetValue(script, items);
            }
            else if (!t.IsValueType)
            {
                f.SetValue(script, Create(t, name));
            }
        }
    }

    object Create(Type t, string name)
    {
        if (t == typeof(GameObject)) return Make(name, !Hidden.Contains(name) && !name.ToLowerInvariant().Contains("popup") && !name.ToLowerInvariant().Contains("tutorial"));
        if (typeof(Component).IsAssignableFrom(t)) return Make(name, true).AddComponent(t);
        if (t == typeof(AudioClip)) return new AudioClip { name = name };
        return null;
    }

    public GameObject Find(string name) => objects.TryGetValue(name, out GameObject go) ? go : null;

    /// <summary>Runs game time on, a frame at a time.</summary>
    public void Wait(float seconds)
    {
        for (int i = (int)Math.Round(seconds / Step); i > 0; i--) Engine.Frame(Step);
    }

    /// <summary>A button press: the method by name on GameManager, or OBJECT.METHOD on a script there.</summary>
    public void Press(string target, string arg = null)
    {
        MonoBehaviour script = game;
        string method = target;
        int dot = target.LastIndexOf('.');
        if (dot > 0)
        {
            GameObject go = Find(target.Substring(0, dot)) ?? throw new ArgumentException("no object " + target.Substring(0, dot));
            method = target.Substring(dot + 1);
            script = go.GetComponents<MonoBehaviour>().FirstOrDefault(c => Method(c, method, arg) != null);
        }
        MethodInfo m = script == null ? null : Method(script, method, arg);
        if (m == null) throw new ArgumentException("no method " + target);
        object[] args = arg == null ? null : new[] { Convert.ChangeType(arg, m.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) };
        try
        {
            object result = m.Invoke(script, args);
            if (result is IEnumerator routine) script.StartCoroutine(routine);
        }
        catch (TargetInvocationException e)
        {
            Engine.Report(e.InnerException);
        }
        Engine.Frame(Step);
    }

    static MethodInfo Method(MonoBehaviour script, string name, string arg) =>
        script.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == (arg == null ? 0 : 1));

    /// <summary>A touch on the named object: it is under the pointer while the finger goes down and up.</summary>
    public void Tap(string name)
    {
        GameObject go = Find(name) ?? throw new ArgumentException("no object " + name);
        Physics.underPointer = go;
        Input.mousePosition = game.mycamera.WorldToScreenPoint(go.transform.position);
        Input.Press();
        Engine.Frame(Step);
        Input.Release();
        Engine.Frame(Step);
        Physics.underPointer = null;
    }

    /// <summary>A drag: the finger goes down on the named object, moves to the world point (x, y) and lifts there, a frame each.</summary>
    public void Drag(string name, float x, float y)
    {
        GameObject go = Find(name) ?? throw new ArgumentException("no object " + name);
        Physics.underPointer = go;
        Input.mousePosition = game.mycamera.WorldToScreenPoint(go.transform.position);
        Input.Press();
        Engine.Frame(Step);
        Input.mousePosition = game.mycamera.WorldToScreenPoint(new Vector3(x, y, 0f));
        Engine.Frame(Step);
        Input.Release();
        Engine.Frame(Step);
        Physics.underPointer = null;
    }

    /// <summary>The Android back key.</summary>
    public void Back()
    {
        Input.PressEscape();
        Engine.Frame(Step);
    }

    /// <summary>A label's text, or an object's active state.</summary>
    public string Show(string name)
    {
        GameObject go = Find(name) ?? throw new ArgumentException("no object " + name);
        return go.TryGetComponent(out UILabel label) ? label.text : go.activeSelf ? "active" : "inactive";
    }

    public static string Pref(string key) => Convert.ToString(PlayerPrefs.Peek(key), CultureInfo.InvariantCulture) ?? "";

    /// <summary>Plays commands, one a line, until `quit`, the game quitting, or the end of input.</summary>
    public void Run(TextReader input, TextWriter output)
    {
        string line;
        while (!Application.quitRequested && (line = input.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0].StartsWith("#")) continue;
            string rest = words.Length > 1 ? words[1].Trim() : null;
            try
            {
                switch (words[0])
                {
                    case "press":
                        string[] parts = (rest ?? "").Split(' ', 2);
                        Press(parts[0], parts.Length > 1 ? parts[1] : null);
                        break;
                    case "tap": Tap(rest); break;
                    case "drag":
                        string[] point = (rest ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
                        if (point.Length != 3) throw new ArgumentException("drag NAME X Y");
                        Drag(point[0], float.Parse(point[1], CultureInfo.InvariantCulture), float.Parse(point[2], CultureInfo.InvariantCulture));
                        break;
                    case "back": Back(); break;
                    case "wait": Wait(float.Parse(rest, CultureInfo.InvariantCulture)); break;
                    case "show": output.WriteLine(Show(rest)); break;
                    case "pref": output.WriteLine(Pref(rest)); break;
                    case "quit": return;
                    default: throw new ArgumentException("unknown command " + words[0]);
                }
            }
            catch (Exception e) when (e is ArgumentException || e is FormatException || e is InvalidCastException || e is ArgumentNullException)
            {
                output.WriteLine("error: " + e.Message);
            }
        }
    }
}

// The engine's part for the game's scripts, which the real engine would load: it builds each
// scene's objects in code, as the scene holds them, and runs commands that stand for the player's
// touches and the physics' events, one a line, until the input ends.
//   dotnet run --project host -- Lev1     (the scene to start in; Splash when none is given)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

public static class Host
{
    /// <summary>
    /// Keys that show prints, in this order, each only once it has been set.
    /// </summary>
    static readonly string[] prefs = { "AdsDisable", "Round1", "Round2", "Round3", "Lev2Unlocked", "Lev3Unlocked",
        "Lev4Unlocked", "Lev5Unlocked", "Lev6Unlocked", "Lev7Unlocked", "Lev8Unlocked", "Lev9Unlocked" };

    public static void Main(string[] args)
    {
        Load(args.Length > 0 ? args[0] : "Splash");
        string line;
        while ((line = Console.ReadLine()) != null)
            Run(line);
    }

    /// <summary>Loads a scene as Application.LoadLevel does, and starts its scripts.</summary>
    public static void Load(string scene)
    {
        // Set before every load, so that the load builds the named scene through Build.
        Application.sceneBuilder = Build;
        Application.LoadLevel(scene);
        // Awake and Start run now for the built objects that are active; objects Build switched
        // off wait until a script shows them.
        Engine.StartScripts();
    }

    /// <summary>Runs one command: touch NAME [X Z], out NAME, hit NAME OTHER, wait SECONDS or show.</summary>
    public static void Run(string line)
    {
        string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0)
            return;
        // Scripts of objects made or switched on since the last command, as after AutoFade loads a
        // scene, start before this command acts on them.
        Engine.StartScripts();
        try
        {
            // Each command needs its exact word count, except touch, which takes two or more, and
            // a lone third word is ignored because X and Z are read only as a pair. wait turns
            // seconds into whole frames of frameTime, rounded to the nearest: wait 1 runs 50
            // frames, while wait 0.01 gives exactly 0.5, which rounds to even, so no frame runs; a
            // negative time runs none.
            if (w[0] == "touch" && w.Length >= 2)
                Touch(Named(w[1]), w);
            else if (w[0] == "out" && w.Length == 2)
                Out(Named(w[1]));
            else if (w[0] == "hit" && w.Length == 3)
                Hit(Named(w[1]), Named(w[2]));
            else if (w[0] == "wait" && w.Length == 2)
                for (int n = (int)Math.Round(Number(w[1]) / Engine.frameTime); n > 0; n--)
                    Engine.Frame();
            else if (w[0] == "show" && w.Length == 1)
                Show();
            else
                Console.WriteLine("Unknown command: " + line.Trim());
        }
        catch (ArgumentException e)
        {
            // Unknown names and bad numbers are reported here and the next line is still read;
            // other exceptions are not caught here.
            Console.WriteLine(e.Message);
        }
    }

    static float Number(string text)
    {
        float value;
        // Invariant culture, so 0.5 parses the same under any locale.
        if (!float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            throw new ArgumentException("Not a number: " + text);
        return value;
    }

    static GameObject Named(string name)
    {
        // Find sees only active objects, so a banner Build switched off can't be named until a
        // script shows it.
        GameObject o = GameObject.Find(name);
        if (o == null)
            throw new ArgumentException("No active object named " + name);
        return o;
    }

    /// <summary>
    /// A finger goes down on the object, is held there for a frame, or moved to world point X, Z
    /// when given, and lifts.
    /// </summary>
    static void Touch(GameObject o, string[] w)
    {
        Vector3 at = o.transform.position;
        // Given X and Z, the drag point is screen (X, Z), which the camera maps to world (X, 0,
        // Z); otherwise the drag ends over the object. For example, touch Kancha1 1 3 drags to
        // world (1, 0, 3).
        Vector3 to = w.Length >= 4 ? new Vector3(Number(w[2]), Number(w[3]), 0) : new Vector3(at.x, at.z, 0);
        // A frame follows each message, so coroutines the handler started and objects it destroyed
        // are settled before the next phase.
        o.SendMessage("OnMouseDown", null, SendMessageOptions.DontRequireReceiver);
        Engine.Frame();
        Input.mousePosition = to;
        o.SendMessage("OnMouseDrag", null, SendMessageOptions.DontRequireReceiver);
        Engine.Frame();
        o.SendMessage("OnMouseUp", null, SendMessageOptions.DontRequireReceiver);
        Engine.Frame();
    }

    /// <summary>The marble rolls into the ring's trigger.</summary>
    static void Out(GameObject marble)
    {
        // Ring's handler gets the marble's Collider, and Named throws when no active Ring exists,
        // as in Splash.
        Collider c = marble.GetComponent<Collider>();
        if (c == null)
            throw new ArgumentException(marble.name + " has no collider");
        Named("Ring").SendMessage("OnTriggerEnter", c, SendMessageOptions.DontRequireReceiver);
    }

    static void Hit(GameObject o, GameObject other)
    {
        // Only o gets the message; a two-sided hit takes two hit commands.
        o.SendMessage("OnCollisionEnter", new Collision(other), SendMessageOptions.DontRequireReceiver);
    }

    static void Show()
    {
        Console.WriteLine("Level " + Application.loadedLevelName + " at " + Time.time.ToString("F2", CultureInfo.InvariantCulture) + " s");
        foreach (GameObject o in Engine.objects)
        {
            if (!o.activeSelf)
                continue;
            string s = "  " + o.name;
            if (o.guiText != null)
                s += " text \"" + o.guiText.text + "\" guiText " + OnOff(o.guiText.enabled);
            if (o.guiTexture != null)
                s += " guiTexture " + OnOff(o.guiTexture.enabled);
            if (o.GetComponent<AudioSource>() != null)
                s += " audio " + OnOff(o.GetComponent<AudioSource>().enabled);
            if (o.rigidbody != null)
                s += " velocity " + o.rigidbody.velocity;
            Console.WriteLine(s);
        }
        foreach (string key in prefs)
            if (PlayerPrefs.HasKey(key))
                Console.WriteLine("  PlayerPrefs " + key + " = " + PlayerPrefs.GetInt(key));
        // state is static, so it is printed in every scene and keeps its value across loads.
        Console.WriteLine("  GameManagerR3.state = " + GameManagerR3.state);
    }

    static string OnOff(bool on)
    {
        return on ? "on" : "off";
    }

    /// <summary>Application.LoadLevel's hook: the named scene's objects, wired as the scene holds them.</summary>
    static void Build(string scene)
    {
        Console.WriteLine("Loaded " + scene);
        // Every name an object answers to, aliases included; script fields are wired from it.
        Dictionary<string, GameObject> made = new Dictionary<string, GameObject>();
        Func<string, string[], GameObject> make = (name, scripts) =>
        {
            GameObject o = new GameObject(name);
            foreach (string s in scripts)
                o.AddComponent(Script(s));
            made[name] = o;
            return o;
        };
        // Lev1 to Lev9 with an optional R2 or R3: Lev4R2 gives level 4, round 2, while Lev10 and
        // Lev1R1 don't match.
        Match lev = Regex.Match(scene, "^Lev([1-9])(R([23]))?$");
        // Splash gets Movie and Music, a level gets Music and everything below, and any other
        // scene gets nothing.
        if (scene == "Splash")
            make("Movie", new[] { "Playmovie" });
        else if (!lev.Success)
            return;
        make("Music", new[] { "AudioSource", "MusicSingleton" });
        if (!lev.Success)
            return;
        int level = int.Parse(lev.Groups[1].Value);
        int round = lev.Groups[3].Success ? int.Parse(lev.Groups[3].Value) : 1;

        make("Main Camera", new[] { "Camera" }).tag = "MainCamera";
        made["Main Camera"].transform.position = new Vector3(0, 10, 0);
        for (int i = 1; i <= 12; i++)
        {
            // Kancha1 to 6 are the player's, driven by Kanchaplayer; 7 to 12 are the opponent's. x
            // runs from -2.5 to 2.5 along each row, and z is -2 or 2, so Kancha8 stands at (-1.5,
            // 0, 2).
            GameObject k = make("Kancha" + i, i <= 6
                ? new[] { "Rigidbody", "Collider", "Kanchaplayer", "Collisionsound", "AudioSource" }
                : new[] { "Rigidbody", "Collider", "Collisionsound", "AudioSource" });
            k.tag = i <= 6 ? "Kancha" : "Kanchaopp";
            k.transform.position = new Vector3((i - 1) % 6 - 2.5f, 0, i <= 6 ? -2 : 2);
            k.GetComponent<AudioSource>().enabled = false;
        }
        make("ArtificialIntelligince", new[] { "Aiscript" });
        make("ScriptDestroyer", new[] { "Scriptdes" });
        make("Ring", new[] { round == 1 ? "Destroyer" : "DestroyerR" + round });

        string r = round == 1 ? "" : "R" + round;
        // Level 9, round 3 gives L9PlayerscoreR3 and L9OppscoreR3. Levels 1 and 2 differ: level 1,
        // round 2 gives PlayerscoreR2, and level 2, round 3 gives PlayerscoreR3L2.
        string player = "L" + level + "Playerscore" + r, opp = "L" + level + "Oppscore" + r;
        if (level == 1)
        {
            player = "Playerscore" + r;
            opp = "Oppscore" + r;
        }
        else if (level == 2)
        {
            player = round == 3 ? "PlayerscoreR3L2" : "PlayerscoreL2" + r;
            opp = round == 3 ? "OppscoreR3L2" : "OppscoreL2" + r;
        }
        make("PlayerScore", new[] { "GUIText", player });
        make("OppScore", new[] { "GUIText", opp });
        // In round 3, PlayerScore, PlayerScoreR3 and PS are one object, so a script field with any
        // of these names gets it.
        made["PlayerScore" + r] = made["PS"] = made["PlayerScore"];
        made["OppScore" + r] = made["OppScore"];
        List<GameObject> off = new List<GameObject>();
        foreach (string banner in new[] { "RoundWon", "RoundLost", "GameWon", "GameOver", "GameLose" })
            off.Add(make(banner, new string[0]));
        // Only round 1 gets TapToStart and a Round1 object, which is switched off; in rounds 2 and
        // 3, OS is a separate empty object, not OppScore.
        if (round == 1)
        {
            make("TapToStart", new[] { "GUITexture", "Taptostart" });
            off.Add(make("Round1", new[] { "Round1" }));
            made["TTS"] = made["TapToStart"];
            made["OS"] = made["OppScore"];
        }
        else
        {
            make(round == 2 ? "Round2" : "Tiebreaker", new[] { round == 2 ? "Round2" : "Tiebreaker" });
            make("MS", new string[0]);
            make("OS", new string[0]);
        }
        // Each entry holds a button, its script and a companion that is switched off; level 9 has
        // no Nextlevel.
        List<string[]> buttons = new List<string[]>();
        if (level < 9)
            buttons.Add(new[] { "Nextlevel", "L" + level + "Nextlevel", "NL_C" });
        buttons.Add(new[] { "Playagain", "L" + level + "Playagain", "PA_C" });
        buttons.Add(new[] { "Mainmenu", "Mainmenu", "Mainmenu_C" });
        buttons.Add(new[] { "Back", "Bckbutton", "backb2" });
        buttons.Add(new[] { "Home", "Home", "Home2" });
        foreach (string[] b in buttons)
        {
            make(b[0], level == 5 && b[0] == "Playagain" ? new[] { "GUITexture", "AudioSource", b[1] } : new[] { "GUITexture", b[1] });
            off.Add(make(b[2], new[] { "GUITexture" }));
        }

        // Each script's GameObject fields get the scene's object of that name, as the scene wires them.
        foreach (GameObject o in new HashSet<GameObject>(made.Values))
            foreach (MonoBehaviour c in o.GetComponents<MonoBehaviour>())
                foreach (FieldInfo f in c.GetType().GetFields())
                    if (f.FieldType == typeof(GameObject) && made.ContainsKey(f.Name))
                        f.SetValue(c, made[f.Name]);
        // Objects are switched off only after wiring, so fields still point at them while their
        // scripts wait to start.
        foreach (GameObject o in off)
            o.SetActive(false);
    }

    static Type Script(string name)
    {
        // Tried first as a script class, then in the UnityEngine namespace of the same assembly;
        // null when neither exists.
        Assembly scripts = typeof(Aiscript).Assembly;
        return scripts.GetType(name) ?? scripts.GetType("UnityEngine." + name);
    }
}

// The host: does Unity's part for the game's scripts on the engine stand-in. It loads a scene made of
// the scripts, fills their public fields as a scene would, runs frames and plays the device.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.Advertisements;

public class Host
{
	public const float FrameSeconds = 0.1f;
	static readonly Assembly Game = typeof(GunSelection).Assembly;
	int guiTextures, spots;
	string loaded;
	string[] pending;
	Dictionary<string, object> prefs = new Dictionary<string, object>();
	int urls, billing, adsShown, signIn, pages, interstitials, shares;

	/// <summary>A new run of the game: empty prefs and scene, then what the first scene makes once and keeps.</summary>
	public Host()
	{
		Engine.Reset();
		GoogleIAB.Requested.Clear();
		Advertisement.Shown.Clear();
		Prime31.PlayGameServices.Asked.Clear();
		Prime31.PlayGameServices.SignedIn = false;
		gameConfigs.PagesRun.Clear();
		GoogleMobileAdsDemoScript.InterstitialsAsked = 0;
		FBMainMenu.SharesAsked = 0;
		iTween.Punched.Clear();
		Engine.LevelLoaded = OnLevelLoaded;
		new GameObject("EnergyCalculator").AddComponent<EnergyCalculator>();
		new GameObject("FreeGift").AddComponent<FreeGiftScript>();
		Keep(new GameObject("gameConfigs").AddComponent<gameConfigs>());
		Keep(new GameObject("GoogleMobileAdsDemoScript").AddComponent<GoogleMobileAdsDemoScript>());
		Keep(new GameObject("FBMainMenu").AddComponent<FBMainMenu>());
		Report();
	}

	static void Keep(Component c) { UnityEngine.Object.DontDestroyOnLoad(c.gameObject); }

	void OnLevelLoaded(string level)
	{
		loaded = level;
		var type = Game.GetType(level);
		var scripts = pending ?? (type != null && typeof(MonoBehaviour).IsAssignableFrom(type) ? new[] { level } : null);
		pending = null;
		if (scripts != null) Build(scripts);
	}

	/// <summary>A new scene holding one object for each script named, the old one unloaded as LoadLevel does.</summary>
	public void Load(params string[] scripts)
	{
		pending = scripts;
		Application.LoadLevel(scripts[0]);
		Engine.EndOfFrame();
	}

	void Build(string[] scripts)
	{
		guiTextures = 0;
		var camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.transform.position = new Vector3(0, 0, -10);
		camera.AddComponent<Camera>().orthographic = true;
		var made = new List<GameObject>();
		foreach (var name in scripts)
		{
			var type = Game.GetType(name);
			if (type == null) throw new ArgumentException("no script " + name);
			var go = new GameObject(name);
			go.SetActive(false);
			go.AddComponent(type);
			go.AddComponent<AudioSource>();
			made.Add(go);
		}
		foreach (var go in made) Fill(go);
		foreach (var go in made) go.SetActive(true);
	}

	// Fills each null public field of the object's scripts as a scene would.
	void Fill(GameObject go)
	{
		foreach (var script in go.GetComponents<Component>().Where(c => c.GetType().Assembly == Game))
			foreach (var f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (f.GetValue(script) == null) f.SetValue(script, Make(f.FieldType, f.Name));
	}

	object Make(Type type, string name)
	{
		if (type.IsArray)
		{
			var items = Array.CreateInstance(type.GetElementType(), 10);
			for (int i = 0; i < 10; i++) items.SetValue(Make(type.GetElementType(), name + i), i);
			return items;
		}
		if (type == typeof(GameObject)) return new GameObject(name);
		if (type == typeof(Transform)) return new GameObject(name).transform;
		if (typeof(Component).IsAssignableFrom(type))
		{
			if (type.Assembly == Game)
			{
				var existing = Engine.All.Select(o => o.GetComponent(type)).FirstOrDefault(c => c != null);
				if (existing != null) return existing;
			}
			var go = new GameObject(name);
			go.SetActive(false);
			var c = go.AddComponent(type);
			var texture = c as GUITexture;
			if (texture != null)
			{
				texture.transform.position = new Vector3(2 * guiTextures++, 0, 0);
				texture.pixelInset = new Rect(0, 0, 64, 64);
			}
			Fill(go);
			go.SetActive(true);
			return c;
		}
		if (typeof(UnityEngine.Object).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
		{
			var o = (UnityEngine.Object)Activator.CreateInstance(type);
			o.name = name;
			return o;
		}
		return null;
	}

	/// <summary>Runs frames of 0.1 s for the seconds given.</summary>
	public void Wait(float seconds)
	{
		for (int i = 0; i < Math.Max(1, (int)Math.Round(seconds / FrameSeconds)); i++) Engine.Frame(FrameSeconds);
	}

	/// <summary>The left button down and up, a frame each, over the named object: a GUITexture's screen
	/// rect, or a sprite button that Physics2D finds (made where the scene lacks it).</summary>
	public void Click(string name)
	{
		Input.mousePosition = ButtonPoint(name);
		Input.SetMouseButton(true);
		Engine.Frame(FrameSeconds);
		Input.SetMouseButton(false);
		Engine.Frame(FrameSeconds);
	}

	Vector3 ButtonPoint(string name)
	{
		var named = Engine.All.Where(o => o.name == name).OrderBy(o => o.activeInHierarchy ? 0 : 1).ToList();
		var go = named.FirstOrDefault(o => o.GetComponent<GUITexture>() != null) ?? named.FirstOrDefault() ?? new GameObject(name);
		var texture = go.GetComponent<GUITexture>();
		var point = texture != null ? (Vector3)texture.GetScreenRect().center : new Vector3(-100 - 200 * spots++, -100, 0);
		var camera = Camera.main;
		if (camera == null) return point;
		var collider = go.GetComponent<BoxCollider2D>() ?? go.AddComponent<BoxCollider2D>();
		var world = camera.ScreenPointToRay(point).origin - go.transform.position;
		collider.offset = new Vector2(world.x, world.y);
		return point;
	}

	/// <summary>One frame with the key down.</summary>
	public void Key(KeyCode key)
	{
		Input.PressKey(key);
		Engine.Frame(FrameSeconds);
	}

	/// <summary>The first object of that name, active ones first.</summary>
	public GameObject Find(string name)
	{
		return Engine.All.Where(o => o.name == name).OrderBy(o => o.activeInHierarchy ? 0 : 1).FirstOrDefault();
	}

	/// <summary>The script of that type in the scene.</summary>
	public T Script<T>() where T : Component
	{
		return Engine.All.Select(o => o.GetComponent<T>()).FirstOrDefault(c => c != null);
	}

	/// <summary>Runs one command line; returns what it printed and what changed.</summary>
	public string Run(string line)
	{
		var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		var said = new StringBuilder();
		if (words.Length == 0) return "";
		string rest = string.Join(" ", words.Skip(1));
		switch (words[0])
		{
			case "load": Load(words.Skip(1).ToArray()); break;
			case "add":
				var type = Game.GetType(words[2]) ?? typeof(Camera).Assembly.GetType("UnityEngine." + words[2]);
				Find(words[1]).AddComponent(type);
				break;
			case "click": Click(rest); break;
			case "key": Key((KeyCode)Enum.Parse(typeof(KeyCode), words[1])); break;
			case "wait": Wait(float.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture)); break;
			case "pref":
				int number;
				object value;
				if (words.Length > 2) PlayerPrefs.All[words[1]] = int.TryParse(words[2], out number) ? (object)number : string.Join(" ", words.Skip(2));
				else said.AppendLine(words[1] + " = " + (PlayerPrefs.All.TryGetValue(words[1], out value) ? value : "(unset)"));
				break;
			case "show": said.Append(Show(rest)); break;
			default: return "commands: load SCRIPT..., add OBJECT COMPONENT, click NAME, key KEY, wait SECONDS, pref KEY [VALUE], show NAME\n";
		}
		return said + Report();
	}

	string Show(string name)
	{
		var said = new StringBuilder();
		var go = Find(name);
		if (go == null) return "no object " + name + "\n";
		said.AppendFormat("{0}: {1}, position {2}, scale {3}\n", name, go.activeInHierarchy ? "active" : "inactive", go.transform.position, go.transform.localScale);
		foreach (var c in go.GetComponents<Component>().Where(c => !(c is Transform)))
		{
			said.Append("  " + c.GetType().Name);
			var b = c as Behaviour;
			if (b != null) said.Append(b.enabled ? " enabled" : " disabled");
			var text = c as GUIText;
			if (text != null) said.Append(" text \"" + text.text.Replace("\n", "\\n") + "\"");
			said.AppendLine();
		}
		return said.ToString();
	}

	// What changed since the last report: the level loaded, prefs, addresses and what the stand-ins were asked.
	string Report()
	{
		var said = new StringBuilder();
		if (loaded != null) said.AppendLine("level loaded: " + loaded);
		loaded = null;
		foreach (var pair in PlayerPrefs.All)
		{
			object old;
			if (!prefs.TryGetValue(pair.Key, out old) || !Equals(old, pair.Value)) said.AppendLine("pref " + pair.Key + " = " + pair.Value);
		}
		prefs = new Dictionary<string, object>(PlayerPrefs.All);
		Added(said, "address opened: ", Application.openedURLs, ref urls);
		Added(said, "billing asked for: ", GoogleIAB.Requested, ref billing);
		Added(said, "ad shown: ", Advertisement.Shown, ref adsShown);
		Added(said, "sign-in service asked: ", Prime31.PlayGameServices.Asked, ref signIn);
		Added(said, "ad page run: ", gameConfigs.PagesRun, ref pages);
		for (; interstitials < GoogleMobileAdsDemoScript.InterstitialsAsked; interstitials++) said.AppendLine("interstitial ad asked for");
		for (; shares < FBMainMenu.SharesAsked; shares++) said.AppendLine("share asked for");
		return said.ToString();
	}

	static void Added(StringBuilder said, string what, List<string> items, ref int seen)
	{
		for (; seen < items.Count; seen++) said.AppendLine(what + items[seen]);
	}
}

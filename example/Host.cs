// The host: does Unity's part for the game's scripts on the engine stand-in. It loads a scene made of
// the scripts, fills their public fields and lays it out as a scene would, runs frames and plays the device.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.Advertisements;

public class Host
{
	public const float FrameSeconds = 0.1f;
	public const string Commands = "load [LEVEL] SCRIPT..., add OBJECT COMPONENT, set OBJECT FIELD VALUE, parent CHILD PARENT, hide NAME..., "
		+ "click NAME, drag NAME DX DY, touch X Y DX DY [X Y DX DY], send OBJECT METHOD [ARGS...], texture OBJECT WIDTH HEIGHT, "
		+ "key KEY, wait SECONDS, pref KEY [VALUE], show NAME";
	static readonly Assembly Game = typeof(GunSelection).Assembly, Engines = typeof(Camera).Assembly;
	// The scenes that the scripts load under names that are not scripts, and the scripts they hold.
	static readonly Dictionary<string, string[]> Levels = new Dictionary<string, string[]>
	{
		{ "Loading 1", new[] { "LoadingNew1", "AsyncLevelLoadingAnim" } },
		{ "LevelComplete", new[] { "SpriteInst1" } },
		{ "EditPhotoScene", new[] { "SpriteInstantiater" } },
	};
	int guiTextures, spots, fingers;
	readonly List<string> loaded = new List<string>();
	string[] pending;
	Dictionary<string, object> prefs = new Dictionary<string, object>();
	int urls, billing, adsShown, signIn, pages, interstitials, shares, punched;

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

	static bool IsScript(string name)
	{
		var type = Game.GetType(name);
		return type != null && typeof(MonoBehaviour).IsAssignableFrom(type);
	}

	void OnLevelLoaded(string level)
	{
		loaded.Add(level);
		string[] scripts;
		if (!Levels.TryGetValue(level, out scripts)) scripts = pending == null && IsScript(level) ? new[] { level } : new string[0];
		if (pending != null || scripts.Length > 0) Build(scripts.Concat(pending ?? new string[0]).ToArray());
		pending = null;
	}

	/// <summary>A new scene holding one object for each script named, the old one unloaded as LoadLevel does;
	/// leading words that are not scripts name the level, whose own scripts come too.</summary>
	public void Load(params string[] words)
	{
		int named = words.TakeWhile(w => !IsScript(w)).Count();
		pending = words.Skip(named).ToArray();
		Application.LoadLevel(named > 0 ? string.Join(" ", words.Take(named)) : words[0]);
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
		var parts = made.ToDictionary(go => go, go => { var before = Engine.All; Fill(go); return Engine.All.Except(before).ToList(); });
		foreach (var go in made) go.SetActive(true);
		// What is filled for an object kept across loads is its child, and is kept with it.
		foreach (var pair in parts.Where(p => p.Key.keep))
			foreach (var part in pair.Value) part.transform.parent = pair.Key.transform;
	}

	// Fills each null public field of the object's scripts as a scene would.
	void Fill(GameObject go)
	{
		foreach (var script in go.GetComponents<MonoBehaviour>()) Fill(script);
	}

	void Fill(Component script)
	{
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

	void Frame()
	{
		Engine.Frame(FrameSeconds);
		fingers = 0;
	}

	/// <summary>Runs frames of 0.1 s for the seconds given.</summary>
	public void Wait(float seconds)
	{
		for (int i = 0; i < Math.Max(1, (int)Math.Round(seconds / FrameSeconds)); i++) Frame();
	}

	/// <summary>The left button down and up, a frame each, over the named object: a GUITexture's screen
	/// rect, or a sprite button that Physics2D finds (made where the scene lacks it).</summary>
	public void Click(string name) { Press(name, null); }

	/// <summary>The left button down over the named object as a click finds it, held while it moves by
	/// the offset given, held there one more frame, then up: four frames.</summary>
	public void Drag(string name, float dx, float dy) { Press(name, new Vector3(dx, dy, 0)); }

	void Press(string name, Vector3? move)
	{
		Input.mousePosition = ButtonPoint(name);
		Input.SetMouseButton(true);
		try
		{
			Frame();
			if (move != null) { Input.mousePosition += move.Value; Frame(); Frame(); }
		}
		finally { Input.SetMouseButton(false); }
		Frame();
	}

	/// <summary>One frame with a finger for each four values X Y DX DY, at X Y and moving by DX DY; a
	/// finger that was down in the frame before moves, a new one begins.</summary>
	public void Touches(params float[] values)
	{
		var touches = new Touch[values.Length / 4];
		for (int i = 0; i < touches.Length; i++)
			touches[i] = new Touch
			{
				position = new Vector2(values[4 * i], values[4 * i + 1]),
				deltaPosition = new Vector2(values[4 * i + 2], values[4 * i + 3]),
				phase = i < fingers ? TouchPhase.Moved : TouchPhase.Began
			};
		Input.SetTouches(touches);
		Frame();
		fingers = touches.Length;
	}

	Vector3 ButtonPoint(string name)
	{
		var named = AllNamed(name).ToList();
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
		Frame();
	}

	/// <summary>Calls the method, public or not, on the object's scripts, as SendMessage, a bullet or the
	/// physics engine would, each argument read by its parameter's type; the frame's end follows.</summary>
	public void Send(GameObject go, string method, params string[] args)
	{
		foreach (var script in go.GetComponents<MonoBehaviour>())
			for (var t = script.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
			{
				var m = t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
				if (m == null) continue;
				m.Invoke(m.IsStatic ? null : script, m.GetParameters().Select((p, i) => Read(args[i], p.ParameterType)).ToArray());
				break;
			}
		Engine.EndOfFrame();
	}

	/// <summary>Sets a public field or property of the object or of its first component that has it, as
	/// the inspector does; with no such object, a static field of the script of that name.</summary>
	public void Set(List<string> words)
	{
		var go = Named(words);
		object target = null;
		MemberInfo member;
		if (go == null)
		{
			member = Member(TypeNamed(words[0]), words[1], BindingFlags.Static);
			words.RemoveAt(0);
		}
		else
		{
			target = new object[] { go }.Concat(go.GetComponents<Component>()).First(o => Member(o.GetType(), words[0], BindingFlags.Instance) != null);
			member = Member(target.GetType(), words[0], BindingFlags.Instance);
		}
		string text = string.Join(" ", words.Skip(1));
		var field = member as FieldInfo;
		if (field != null) field.SetValue(target, Read(text, field.FieldType));
		else ((PropertyInfo)member).SetValue(target, Read(text, ((PropertyInfo)member).PropertyType));
	}

	static MemberInfo Member(Type type, string name, BindingFlags flags)
	{
		return (MemberInfo)type.GetField(name, BindingFlags.Public | flags) ?? type.GetProperty(name, BindingFlags.Public | flags);
	}

	static Type TypeNamed(string name)
	{
		return Game.GetType(name) ?? Engines.GetType(name) ?? Engines.GetType("UnityEngine." + name);
	}

	// A value typed for a field or parameter: a number, true/false, x,y,z for a vector (or a rotation's
	// angles), an object's name for a GameObject or its component, or text.
	object Read(string text, Type type)
	{
		if (type == typeof(string)) return text;
		if (type == typeof(Vector3) || type == typeof(Vector2) || type == typeof(Quaternion))
		{
			var v = text.Split(',').Select(Number).Concat(new[] { 0f, 0f }).ToArray();
			var vector = new Vector3(v[0], v[1], v[2]);
			return type == typeof(Vector3) ? vector : type == typeof(Vector2) ? (object)(Vector2)vector : Quaternion.Euler(vector);
		}
		if (type == typeof(GameObject)) return Find(text);
		if (typeof(Component).IsAssignableFrom(type)) return Find(text).GetComponent(type);
		if (type.IsEnum) return Enum.Parse(type, text);
		return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
	}

	// The object named by the fewest leading words, which are taken off the list; null where none is.
	GameObject Named(List<string> words)
	{
		for (int n = 1; n <= words.Count; n++)
		{
			var go = Find(string.Join(" ", words.Take(n)));
			if (go == null) continue;
			words.RemoveRange(0, n);
			return go;
		}
		return null;
	}

	/// <summary>A blank texture of that size on the object's Renderer (made if missing), as a photo or the
	/// art would be; a SpriteRenderer also gets a sprite of that size at 100 pixels a unit.</summary>
	public void Texture(GameObject go, int width, int height)
	{
		var renderer = go.GetComponent<Renderer>() ?? go.AddComponent<Renderer>();
		var texture = new Texture2D(width, height);
		renderer.material.mainTexture = texture;
		var sprite = renderer as SpriteRenderer;
		if (sprite != null) sprite.sprite = Sprite.Create(texture, new Rect(0, 0, width, height), new Vector2(0.5f, 0.5f), 100);
	}

	/// <summary>The first object of that name, active ones first.</summary>
	public GameObject Find(string name) { return AllNamed(name).FirstOrDefault(); }

	static IEnumerable<GameObject> AllNamed(string name)
	{
		return Engine.All.Where(o => o.name == name).OrderBy(o => o.activeInHierarchy ? 0 : 1);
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
		string rest = string.Join(" ", words.Skip(1)), allButTwo = string.Join(" ", words.Skip(1).Take(words.Length - 3));
		var args = words.Skip(1).ToList();
		switch (words[0])
		{
			case "load": Load(words.Skip(1).ToArray()); break;
			case "add":
				string name = string.Join(" ", words.Skip(1).Take(words.Length - 2));
				var component = (Find(name) ?? new GameObject(name)).AddComponent(TypeNamed(words.Last()));
				if (component is MonoBehaviour) Fill(component);
				break;
			case "set": Set(args); break;
			case "parent":
				var child = Named(args);
				if (child == null) { child = new GameObject(args[0]); args.RemoveAt(0); }
				child.transform.parent = Find(string.Join(" ", args)).transform;
				break;
			case "hide": foreach (var hidden in args) Find(hidden).SetActive(false); break;
			case "send": Send(Named(args), args[0], args.Skip(1).ToArray()); break;
			case "touch": Touches(args.Select(Number).ToArray()); break;
			case "drag": Drag(allButTwo, Number(words[words.Length - 2]), Number(words.Last())); break;
			case "texture": Texture(Find(allButTwo), (int)Number(words[words.Length - 2]), (int)Number(words.Last())); break;
			case "click": Click(rest); break;
			case "key": Key((KeyCode)Enum.Parse(typeof(KeyCode), words[1])); break;
			case "wait": Wait(Number(words[1])); break;
			case "pref":
				int number;
				object value;
				if (words.Length > 2) PlayerPrefs.All[words[1]] = int.TryParse(words[2], out number) ? (object)number : string.Join(" ", words.Skip(2));
				else said.AppendLine(words[1] + " = " + (PlayerPrefs.All.TryGetValue(words[1], out value) ? value : "(unset)"));
				break;
			case "show": said.Append(Show(rest)); break;
			default: return "commands: " + Commands + "\n";
		}
		return said + Report();
	}

	static float Number(string text) { return float.Parse(text, CultureInfo.InvariantCulture); }

	string Show(string name)
	{
		var said = new StringBuilder();
		var go = Find(name);
		if (go == null) return "no object " + name + "\n";
		said.AppendFormat("{0}: {1}, tag {2}, position {3}, rotation {4}, scale {5}\n", name, go.activeInHierarchy ? "active" : "inactive",
			go.tag, go.transform.position, go.transform.rotation.eulerAngles, go.transform.localScale);
		foreach (var c in go.GetComponents<Component>().Where(c => !(c is Transform)))
		{
			said.Append("  " + c.GetType().Name);
			var b = c as Behaviour;
			if (b != null) said.Append(b.enabled ? " enabled" : " disabled");
			// Its own public values of plain types, as the inspector shows them.
			foreach (var m in c.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance).Where(m => !m.DeclaringType.IsAssignableFrom(typeof(MonoBehaviour))))
			{
				var f = m as FieldInfo;
				var p = m as PropertyInfo;
				var type = f != null ? f.FieldType : p != null && p.GetIndexParameters().Length == 0 ? p.PropertyType : null;
				if (!Plain.Contains(type)) continue;
				var value = f != null ? f.GetValue(c) : p.GetValue(c);
				said.Append(" " + m.Name + "=" + (value is string ? "\"" + ((string)value).Replace("\n", "\\n") + "\"" : value));
			}
			var animator = c as Animator;
			if (animator != null) foreach (var pair in animator.ints) said.Append(" " + pair.Key + "=" + pair.Value);
			var renderer = c as Renderer;
			if (renderer != null) said.Append(" textureOffset=" + renderer.material.mainTextureOffset);
			var sprite = c as SpriteRenderer;
			if (sprite != null && sprite.sprite != null) said.Append(" spriteSize=" + sprite.sprite.bounds.size);
			var audio = c as AudioSource;
			if (audio != null) said.Append(" clip=" + (audio.clip == null ? "none" : audio.clip.name));
			said.AppendLine();
		}
		return said.ToString();
	}

	static readonly Type[] Plain = { typeof(int), typeof(float), typeof(bool), typeof(string), typeof(Vector2), typeof(Vector3) };

	// What changed since the last report: the level loaded, prefs, addresses and what the stand-ins were asked.
	string Report()
	{
		var said = new StringBuilder();
		foreach (var level in loaded) said.AppendLine("level loaded: " + level);
		loaded.Clear();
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
		for (; punched < iTween.Punched.Count; punched++) said.AppendLine("button punched: " + iTween.Punched[punched].name);
		return said.ToString();
	}

	static void Added(StringBuilder said, string what, List<string> items, ref int seen)
	{
		for (; seen < items.Count; seen++) said.AppendLine(what + items[seen]);
	}
}

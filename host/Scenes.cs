// The start: what Unity's scene files and inspector would do. Builds each scene from its table, wires it, and runs it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	static readonly Type[] decor = { typeof(landscapecontrol), typeof(lava), typeof(particlerotate), typeof(playertouch) };
	static readonly Type[] level = { typeof(gamecontrol), typeof(init), typeof(transition), typeof(gifttimer), typeof(jackpot), typeof(initfeature), typeof(linemani) };
	static readonly Type[] reels5 = { typeof(savedsouls5reels), typeof(help) };

	// The behaviours that live in each scene.
	public static readonly Dictionary<string, Type[]> table = new Dictionary<string, Type[]>
	{
		{ "startscreen", new[] { typeof(mainmenu), typeof(fx_trans), typeof(init), typeof(highscore), typeof(credittxt) } },
		{ "mainmenu", new[] { typeof(landscapecontrol_main), typeof(fx_trans), typeof(init), typeof(gifttimer) } },
		{ "lvl01", level.Concat(decor).Concat(new[] { typeof(feature1), typeof(linemani3reels), typeof(walze1_3reels), typeof(walze2_3reels), typeof(walze3_3reels), typeof(checklines3reels), typeof(savedsouls3reels), typeof(checkscatter3reel), typeof(help_3reels) }).ToArray() },
		{ "lvl02", level.Concat(decor).Concat(new[] { typeof(feature2), typeof(linemani4reels), typeof(walze1_4reels), typeof(walze2_4reels), typeof(walze3_4reels), typeof(walze4_4reels), typeof(checklines4reels), typeof(savedsouls4reels), typeof(checkscatter4reel), typeof(help_4reels) }).ToArray() },
		{ "lvl03", Five(typeof(feature3)) },
		{ "lvl04", Five(typeof(feature4)) },
		{ "lvl05", Five(typeof(feature5)) },
		{ "lvl06", level.Concat(decor).Concat(reels5).Concat(new[] { typeof(feature6), typeof(walze1inv), typeof(walze2inv), typeof(walze3inv), typeof(walze4inv), typeof(walze5inv), typeof(checklines5reelsinv), typeof(checkscatterinv) }).ToArray() },
	};

	static Type[] Five(Type feature)
	{
		return level.Concat(decor).Concat(reels5).Concat(new[] { feature, typeof(walze1), typeof(walze2), typeof(walze3), typeof(walze4), typeof(walze5), typeof(checklines5reels), typeof(ad) }).ToArray();
	}

	// One object that scripts name differently: the bonus camera, the base game's cameras, and the HUD's credit and last win.
	static readonly Dictionary<string, string> sameObject = new Dictionary<string, string>
	{
		{ "featurecamera", "featurecam" }, { "basecam", "playercamera" }, { "menuecam", "menuecamera" },
		{ "Guicreditval", "GuiCredit" }, { "Guilastwinval", "Guinewwin" },
	};

	// Objects that the scripts look up by name (GameObject.Find) and no field names.
	static readonly string[] found = { "Reel4", "Reel5" };

	// Art is not here: one blank placeholder per name, shared by every scene.
	static readonly Dictionary<string, UnityEngine.Object> placeholders = new Dictionary<string, UnityEngine.Object>();

	public static void Load(string name)
	{
		Type[] behaviours;
		if (!table.TryGetValue(name, out behaviours)) throw new ArgumentException("no scene " + name);
		Scene scene = new Scene(name);
		new GameObject("Main Camera").AddComponent<Camera>();
		foreach (Type t in behaviours)
		{
			string carrier = t.Name.StartsWith("walze") ? "reel" + t.Name[5] : t.Name;
			(GameObject.Find(carrier) ?? new GameObject(carrier)).AddComponent(t);
		}
		foreach (string n in found) if (GameObject.Find(n) == null) new GameObject(n);
		foreach (MonoBehaviour b in scene.behaviours.ToArray()) Inspect(b, name);
		foreach (MonoBehaviour b in scene.behaviours.ToArray()) Wire(b, scene);
		if (name == "mainmenu") GameObject.Find("movedummy").transform.position = new Vector3(-135, 0, 0); // the map's start, where it scrolls from
		GameObject bonus = GameObject.Find("featurecam");
		if (bonus != null) bonus.GetComponent<Camera>().enabled = false; // the bonus is off at the start
	}

	// The values Unity's inspector sets in each scene.
	static void Inspect(MonoBehaviour b, string sceneName)
	{
		if (b is init && sceneName.StartsWith("lvl0")) ((init)b).currentscene = sceneName[4] - '0';
		if (b is gamecontrol) ((gamecontrol)b).levelnamestrg = sceneName;
		string server = Environment.GetEnvironmentVariable("SCORE_SERVER");
		if (string.IsNullOrEmpty(server)) return;
		foreach (FieldInfo f in b.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			string url = f.FieldType == typeof(string) ? f.GetValue(b) as string : null;
			if (url != null && url.StartsWith("http://"))
				f.SetValue(b, server.TrimEnd('/') + url.Substring(url.IndexOf('/', 7)));
		}
	}

	// As the inspector would: an empty public string is "", and each public reference left empty gets the scene's behaviour of its type,
	// the object named as the field (or a component of it), or a blank placeholder named as the field.
	static void Wire(MonoBehaviour b, Scene scene)
	{
		foreach (FieldInfo f in b.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (f.GetValue(b) != null) continue;
			Type t = f.FieldType;
			object value = null;
			if (typeof(MonoBehaviour).IsAssignableFrom(t))
				value = scene.behaviours.FirstOrDefault(x => x.GetType() == t) ?? scene.behaviours.FirstOrDefault(t.IsInstanceOfType);
			else if (t == typeof(GameObject))
				value = Object(f.Name);
			else if (typeof(Component).IsAssignableFrom(t))
			{
				GameObject o = Object(sameObject.ContainsKey(f.Name) ? sameObject[f.Name] : f.Name);
				value = o.GetComponent(t) ?? o.AddComponent(t);
			}
			else if (t == typeof(Material) || t == typeof(Texture) || t == typeof(AudioClip) || t == typeof(GUISkin))
				value = Placeholder(t, f.Name);
			else if (t == typeof(string))
				value = "";
			if (value != null) f.SetValue(b, value);
		}
	}

	static GameObject Object(string name) { return GameObject.Find(name) ?? new GameObject(name); }

	static UnityEngine.Object Placeholder(Type t, string name)
	{
		string key = t.Name + ":" + name;
		UnityEngine.Object o;
		if (!placeholders.TryGetValue(key, out o))
		{
			o = (UnityEngine.Object)Activator.CreateInstance(t);
			o.name = name;
			placeholders[key] = o;
		}
		return o;
	}
}

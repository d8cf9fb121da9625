using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test is a fresh start of the game: the scripts' static fields as at launch, its own
// PlayerPrefs file, and no script error allowed (Unity's console stays empty).
public abstract class Play : IDisposable
{
	static readonly Dictionary<FieldInfo, object> launch = Snapshot();
	protected readonly StringWriter output = new StringWriter();
	protected readonly string prefs = Path.GetTempFileName();

	static Dictionary<FieldInfo, object> Snapshot()
	{
		Dictionary<FieldInfo, object> values = new Dictionary<FieldInfo, object>();
		foreach (Type t in typeof(init).Assembly.GetTypes())
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly && !t.ContainsGenericParameters) values[f] = f.GetValue(null);
		return values;
	}

	protected Play()
	{
		foreach (KeyValuePair<FieldInfo, object> kv in launch) kv.Key.SetValue(null, kv.Value);
		File.Delete(prefs);
		Environment.SetEnvironmentVariable("PLAYERPREFS", prefs);
		PlayerPrefs.Reload();
		Engine.errors.Clear();
		Game.output = output;
	}

	protected void Start(string scene, int seed = 1)
	{
		UnityEngine.Random.InitState(seed);
		Game.Start(scene);
	}

	protected void Do(params string[] commands)
	{
		foreach (string c in commands) Game.Command(c);
	}

	// Spins n times, waiting the given seconds after each.
	protected void Spins(int n, string wait)
	{
		for (int i = 0; i < n; i++) Do("tap buttspin", "wait " + wait);
	}

	protected static T Script<T>() where T : MonoBehaviour
	{
		return (T)Scene.current.behaviours.Find(b => b is T);
	}

	protected static string Text(string name)
	{
		return GameObject.Find(name).GetComponent<TextMesh>().text;
	}

	protected static float X(string name)
	{
		return GameObject.Find(name).transform.position.x;
	}

	public virtual void Dispose()
	{
		File.Delete(prefs);
		Assert.Empty(Engine.errors);
	}
}

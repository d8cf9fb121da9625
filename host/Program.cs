// The start: loads a scene, runs frames and takes the player's typed commands (see README).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// Reads player commands from standard input, one per line, and runs them against the engine until
/// the input ends, the player types quit or the game sets Engine.quit. After each command that
/// advances the game, it prints every TextMesh text that changed; the exit code says whether the
/// engine recorded errors.
/// </summary>
public static class Game
{
	public static TextWriter output = Console.Out;
	static readonly Dictionary<TextMesh, string> shown = new Dictionary<TextMesh, string>();

	public static void Start(string scene)
	{
		// Parsing and number-to-text use the invariant culture, so commands and printed scores
		// read the same on any machine.
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Engine.quit = false;
		Engine.pendingLevel = null;
		// The engine calls Load on a level change, so shown is cleared for that scene too.
		Engine.sceneLoader = Load;
		Load(scene);
		Engine.Frame();
		Report();
	}

	static void Load(string scene)
	{
		Scenes.Load(scene);
		// The old scene's TextMesh keys are gone; each text of the new scene prints again at the
		// next Report.
		shown.Clear();
		output.WriteLine("scene " + scene);
	}

	// Runs one command; false once the game has ended.
	public static bool Command(string line)
	{
		// A count of 2 keeps spaces inside the argument: "type my name" gives verb "type" and arg
		// "my name".
		string[] parts = line.Trim().Split(new[] { ' ' }, 2);
		string verb = parts[0], arg = parts.Length > 1 ? parts[1].Trim() : "";
		switch (verb)
		{
			case "tap":
				GameObject target = GameObject.Find(arg);
				// No frame runs for an unknown object.
				if (target == null) { output.WriteLine("no object " + arg); return true; }
				Input.Tap(target);
				Engine.Frame();
				break;
			case "gui": GUI.Press(arg); Engine.Frame(); break;
			case "type": GUI.Type(arg); Engine.Frame(); break;
			// The key name matches case-insensitively; an unknown name throws from Enum.Parse.
			case "key": Input.Key((KeyCode)Enum.Parse(typeof(KeyCode), arg, true)); Engine.Frame(); break;
			case "drag": Input.Drag(float.Parse(arg, CultureInfo.InvariantCulture)); Engine.Frame(); break;
			case "wait": Engine.Run(float.Parse(arg, CultureInfo.InvariantCulture)); break;
			case "show":
				foreach (TextMesh t in Texts()) output.WriteLine(t.name + ": " + Flat(t.text));
				return true;
			case "quit": return false;
			case "": return true;
			default: output.WriteLine("unknown command " + verb); return true;
		}
		// Only commands that ran frames get here.
		Report();
		if (Engine.quit) output.WriteLine("quit");
		return !Engine.quit;
	}

	static List<TextMesh> Texts()
	{
		List<TextMesh> texts = new List<TextMesh>();
		foreach (GameObject o in Scene.current.objects)
		{
			TextMesh t = o.GetComponent<TextMesh>();
			if (t != null) texts.Add(t);
		}
		return texts;
	}

	// Prints the TextMesh texts that changed since they were last printed.
	static void Report()
	{
		foreach (TextMesh t in Texts())
		{
			string before;
			// A text never printed counts as "", so empty texts stay silent at first.
			if (!shown.TryGetValue(t, out before)) before = "";
			if (before == t.text) continue;
			shown[t] = t.text;
			output.WriteLine(t.name + ": " + Flat(t.text));
		}
	}

	/// <summary>
	/// "a\r\nb" becomes "a | b".
	/// </summary>
	static string Flat(string text) { return (text ?? "").Replace("\r", "").Replace("\n", " | "); }

	public static int Main(string[] args)
	{
		Start(args.Length > 0 ? args[0] : "startscreen");
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
			if (!Command(line)) break;
		// Exit code 1 if the engine recorded any error.
		return Engine.errors.Count == 0 ? 0 : 1;
	}
}

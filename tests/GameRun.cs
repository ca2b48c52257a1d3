using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

// The game keeps its state in static fields, as Unity scripts do, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test plays the game through the host, with a profile file of its own. A new run starts as a
/// new process would: the game's static fields at their initial values, the engine reset.
/// </summary>
public abstract class GameRun : IDisposable
{
	// Places on the 1920 x 1080 screen, in GUI pixels.
	protected const string Play = "click 1600 460", MenuStore = "click 1600 890", MenuHelp = "click 1600 740";
	protected const string Right = "click 1440 985", Left = "click 460 985", Choose = "click 994 985", Back = "click 190 60";
	protected const string Attack1 = "click 1380 920", PowerAttack = "click 1700 900", Continue = "click 1550 985";

	protected readonly string profile = Path.Combine(Path.GetTempPath(), "profile-" + Guid.NewGuid() + ".txt");
	protected Host host;

	protected GameRun()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", profile);
		host = NewRun();
	}

	/// <summary>The game's static fields as a new process has them, before any script runs.</summary>
	static readonly Dictionary<FieldInfo, object> initial = new Dictionary<FieldInfo, object>();

	static GameRun()
	{
		foreach (Type type in typeof(PlayerData).Assembly.GetTypes())
		{
			RuntimeHelpers.RunClassConstructor(type.TypeHandle);
			foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!field.IsLiteral && !field.IsInitOnly)
					initial[field] = field.GetValue(null);
		}
	}

	protected Host NewRun()
	{
		foreach (KeyValuePair<FieldInfo, object> field in initial)
			field.Key.SetValue(null, field.Value);
		return host = new Host();
	}

	/// <summary>Runs the commands; returns what the screen shows after the last.</summary>
	protected string Do(params string[] commands)
	{
		string shown = string.Empty;
		foreach (string command in commands)
			shown = host.Run(command);
		return shown;
	}

	/// <summary>Runs frames until the condition holds, for at most the given seconds of game time.</summary>
	protected void Until(Func<bool> condition, float seconds)
	{
		for (int frame = 0; !condition() && frame < seconds / Host.Step; frame++)
			Engine.Frame(Host.Step);
		Assert.True(condition(), "not reached in " + seconds + " s");
	}

	protected static string Scene
	{
		get { return Application.loadedLevelName; }
	}

	/// <summary>How many coroutines of that name the engine stand-in is running.</summary>
	protected static int Running(string coroutine)
	{
		int count = 0;
		foreach (Coroutine co in (IList)typeof(Engine).GetField("coroutines", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))
			if (typeof(Coroutine).GetField("routine", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(co).GetType().Name.Contains("<" + coroutine + ">"))
				count++;
		return count;
	}

	/// <summary>The first component of that type in the loaded scene.</summary>
	protected static T Get<T>() where T : class
	{
		foreach (GameObject go in Engine.Objects)
			if (go.GetComponent<T>() != null)
				return go.GetComponent<T>();
		return null;
	}

	/// <summary>From the main menu: Play, the fighter that many right taps away, Play, the level, until Fight.</summary>
	protected void EnterFight(int right, int level)
	{
		Do(Play, "wait 0.1");
		for (int i = 0; i < right; i++)
			Do(Right);
		float[] column = { 6.15f, 3.35f, 2.29f, 1.75f, 1.41f }, row = { 7f, 2.57f, 1.575f };
		Do(Choose, "wait 0.1", "click " + (int)(1920 / column[(level - 1) % 5] + 100) + " " + (int)(1080 / row[(level - 1) / 5] + 100), "wait 0.1");
		Until(() => StartTimer.fightStart, 5);
	}

	/// <summary>A script's exception is only logged, as in Unity; none may have been.</summary>
	public void Dispose()
	{
		File.Delete(profile);
		Assert.Empty(Engine.Log.FindAll(line => line.Contains("Exception")));
	}
}

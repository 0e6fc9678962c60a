// Plain stand-in for Unity and its player.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine.UI { }
namespace UnityEngine
{
	public enum KeyCode { Escape }
	public static class Input { internal static KeyCode? released; public static bool GetKeyUp(KeyCode key) => released == key; }
	// Nothing is bought here.
	public static class PlayerPrefs { public static int GetInt(string key) => 0; }
	/// <summary>
	/// Prints the URL instead of opening it as Unity does.
	/// </summary>
	public static class Application { public static int loadedLevel; public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url); }
	/// <summary>
	/// Writes activeInHierarchy directly; in Unity it also depends on parent objects.
	/// </summary>
	public class GameObject(string name) { public bool activeInHierarchy; public void SetActive(bool value) => Console.WriteLine(name + " " + (activeInHierarchy = value)); }
	public class WaitForSeconds(float seconds) { internal float end = MonoBehaviour.time + seconds; }
	public class MonoBehaviour
	{
		internal static float time;
		static List<IEnumerator> routines = new();
		/// <summary>
		/// Returns nothing, while Unity's StartCoroutine returns a Coroutine.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) routines.Add(routine); }
		// The player: scene args[0], then a frame a word.
		static void Main(string[] args)
		{
			Application.loadedLevel = int.Parse(args[0]);
			var game = new More_Games { MoreGamesPanel = new("MoreGamesPanel"), NOadsButton = new("NOadsButton") };
			MonoBehaviour[] scene = { game, new CustomMoreGames { storeURL = "https://example.com/games" } };
			void Send(string message) { foreach (var o in scene) o.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(o, null); }
			Send("Awake");
			Send("Start");
			foreach (var word in args[1..])
			{
				Input.released = word == "esc" ? KeyCode.Escape : null;
				typeof(More_Games).GetMethod(word)?.Invoke(game, null);
				Send("Update");
				time += .25f;
				routines.RemoveAll(r => ((WaitForSeconds)r.Current).end <= time && !r.MoveNext());
			}
		}
	}
}

// Stand-in for the Unity engine and the Supersonic ad SDK: logs instead of playing or showing; saved preferences come from the environment.
using System;
using System.Collections;
using System.Reflection;
using System.Threading.Tasks;
using UnityEngine;

namespace UnityEngine {
	public struct Vector3 { }
	public class Transform { public Vector3 position; }
	public class AudioClip { public string name; }
	public class WaitForSeconds { public float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }
	public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }
	public static class Random { static System.Random random = new System.Random(); public static int Range(int min, int max) { return random.Next(min, max); } }
	public class Animator { public void Play(int state) { Debug.Log("play " + state); } }
	public class AudioSource { public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { Debug.Log("sound " + clip.name); } }
	public static class PlayerPrefs {
		public static bool HasKey(string key) { return GetString(key) != null; }
		public static string GetString(string key) { return Environment.GetEnvironmentVariable(key); }
	}
	public class MonoBehaviour {
		public Transform transform = new Transform();
		/// <summary>
		/// Each call returns a new T, unlike Unity, which returns the component already on the
		/// object, or null.
		/// </summary>
		public T GetComponent<T>() where T : new() { return new T(); }
		public void StartCoroutine(IEnumerator routine) {
			// Only a yielded WaitForSeconds resumes the routine, on a thread-pool task; any other
			// yield ends it here, unlike Unity.
			if (routine.MoveNext() && routine.Current is WaitForSeconds wait)
				Task.Delay(TimeSpan.FromSeconds(wait.seconds)).ContinueWith(task => StartCoroutine(routine));
		}
		public void SendMessage(string methodName, params object[] args) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, args);
		}
	}
}
namespace UnityEngine.UI { }

public class Supersonic {
	public static Supersonic Agent = new Supersonic();
	public void start() { Debug.Log("started"); }
	public void initOfferwall(string appKey, string userId) { Debug.Log("offerwall " + appKey + " " + userId); }
	public void initRewardedVideo(string appKey, string userId) { Debug.Log("rewarded video " + appKey + " " + userId); }
	public void initInterstitial(string appKey, string userId) { Debug.Log("interstitial " + appKey + " " + userId); }
	public void onPause() { Debug.Log("paused"); }
	public void onResume() { Debug.Log("resumed"); }
}
public class SupersonicConfig {
	public static SupersonicConfig Instance = new SupersonicConfig();
	public void setClientSideCallbacks(bool status) { Debug.Log("client side callbacks " + status); }
}

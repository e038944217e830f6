// Stands in for the Unity engine: only the members the game calls; no rendering or sound, it keeps what is set.
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour {
	static List<MonoBehaviour> all = new();
	static List<(MonoBehaviour b, string m, float t)> due = new();
	bool started;

	public static void DestroyAll(){
		all.Clear();
		due.Clear();
	}

	public static T Add<T>(T b) where T : MonoBehaviour {
		all.Add(b);
		b.Call("Awake");
		return b;
	}

	void Call(string m){
		GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	}

	public void Invoke(string m, float delay){
		due.Add((this, m, Time.time + delay));
	}

	public static void Run(int frames){
		for(; frames > 0; frames--){
			Time.time += Time.deltaTime;
			foreach(var b in all){
				if(!b.started){
					b.started = true;
					b.Call("Start");
				}
				b.Call("FixedUpdate");
			}
			foreach(var i in due.FindAll(i => i.t <= Time.time)){
				due.Remove(i);
				i.b.Call(i.m);
			}
		}
	}
}

public static class Time {
	/// <summary>
	/// deltaTime stays 0.02 here; Unity varies it per frame.
	/// </summary>
	public static float deltaTime = 0.02f, time;
}

public record struct Vector3(float x, float y, float z);
public record struct Color(float r, float g, float b);

public class Transform {
	public Vector3 localPosition;
}

public class Camera {
	public float depth, nearClipPlane, farClipPlane;
	public bool orthographic;
	public Transform transform = new();
}

public record AnimationState(float length);

public class Animation : Dictionary<string, AnimationState> {
	public string clip;
	public void Play(string name){
		clip = name;
	}
}

public record AudioClip(string name);

public class AudioSource {
	public AudioClip clip;
	/// <summary>
	/// Stores the clip in clip, which Unity's PlayOneShot leaves untouched.
	/// </summary>
	public void PlayOneShot(AudioClip c){
		clip = c;
	}
}

public class Material {
	public Color color;
	/// <summary>
	/// Ignores the name and replaces the one color, unlike Unity, which sets only that shader
	/// property.
	/// </summary>
	public void SetColor(string name, Color c){
		color = c;
	}
}

public static class Mathf {
	public static float Cos(float f) => MathF.Cos(f);
	public static float Clamp(float v, float min, float max) => Math.Clamp(v, min, max);
}

public static class Debug {
	public static void LogError(object message) => Console.WriteLine(message);
}

public class RangeAttribute : Attribute {
	public RangeAttribute(float min, float max){}
}

public class SerializeField : Attribute {}

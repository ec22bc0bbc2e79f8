// Stand-in for the Unity engine: only what the scripts call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public Transform transform=>gameObject.transform;
		public T GetComponent<T>() where T:Component=>gameObject.GetComponent<T>();
		public void SendMessage(string name,SendMessageOptions options)=>gameObject.SendMessage(name);
	}
	public class MonoBehaviour : Component {}
	public class GameObject {
		public Transform transform=new();
		List<Component> components=new();
		public T AddComponent<T>() where T:Component,new(){
			T c=new T{gameObject=this};
			components.Add(c);
			return c;
		}
		public T GetComponent<T>() where T:Component=>(T)components.Find(c=>c is T);
		/// <summary>
		/// Only non-public instance methods are invoked here, while Unity's SendMessage also
		/// reaches public ones.
		/// </summary>
		public void SendMessage(string name,object value=null){
			foreach(Component c in components)
				c.GetType().GetMethod(name,BindingFlags.Instance|BindingFlags.NonPublic)?.Invoke(c,value==null?null:new[]{value});
		}
	}
	public enum SendMessageOptions {DontRequireReceiver}
	public class Transform {
		public Vector3 position;
		public void Translate(Vector3 v)=>position=new(position.x+v.x,position.y+v.y,position.z+v.z);
	}
	public struct Vector3 {
		public float x,y,z;
		public Vector3(float x,float y,float z)=>(this.x,this.y,this.z)=(x,y,z);
		public static Vector3 right=>new(1,0,0);
		public static Vector3 operator*(Vector3 a,float d)=>new(a.x*d,a.y*d,a.z*d);
	}
	public static class Mathf {
		public static float Abs(float f)=>System.Math.Abs(f);
	}
	public static class Time {
		/// <summary>
		/// Fixed at 0.02 seconds in this stub, while Unity gives the real duration of the last
		/// frame.
		/// </summary>
		public const float deltaTime=0.02f;
	}
	public enum KeyCode {None,Escape}
	public static class Input {
		public static Vector3 acceleration;
		public static KeyCode keyDown;
		public static bool GetKeyDown(KeyCode key)=>key==keyDown;
	}
	public static class Random {
		public static int Range(int min,int max)=>System.Random.Shared.Next(min,max);
	}
	public static class PlayerPrefs {
		static Dictionary<string,int> ints=new();
		public static int GetInt(string key,int defaultValue)=>ints.TryGetValue(key,out int v)?v:defaultValue;
		public static void SetInt(string key,int value)=>ints[key]=value;
	}
	public static class Application {
		public static bool quitCalled;
		public static string loadedLevel;
		public static void Quit()=>quitCalled=true;
		public static void LoadLevel(string name)=>loadedLevel=name;
	}
	public class AudioClip {}
	public class AudioSource : Component {
		public AudioClip clip;
		/// <summary>
		/// Plays nothing in this stub.
		/// </summary>
		public void Play(){}
	}
	public class Collider2D : Component {
		public string tag;
	}
}

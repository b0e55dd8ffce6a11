// A stand-in for the Unity engine: the members that the scripts in src/ use, and plain fields that
// show what the engine did. No frame loop, physics or rendering.
using System;
using System.Collections.Generic;

using Quaternion = System.Numerics.Quaternion;

namespace UnityEngine
{
	public class Object
	{
		public static List<Object> clones = new List<Object>();

		public string name;

		public float? destroyedAfter;

		public static Object Instantiate( Object original, Vector3 position, Quaternion rotation )
		{
			// A shallow field copy, so the clone shares the original's component list, unlike
			// Unity, which copies every component.
			Object clone = ( Object )original.MemberwiseClone();
			clone.name = original.name + "(Clone)";
			( ( GameObject )clone ).transform = new Transform { position = position, rotation = rotation };
			Object.clones.Add( clone );
			return clone;
		}

		public static void Destroy( Object obj, float t = 0f )
		{
			// Only records the delay, unlike Unity, which removes the object after t seconds.
			obj.destroyedAfter = t;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";

		public bool activeSelf = true;

		public Transform transform = new Transform();

		public List<Component> components = new List<Component>();

		public GameObject( string name )
		{
			this.name = name;
		}

		public void SetActive( bool value )
		{
			this.activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			this.components.Add( component );
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get
			{
				return this.gameObject.transform;
			}
		}

		public Animation animation
		{
			get
			{
				return ( Animation )this.gameObject.components.Find( component => component is Animation );
			}
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Animator : Behaviour
	{
	}

	public class Animation : Behaviour
	{
		public string played;

		public void Play( string animation )
		{
			this.played = animation;
		}
	}

	public class Collider : Behaviour
	{
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public class Transform
	{
		public Vector3 position;

		public Quaternion rotation = Quaternion.Identity;

		// Degrees about the world's z, then x, then y axis.
		public void Rotate( Vector3 eulers, Space relativeTo )
		{
			this.rotation = Quaternion.CreateFromYawPitchRoll( eulers.y * MathF.PI / 180f, eulers.x * MathF.PI / 180f, eulers.z * MathF.PI / 180f ) * this.rotation;
		}
	}

	public enum Space
	{
		World
	}

	public struct Vector3
	{
		public static readonly Vector3 up = new Vector3 { y = 1f };

		public float x, y, z;
	}

	public struct Rect
	{
		public float x, y, width, height;
	}

	public static class Random
	{
	}

	public static class Debug
	{
		public static void Log( object message )
		{
			Console.WriteLine( message );
		}
	}

	public static class Application
	{
		public static string loadedLevel;

		public static void LoadLevel( string name )
		{
			// Only stores the name, where Unity loads the scene; Unity's loadedLevel is an int
			// index.
			Application.loadedLevel = name;
		}
	}

	public static class GUI
	{
		public static string boxText;

		public static void Box( Rect position, string text )
		{
			GUI.boxText = text;
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;
	}
}

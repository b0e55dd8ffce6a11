/*
 * A collision from an object named Player or Player1 sets a flag; OnGUI then shows Level Completed
 * and loads Escape.
 */
using System;
using UnityEngine;

using Object = UnityEngine.Object;
using Random = System.Random;

[Serializable]
public class levelup : MonoBehaviour
{
	public GameObject play;

	private bool triggerEnd;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnCollisionEnter( Collision col )
	{
		if ( col.gameObject.name == "Player" || col.gameObject.name == "Player1" )
		{
			this.triggerEnd = true;
		}
	}

	public virtual void OnGUI()
	{
		// OnGUI runs several times a frame, so the load is requested on every pass once set.
		if ( this.triggerEnd )
		{
			GUI.Box( new Rect {
				x = 50,
				y = 50,
				width = 200,
				height = 50
			} , "Level Completed" );
			Application.LoadLevel( "Escape" );
		}
	}

	public virtual void Main()
	{
	}
}

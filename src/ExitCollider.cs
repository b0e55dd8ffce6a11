/*
 * Disables the play collider and loads the Escape scene when something tagged Player collides with
 * this object.
 */
using System;
using UnityEngine;

using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class ExitCollider : MonoBehaviour
{
	public Collider play;

	private bool triggerEnd;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnCollisionEnter( Collision col )
	{
		// Matched by tag, so any Player-tagged object counts.
		if ( col.gameObject.tag == "Player" )
		{
			Debug.Log( "56468876" );
			this.play.enabled = false;
			this.triggerEnd = true;
			Application.LoadLevel( "Escape" );
		}
	}

	public virtual void Main()
	{
	}
}

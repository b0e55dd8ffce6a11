/*
 * Once an object named Player collides with this one, Update spawns a copy of projectile at this
 * transform every frame, keeping the latest in clone.
 */
using System;
using UnityEngine;

using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class newPosition : MonoBehaviour
{
	public GameObject clone;
	public GameObject Point;
	public GameObject projectile;

	private bool triggerEnd;
	public GameObject playerx;


	public virtual void Start()
	{
		this.triggerEnd = false;
	}

	public virtual void Update()
	{
		if ( this.triggerEnd )
		{
			// Restores normal time speed on each spawning frame.
			Time.timeScale = 1;
			this.clone = Instantiate( this.projectile, this.transform.position, this.transform.rotation ) as GameObject;
		}
	}

	public virtual void OnCollisionEnter( Collision col )
	{
		if ( col.gameObject.name == "Player" )
		{
			this.triggerEnd = true;
			Debug.Log( "hahahaha" );
		}
	}

	public virtual void Main()
	{
	}
}

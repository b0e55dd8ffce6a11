/*
 * Spins a key about the world up axis each frame; a Player-tagged collision removes the key and
 * deactivates both play and exit, which Start had activated.
 */
using System;
using UnityEngine;

using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class keyCollider : MonoBehaviour
{
	public GameObject exit;
	public GameObject play;

	public virtual void Start()
	{
		this.exit.SetActive( true );
	}

	public virtual void Update()
	{
		this.transform.Rotate( Vector3.up, Space.World );
	}

	public virtual void OnCollisionEnter( Collision other )
	{
		if ( other.gameObject.tag == "Player" )
		{
			Destroy( this.gameObject );
			this.play.SetActive( false );
			this.exit.SetActive( false );
		}
	}

	public virtual void Main()
	{
	}
}

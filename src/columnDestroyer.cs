/*
 * Counts bullet hits on a column and knocks it down after ten, playing columnDown and destroying
 * it 1.8 seconds later. Start hides keyHide and stops the animator until then.
 */
using System;
using UnityEngine;

using Object = UnityEngine.Object;

[Serializable]
public class columnDestroyer : MonoBehaviour
{
	public GameObject play;

	public GameObject star;

	public Animator animator;

	public GameObject keyHide;

	public GameObject hiddenCollider;

	public int count;

	public virtual void Start()
	{
		this.animator.enabled = false;
		this.keyHide.SetActive( false );
		this.count = 0;
	}

	public virtual void Update()
	{
		// Checked every frame, so once ten is reached the play and destroy calls repeat until the
		// object is gone.
		if ( this.count >= 10 )
		{
			this.animator.enabled = true;
			this.animation.Play( "columnDown" );
			Destroy( this.gameObject, 1.8f );
		}
	}

	public virtual void OnCollisionEnter( Collision col )
	{
		Debug.Log( "ha56565656yryryhahaha" );
		if ( col.gameObject.tag == "bullet" || col.gameObject.name == "InstantBullet(Clone)" )
		{
			this.count++;
			Debug.Log( "ha56565656yryryhahaha" );
		}
	}

	public virtual void OnTriggerEnter( Collider col )
	{
		// && binds tighter than ||, so Barrels1 qualifies at any count while Ground4_el2 needs ten
		// hits.
		if ( col.gameObject.name == "Barrels1" || col.gameObject.name == "Ground4_el2" && this.count >= 10 )
		{
			this.hiddenCollider.SetActive( false );
			Debug.Log( "hahahaha" );
			this.animation.Play( "columnDown" );
			Destroy( col.gameObject );
			this.keyHide.SetActive( true );
			this.play.SetActive( false );
			Instantiate( this.star, this.transform.position, this.transform.rotation );
		}
	}

	public virtual void Main()
	{
	}
}

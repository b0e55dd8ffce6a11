/*
 * xUnit facts that drive each script by hand, as the engine would. They call Start, Update,
 * OnCollisionEnter, OnTriggerEnter and OnGUI directly, then check the plain fields the stub leaves
 * behind. The constructor clears the static results: loaded level, box text and clone list. xUnit
 * builds a new instance for each fact, so this reset runs before every fact. Time.timeScale is not
 * reset, so a fact that reads it sets it first.
 */
using UnityEngine;
using Xunit;

using Object = UnityEngine.Object;

public class JobTests
{
	public JobTests()
	{
		Application.loadedLevel = null;
		GUI.boxText = null;
		Object.clones.Clear();
	}

	/// <summary>
	/// Name and tag are set apart, and the tag defaults to empty, so a fact can tell which of the
	/// two a script checks: a hit named Player with no tag is not the same as one tagged Player.
	/// </summary>
	private static Collision Hit( string name, string tag = "" )
	{
		return new Collision { gameObject = new GameObject( name ) { tag = tag } };
	}

	/// <summary>
	/// The Animation goes on the column's own object because Component.animation searches that
	/// object's component list. Start runs here, so every fact begins from the state after it:
	/// animator off and key hidden.
	/// </summary>
	private static columnDestroyer MakeColumn()
	{
		GameObject gameObject = new GameObject( "Column" );
		gameObject.AddComponent<Animation>();
		columnDestroyer column = gameObject.AddComponent<columnDestroyer>();
		column.animator = gameObject.AddComponent<Animator>();
		column.keyHide = new GameObject( "Key" );
		column.hiddenCollider = new GameObject( "Hidden" );
		column.play = new GameObject( "Player" );
		column.star = new GameObject( "Star" );
		column.Start();
		return column;
	}

	/// <summary>
	/// The first hit is named Player but untagged and leaves the collider on, which shows the tag,
	/// not the name, is what counts.
	/// </summary>
	[Fact]
	public void ExitTaggedPlayerLoadsEscape()
	{
		ExitCollider exit = new GameObject( "Exit" ).AddComponent<ExitCollider>();
		exit.play = new GameObject( "Player" ).AddComponent<Collider>();
		exit.OnCollisionEnter( Hit( "Player" ) );
		Assert.True( exit.play.enabled );
		exit.OnCollisionEnter( Hit( "Body", "Player" ) );
		Assert.False( exit.play.enabled );
		Assert.Equal( "Escape", Application.loadedLevel );
	}

	/// <summary>
	/// An untagged Rock adds nothing. Nine bullet-tagged hits then make nine, and an Update at nine
	/// must leave the column standing. The tenth hit matches by the name InstantBullet(Clone)
	/// alone, and the next Update plays columnDown with a destroy delay of 1.8.
	/// </summary>
	[Fact]
	public void ColumnFallsAtTenHits()
	{
		columnDestroyer column = MakeColumn();
		Assert.False( column.animator.enabled );
		Assert.False( column.keyHide.activeSelf );
		column.OnCollisionEnter( Hit( "Rock" ) );
		for ( int i = 0; i < 9; i++ )
		{
			column.OnCollisionEnter( Hit( "Shot", "bullet" ) );
		}
		column.Update();
		Assert.Null( column.gameObject.destroyedAfter );
		column.OnCollisionEnter( Hit( "InstantBullet(Clone)" ) );
		column.Update();
		Assert.True( column.animator.enabled );
		Assert.Equal( "columnDown", column.animation.played );
		Assert.Equal( 1.8f, column.gameObject.destroyedAfter );
	}

	/// <summary>
	/// Before ten hits the ground trigger destroys nothing. Barrels are destroyed at once, the key
	/// is shown, and a single Star copy appears at the column's x of 1. Setting count to 10 reaches
	/// the threshold without ten hits.
	/// </summary>
	[Fact]
	public void ColumnLandsOnBarrelsOrOnGroundAfterTenHits()
	{
		columnDestroyer column = MakeColumn();
		column.transform.position = new Vector3 { x = 1f };
		Collider ground = new GameObject( "Ground4_el2" ).AddComponent<Collider>();
		column.OnTriggerEnter( ground );
		Assert.Null( ground.gameObject.destroyedAfter );
		Collider barrels = new GameObject( "Barrels1" ).AddComponent<Collider>();
		column.OnTriggerEnter( barrels );
		Assert.Equal( 0f, barrels.gameObject.destroyedAfter );
		Assert.True( column.keyHide.activeSelf );
		// Assert.Single holds only because the constructor emptied the shared clone list.
		GameObject star = ( GameObject )Assert.Single( Object.clones );
		Assert.Equal( 1f, star.transform.position.x );
		column.count = 10;
		column.OnTriggerEnter( ground );
		Assert.Equal( 0f, ground.gameObject.destroyedAfter );
	}

	[Fact]
	public void KeySpinsUntilPlayerTakesIt()
	{
		keyCollider key = new GameObject( "Key" ).AddComponent<keyCollider>();
		key.exit = new GameObject( "Exit" );
		key.play = new GameObject( "Player" );
		// The exit is turned off first, so the check below proves Start turns it on.
		key.exit.SetActive( false );
		key.Start();
		Assert.True( key.exit.activeSelf );
		key.Update();
		key.Update();
		// The rotation is a System.Numerics quaternion, and a pure turn of a degrees about y gives
		// a Y of sin(a/2). 0.0175 ≈ sin(1°) fits a 2° turn over the two frames.
		Assert.Equal( 0.0175f, key.transform.rotation.Y, 4 );
		key.OnCollisionEnter( Hit( "Player" ) );
		Assert.Null( key.gameObject.destroyedAfter );
		key.OnCollisionEnter( Hit( "Body", "Player" ) );
		Assert.Equal( 0f, key.gameObject.destroyedAfter );
		Assert.False( key.play.activeSelf );
		Assert.False( key.exit.activeSelf );
	}

	/// <summary>
	/// Tagged Player is not enough here and leaves boxText null; only the name Player1 shows Level
	/// Completed and loads Escape.
	/// </summary>
	[Fact]
	public void LevelCompletedByPlayer1()
	{
		levelup level = new GameObject( "End" ).AddComponent<levelup>();
		level.OnCollisionEnter( Hit( "Body", "Player" ) );
		level.OnGUI();
		Assert.Null( GUI.boxText );
		level.OnCollisionEnter( Hit( "Player1" ) );
		level.OnGUI();
		Assert.Equal( "Level Completed", GUI.boxText );
		Assert.Equal( "Escape", Application.loadedLevel );
	}

	/// <summary>
	/// Player1 leaves the time scale at 0 and fires nothing. After Player the scale is 1, and each
	/// Update adds one clone: two Updates give two clones. The second is kept in pad.clone at the
	/// pad's x of 4.
	/// </summary>
	[Fact]
	public void PadFiresEveryFrameAfterPlayer()
	{
		newPosition pad = new GameObject( "Pad" ).AddComponent<newPosition>();
		pad.projectile = new GameObject( "InstantBullet" );
		pad.transform.position = new Vector3 { x = 4f };
		pad.Start();
		Time.timeScale = 0f;
		pad.OnCollisionEnter( Hit( "Player1" ) );
		pad.Update();
		Assert.Equal( 0f, Time.timeScale );
		pad.OnCollisionEnter( Hit( "Player" ) );
		pad.Update();
		pad.Update();
		Assert.Equal( 1f, Time.timeScale );
		Assert.Equal( 2, Object.clones.Count );
		Assert.Same( Object.clones[ 1 ], pad.clone );
		Assert.Equal( 4f, pad.clone.transform.position.x );
	}
}

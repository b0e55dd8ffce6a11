// The start: does the engine's part for a small scene and prints what the scripts did.
using System;
using UnityEngine;

using Object = UnityEngine.Object;

// JobTests shows that the tag Player, not the name, loads Escape and turns off the player's
// collider.
ExitCollider exit = new GameObject( "Exit" ).AddComponent<ExitCollider>();
exit.play = new GameObject( "Player" ).AddComponent<Collider>();
exit.OnCollisionEnter( Touch( "Player", "Player" ) );
Console.WriteLine( "Exit: level " + Application.loadedLevel + ", player collider " + exit.play.enabled );

columnDestroyer column = new GameObject( "Column" ).AddComponent<columnDestroyer>();
// The Animation must be on the column's own object, because Component.animation searches that
// object's components; without it column.animation is null and the last column print throws.
column.gameObject.AddComponent<Animation>();
column.animator = column.gameObject.AddComponent<Animator>();
column.transform.position = new Vector3 { x = 2f };
column.keyHide = new GameObject( "Key" );
column.hiddenCollider = new GameObject( "Hidden" );
column.play = new GameObject( "Player" );
column.star = new GameObject( "Star" );
column.Start();
Console.WriteLine( "Column start: key shown " + column.keyHide.activeSelf + ", animator " + column.animator.enabled );
// Per the tests, barrels show the key and copy the Star at the column's x, here 2, which the clone
// list at the end prints.
column.OnTriggerEnter( new GameObject( "Barrels1" ).AddComponent<Collider>() );
Console.WriteLine( "Column on barrels: key shown " + column.keyHide.activeSelf );
// Five bullet-tagged hits and five untagged ones named InstantBullet(Clone) make ten counted hits.
// That name is what Instantiate gives a copy of InstantBullet.
for ( int i = 0; i < 5; i++ )
{
	column.OnCollisionEnter( Touch( "Shot", "bullet" ) );
	column.OnCollisionEnter( Touch( "InstantBullet(Clone)", "" ) );
}
// One Update after the tenth hit lets the column fall, and the ground trigger then counts because
// ten hits were reached.
column.Update();
Collider ground = new GameObject( "Ground4_el2" ).AddComponent<Collider>();
column.OnTriggerEnter( ground );
Console.WriteLine( "Column, ten hits: played " + column.animation.played + ", destroyed after " + column.gameObject.destroyedAfter + "; ground destroyed after " + ground.gameObject.destroyedAfter );

keyCollider key = new GameObject( "Key" ).AddComponent<keyCollider>();
key.exit = new GameObject( "Exit" );
key.play = new GameObject( "Player" );
key.Start();
key.Update();
key.Update();
key.OnCollisionEnter( Touch( "Body", "Player" ) );
Console.WriteLine( "Key, two frames: rotation y " + key.transform.rotation.Y + "; player: destroyed after " + key.gameObject.destroyedAfter + ", exit " + key.exit.activeSelf );

foreach ( string name in new[] { "Enemy", "Player", "Player1" } )
{
	// boxText is static and only Box writes it, so it is reset each pass. A pass that draws
	// nothing then prints none, not the last pass's text.
	GUI.boxText = "none";
	levelup level = new GameObject( "End" ).AddComponent<levelup>();
	level.OnCollisionEnter( Touch( name, "Player" ) );
	level.OnGUI();
	Console.WriteLine( "Level end, " + name + ": box " + GUI.boxText );
}

// Starting at 0 makes the pad's change visible: Player1 leaves it at 0 and Player sets it to 1.
Time.timeScale = 0f;
newPosition pad = new GameObject( "Pad" ).AddComponent<newPosition>();
pad.projectile = new GameObject( "InstantBullet" );
pad.transform.position = new Vector3 { x = 7f };
pad.Start();
pad.OnCollisionEnter( Touch( "Player1", "" ) );
pad.Update();
Console.WriteLine( "Pad, Player1: time scale " + Time.timeScale );
pad.OnCollisionEnter( Touch( "Player", "" ) );
pad.Update();
pad.Update();
Console.WriteLine( "Pad, Player, two frames: time scale " + Time.timeScale );
// clones is static, so this lists the Star(Clone) from the barrels step as well as the pad's
// InstantBullet(Clone) copies at the pad's x of 7.
foreach ( GameObject clone in Object.clones )
{
	Console.WriteLine( clone.name + " at x " + clone.transform.position.x );
}

// An empty tag differs from the default Untagged.
static Collision Touch( string name, string tag )
{
	return new Collision { gameObject = new GameObject( name ) { tag = tag } };
}

/*
 * Tracks an object named needle along a row of segments, the children of alines. Each trigger
 * entry into a segment tagged tag1 marks that segment done, raises the shared GameManager count
 * and unlocks the child at the new count index, so segments must be hit in order. When count
 * reaches the number of alines children, the needle stops the machine animation and sound, hides
 * both arrows, removes drag9 from the chosen shirt and calls scene9.step4. Before that point, each
 * shirt and character pairing has a fixed list of count values, and reaching one lights the ind
 * child at GameManager counter green and advances counter.
 */
using UnityEngine;

/// <summary>
/// Only OnTriggerEnter has behaviour; Start, OnTriggerExit, OnTriggerStay and Update are empty.
/// </summary>
public class colider9 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}

	void OnTriggerExit (Collider other) {
		
	}

	void OnTriggerStay (Collider other) {
		
	}

	/// <summary>
	/// Because of the name check, this handler does nothing on an object not named needle. Among
	/// other colliders, only those tagged tag1 are counted.
	/// </summary>
	void OnTriggerEnter (Collider other) {
		if(name == "needle" ) {
			Debug .Log("sjasjd" )  ;
			if(other .gameObject .tag == "tag1"  ) {
				// Disabling the hit segment's collider keeps it from entering again and being
				// counted twice; the opaque white tint marks it as done.
				other .gameObject .GetComponent<BoxCollider >().enabled  = false  ;
				other .gameObject .GetComponent<SpriteRenderer >().color  = new Color(1,1,1,1)  ;
				// count is also the index of the next segment, since alines children are numbered
				// from 0: after the first hit count is 1, and child 1 is unlocked below.
				GameManager  .Instance .count++  ;
				// Completion test. For example, with five alines children the fifth hit brings
				// count to 5 and runs this block instead of unlocking a sixth child.
				if(GameManager.Instance.count ==GameObject.Find ("alines").transform.childCount  ) {
					Debug .Log("sonutbalksndskl" )  ;
					Debug .Log("sonutbalksndskl" )  ;
					// Turning off the needle's own collider stops further trigger events, so no
					// extra hit can push count past the child count.
					GetComponent<BoxCollider>().enabled =false  ;
					GameObject .Find ("mac").GetComponent<Animator >().enabled = false  ;
					GameObject .Find ("sew").GetComponent<AudioSource>().Stop() ;
					GameObject .Find ("Arrow1").GetComponent<tk2dSprite>().color = new Color (1,1,1,0)  ;
					GameObject .Find ("Arrow").GetComponent<tk2dSprite>().color = new Color (1,1,1,0)  ;
					// Characters 1 and 2 use shirt objects named shirt plus the selection, and
					// characters 3 and 4 use shirt1 plus it, so character 3 with shirt 2 looks up
					// shirt12. Any other character value removes no drag9.
					if( GameManager .Instance .character == 1 || GameManager .Instance.character  == 2  ) {
						Destroy (GameObject .Find ("shirt" +GameManager .Instance .shirt_selection ).GetComponent<drag9>() ) ;
					}
					else if( GameManager .Instance .character == 3 || GameManager .Instance.character  == 4  ) {
						Destroy (GameObject .Find ("shirt1" +GameManager .Instance .shirt_selection ).GetComponent<drag9>() ) ;
					}
					// scene9.step4 runs only after the machine, sound and arrows are stopped and
					// the shirt has lost drag9.
					GameObject .Find ("scene9").GetComponent<scene9>().step4 () ;
					GameObject .Find ("particles").GetComponent<sounding>().all_sound() ;


				}
				// This is tested after the completion block, so on the final hit count equals the
				// child count and no child past the last one is requested.
				if(GameManager.Instance.count <GameObject.Find ("alines").transform.childCount  ) {
					// Unlocks the next segment and shows it at 30 percent alpha as the current
					// target.
					GameObject  .Find ("alines").transform.GetChild (GameManager.Instance.count).GetComponent<BoxCollider >().enabled =true   ;
					GameObject  .Find ("alines").transform.GetChild (GameManager.Instance.count).GetComponent<SpriteRenderer >().color = new Color(1,1,1,0.3f)  ;
					// Each block below pairs one shirt with one character group and lists count
					// values. When count is in the list, the ind child at index counter turns
					// green and counter moves on, so ind needs one child for each listed value
					// that is reached, or GetChild fails.
					if( GameManager .Instance .shirt_selection == 4 ) {
						if(GameManager.Instance .character ==1  || GameManager.Instance .character ==2  ){
							Debug .Log("shirt" +GameManager .Instance .shirt_selection )  ;
							// Example: shirt 4 and character 1 with counter at 0. The hit that
							// makes count 1 greens ind child 0, counts 2 to 4 change nothing, and
							// count 5 greens ind child 1.
							if(GameManager.Instance.count ==1 || GameManager.Instance.count ==5 ||GameManager.Instance.count ==6 ||GameManager.Instance.count ==7 ||GameManager.Instance.count ==15 ||GameManager.Instance.count ==23 ||GameManager.Instance.count ==31 ||GameManager.Instance.count ==32 ||GameManager.Instance.count ==34 ||GameManager.Instance.count ==38 ||GameManager.Instance.count ==41 ||GameManager.Instance.count ==42 ||GameManager.Instance.count ==43 ){
								Debug .Log("ALINES" );
								GameObject .Find ("ind").transform.GetChild( GameManager .Instance .counter ).GetComponent<SpriteRenderer >().color = new Color(0,1,0,1) ;
								GameManager .Instance .counter+=1 ;
							}
							// The return sits outside the count test, so once shirt and character
							// match, an unlisted count also ends the handler and the fallback list
							// at the end is never used for this pairing.
							return ;
						}}
					if( GameManager .Instance .shirt_selection == 3 ) {
						if(GameManager.Instance .character ==1  || GameManager.Instance .character ==2  ){
							Debug .Log("shirt" +GameManager .Instance .shirt_selection )  ;
							if(GameManager.Instance.count ==1 || GameManager.Instance.count ==5 ||GameManager.Instance.count ==6 ||GameManager.Instance.count ==7 ||GameManager.Instance.count ==15 ||GameManager.Instance.count ==23 ||GameManager.Instance.count ==31 ||GameManager.Instance.count ==32 ||GameManager.Instance.count ==34 ||GameManager.Instance.count ==38 ||GameManager.Instance.count ==41 ||GameManager.Instance.count ==42 ||GameManager.Instance.count ==43 ){
								Debug .Log("ALINES" );
								GameObject .Find ("ind").transform.GetChild( GameManager .Instance .counter ).GetComponent<SpriteRenderer >().color = new Color(0,1,0,1) ;
								GameManager .Instance .counter+=1 ;
							}
							return ;
						}}
					if( GameManager .Instance .shirt_selection == 2 ) {
						if(GameManager.Instance .character ==1  || GameManager.Instance .character ==2  ){
							Debug .Log("shirt" +GameManager .Instance .shirt_selection )  ;
							if(GameManager.Instance.count ==1 || GameManager.Instance.count ==7 ||GameManager.Instance.count ==10 ||GameManager.Instance.count ==12 ||GameManager.Instance.count ==21 ||GameManager.Instance.count ==30 ||GameManager.Instance.count ==41 ||GameManager.Instance.count ==43 ||GameManager.Instance.count ==46 ||GameManager.Instance.count ==52 ||GameManager.Instance.count ==55 ||GameManager.Instance.count ==59  ||GameManager.Instance.count ==62   ){
								Debug .Log("ALINES" );
								GameObject .Find ("ind").transform.GetChild( GameManager .Instance .counter ).GetComponent<SpriteRenderer >().color = new Color(0,1,0,1) ;
								GameManager .Instance .counter+=1 ;
							}
							return ;
						}}
					if( GameManager .Instance .shirt_selection ==5   ) {
						if(GameManager.Instance .character ==1  || GameManager.Instance .character ==2  ){
							Debug .Log("shirt" +GameManager .Instance .shirt_selection ) ;
							if(GameManager.Instance.count ==1 || GameManager.Instance.count ==5 ||GameManager.Instance.count ==7 ||GameManager.Instance.count ==9 ||GameManager.Instance.count ==18 ||GameManager.Instance.count ==27 ||GameManager.Instance.count ==35 ||GameManager.Instance.count ==40 ||GameManager.Instance.count ==36 ||GameManager.Instance.count ==40 ||GameManager.Instance.count ==47 ||GameManager.Instance.count ==51 ||GameManager.Instance.count ==55 ){
								Debug .Log("ALINES" );
								GameObject .Find ("ind").transform.GetChild( GameManager .Instance .counter ).GetComponent<SpriteRenderer >().color = new Color(0,1,0,1) ;
								GameManager .Instance .counter+=1 ;
							}
							return ;
						}}
					// Blocks for characters 3 and 4 begin here. Shirts 2 to 5 are tested a second
					// time because the blocks above only return for characters 1 and 2, so
					// character 3 or 4 falls through to these.
					if( GameManager .Instance .shirt_selection == 1 ) {
						if(GameManager.Instance .character ==3  || GameManager.Instance .character ==4  ){
							Debug .Log("shirt" +GameManager .Instance .shirt_selection ) ;
							if(GameManager.Instance.count ==1 || GameManager.Instance.count ==3 ||GameManager.Instance.count ==8 ||GameManager.Instance.count ==11 ||GameManager.Instance.count ==20 ||GameManager.Instance.count ==24 ||GameManager.Instance.count ==29 ||GameManager.Instance.count ==31 ||GameManager.Instance.count ==38 ||GameManager.Instance.count ==44 ||GameManager.Instance.count ==46 ||GameManager.Instance.count ==49 ||GameManager.Instance.count ==54 ||GameManager.Instance.count ==58 ||GameManager.Instance.count ==61 ||GameManager.Instance.count ==66 ){
								Debug .Log("ALINES" );
								GameObject .Find ("ind").transform.GetChild( GameManager .Instance .counter ).GetComponent<SpriteRenderer >().color = new Color(0,1,0,1) ;
								GameManager .Instance .counter+=1 ;
							}
							return ;
						}}
					if( GameManager .Instance .shirt_selection == 2 ) {
						if(GameManager.Instance .character ==3  || GameManager.Instance .character ==4  ){
							Debug .Log("shirt" +GameManager .Instance .shirt_selection ) ;
							if(GameManager.Instance.count ==1 || GameManager.Instance.count ==3 ||GameManager.Instance.count ==7 ||GameManager.Instance.count ==11 ||GameManager.Instance.count ==20 ||GameManager.Instance.count ==24 ||GameManager.Instance.count ==29 ||GameManager.Instance.count ==31||GameManager.Instance.count ==36||GameManager.Instance.count ==40 ){
								Debug .Log("ALINES" );
								GameObject .Find ("ind").transform.GetChild( GameManager .Instance .counter ).GetComponent<SpriteRenderer >().color = new Color(0,1,0,1) ;
								GameManager .Instance .counter+=1 ;
							}
							return ;
						}}
					if( GameManager .Instance .shirt_selection == 3 ) {
						if(GameManager.Instance .character ==3  || GameManager.Instance .character ==4  ){
							Debug .Log("shirt" +GameManager .Instance .shirt_selection ) ;
							if(GameManager.Instance.count ==1 || GameManager.Instance.count ==4 ||GameManager.Instance.count ==6 ||GameManager.Instance.count ==13 ||GameManager.Instance.count ==19||GameManager.Instance.count ==27 ||GameManager.Instance.count ==29 ||GameManager.Instance.count ==32 ||GameManager.Instance.count ==35 ||GameManager.Instance.count ==39 ){
								Debug .Log("ALINES" );
								GameObject .Find ("ind").transform.GetChild( GameManager .Instance .counter ).GetComponent<SpriteRenderer >().color = new Color(0,1,0,1) ;
								GameManager .Instance .counter+=1 ;
							}
							return ;
						}}
					if( GameManager .Instance .shirt_selection == 4 ) {
						if(GameManager.Instance .character ==3  || GameManager.Instance .character ==4  ){
							Debug .Log("shirt" +GameManager .Instance .shirt_selection ) ;
							if(GameManager.Instance.count ==1 || GameManager.Instance.count ==4 ||GameManager.Instance.count ==11 ||GameManager.Instance.count ==17 ||GameManager.Instance.count ==26 ||GameManager.Instance.count ==36 ||GameManager.Instance.count ==41 ||GameManager.Instance.count ==47 ||GameManager.Instance.count ==51||GameManager.Instance.count ==54 ||GameManager.Instance.count ==58 ||GameManager.Instance.count ==62 ){
								Debug .Log("ALINES" );
								GameObject .Find ("ind").transform.GetChild( GameManager .Instance .counter ).GetComponent<SpriteRenderer >().color = new Color(0,1,0,1) ;
								GameManager .Instance .counter+=1 ;
							}
							return ;
						}}
					if( GameManager .Instance .shirt_selection == 5 ) {
						if(GameManager.Instance .character ==3  || GameManager.Instance .character ==4  ){
							Debug .Log("shirt" +GameManager .Instance .shirt_selection ) ;
							if(GameManager.Instance.count ==1 || GameManager.Instance.count ==8 ||GameManager.Instance.count ==13 ||GameManager.Instance.count ==20 ||GameManager.Instance.count ==29 ||GameManager.Instance.count ==34 ||GameManager.Instance.count ==36 ||GameManager.Instance.count ==39 ||GameManager.Instance.count ==47 ||GameManager.Instance.count ==49 ||GameManager.Instance.count ==52 ||GameManager.Instance.count ==56 ||GameManager.Instance.count ==59 ){
								Debug .Log("ALINES" );
								GameObject .Find ("ind").transform.GetChild( GameManager .Instance .counter ).GetComponent<SpriteRenderer >().color = new Color(0,1,0,1) ;
								GameManager .Instance .counter+=1 ;
							}
							return ;
						}}
					// Reached when no branch above matched: shirt 1 for characters 1 and 2, or a character
					// value other than 1 to 4.
					if(GameManager.Instance.count ==1 || GameManager.Instance.count ==5 ||GameManager.Instance.count ==9 ||GameManager.Instance.count ==11 ||GameManager.Instance.count ==21 ||GameManager.Instance.count ==29 ||GameManager.Instance.count ==40 ||GameManager.Instance.count ==42 ||GameManager.Instance.count ==45 ||GameManager.Instance.count ==51 ||GameManager.Instance.count ==58 ||GameManager.Instance.count ==55||GameManager.Instance.count ==62  ){
						Debug .Log("ALINES" );
						GameObject .Find ("ind").transform.GetChild( GameManager .Instance .counter ).GetComponent<SpriteRenderer >().color = new Color(0,1,0,1) ;
						GameManager .Instance .counter+=1 ;
					}
				}
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}

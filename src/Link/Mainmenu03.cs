/*
 * Handles clicks on a three-button screen, choosing the action by the name of the first 3D
 * collider hit by a ray from the main camera. btn0004 returns to Title as in the other menus,
 * while btn0005 and btn0006 send ReviewW and SocialT to UI_SceneChange.
 */
using UnityEngine;

public class Mainmenu03 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetMouseButtonDown (0)) {
			
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit = new RaycastHit ();
			if (Physics.Raycast (ray, out hit)) {
				GameObject touchobj = hit.collider.gameObject;
				
				
				if (touchobj.name == "btn0004") {
					
					
					GameObject.Find ("bg_orange").transform.position = new Vector3 (0, -4.4f, 13);   
					
					
					GameObject.Find ("UI_SceneChange").SendMessage("Title");
					
				} 
				
				else if (touchobj.name == "btn0005") {
					
					// Tints the pressed button yellow (full red and green, zero blue), and nothing
					// here resets the tint.
					GameObject.Find ("btn0005").GetComponent<SpriteRenderer>().color = new Vector4(1, 1, 0, 1);   
					GameObject.Find ("UI_SceneChange").SendMessage("ReviewW");
					
				} 
				
				else if (touchobj.name == "btn0006") {
					
					GameObject.Find ("btn0006").GetComponent<SpriteRenderer>().color = new Vector4(1, 1, 0, 1);   
					GameObject.Find ("UI_SceneChange").SendMessage("SocialT");
					
				} 



				
			}
		}
		
	}

}

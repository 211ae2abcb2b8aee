/*
 * Returns to the title: a click whose ray hits the 3D collider named btn0004 moves the bg_orange
 * highlight and asks UI_SceneChange to run Title. Other hits and misses do nothing.
 */
using UnityEngine;

public class Mainmenu02 : MonoBehaviour {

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
			
		}
			
		}
		
		
	}

}

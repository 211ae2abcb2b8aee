/*
 * On a left-button press, casts a ray from the main camera through the pointer and acts on the
 * name of the first 3D collider hit, so 2D colliders are ignored. Each button moves the bg_orange
 * highlight to its own height, then either messages UI_SceneChange or moves overlays found by
 * name. Every named object must exist, or Find returns null and the call throws.
 */
using UnityEngine;

public class Mainmenu01 : MonoBehaviour {

	int SceneNO;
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
				
				
				if (touchobj.name == "btn0001") {
					
					
					GameObject.Find ("bg_orange").transform.position = new Vector3 (0, -1.4f, 13);   
					
					
					// SceneNO defaults to 0 when never saved. Any positive value shows the fadetxc
					// overlay instead of starting MainGames at once.
					SceneNO = PlayerPrefs.GetInt("SceneNO" , 0);
					if(SceneNO > 0 ){

						GameObject.Find ("SoundManegers").SendMessage("SE_001");
						//set
						GameObject.Find ("fadetxc").transform.position = new Vector3 (0, 0, 12);  
						
						
					}else{
						
						GameObject.Find ("UI_SceneChange").SendMessage("MainGames");	

					}
					
				} 
				
				
				else if (touchobj.name == "btn0002") {
					
					
					GameObject.Find ("bg_orange").transform.position = new Vector3 (0, -2.9f, 13);  
					
					GameObject.Find ("UI_SceneChange").SendMessage("MainGames_int");
				} 
				
				
				else if (touchobj.name == "btn0003") {
					
					GameObject.Find ("bg_orange").transform.position = new Vector3 (0, -4.4f, 13);   


					GameObject.Find ("UI_SceneChange").SendMessage("Information");
					
				} 
				
				else if (touchobj.name == "backtotitle") {
					
					GameObject.Find ("SoundManegers").SendMessage("SE_001");
					//set
					GameObject.Find ("fadetxc").transform.position = new Vector3 (0, 30f, 12);  
					
					
					GameObject.Find ("bg_orange").transform.position = new Vector3 (0, -15, 13);   
					
					
				} 
				
				else if (touchobj.name == "bg_glay") {
					
					
					GameObject.Find ("bg_glay").transform.position = new Vector3 (0, 60, 12);   
					
					// Wipes every saved key, so SceneNO reads 0 again before MainGames is sent.
					PlayerPrefs.DeleteAll ();
					
					GameObject.Find ("UI_SceneChange").SendMessage("MainGames");
					
					
				} 
			}
		}

	}
}

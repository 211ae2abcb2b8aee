using UnityEngine;

public class Localizer : MonoBehaviour {
	
	public Sprite Idou001;
	public Sprite Idou002;


	// Use this for initialization
	void Start () {
		
		
		//日本語
		if (Application.systemLanguage == SystemLanguage.Japanese) {
			IdouSPC01();
			
			
		} else {
			
			// Any language other than Japanese, including unknown, falls back to Idou002.
			IdouSPC02();
			
		}
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void IdouSPC01(){
		GetComponent<SpriteRenderer>().sprite = Idou001;
	}
	
	
	void IdouSPC02(){
		GetComponent<SpriteRenderer>().sprite = Idou002;
	}
	
}

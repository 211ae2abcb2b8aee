/*
 * Switches the sprite shown by this object's SpriteRenderer to one of fifteen sprites set in the
 * Inspector, with one parameterless method per sprite. Nothing here calls these methods, but
 * because they are private they can still be reached by name through Unity messaging such as
 * SendMessage.
 */
using UnityEngine;

public class Itemchanges001 : MonoBehaviour {

	/// <summary>
	/// A slot left unassigned is null, so its method clears the sprite and the renderer draws
	/// nothing.
	/// </summary>
	public Sprite Texture01;
	public Sprite Texture02;
	public Sprite Texture03;
	public Sprite Texture04;
	public Sprite Texture05;
	public Sprite Texture06;
	public Sprite Texture07;
	public Sprite Texture08;
	public Sprite Texture09;
	public Sprite Texture10;
	public Sprite Texture11;
	public Sprite Texture12;
	public Sprite Texture13;
	public Sprite Texture14;
	public Sprite Texture15;

	/// <summary>
	/// Looks up the SpriteRenderer on every call, and the assignment throws if the object has none.
	/// </summary>
	void ChangeT01 () {

		GetComponent<SpriteRenderer>().sprite = Texture01;

	}

	void ChangeT02 () {
		
		GetComponent<SpriteRenderer>().sprite = Texture02;
		
	}

	void ChangeT03 () {
		
		GetComponent<SpriteRenderer>().sprite = Texture03;
		
	}

	void ChangeT04 () {
		
		GetComponent<SpriteRenderer>().sprite = Texture04;
		
	}

	void ChangeT05 () {
		
		GetComponent<SpriteRenderer>().sprite = Texture05;

	}

	void ChangeT06 () {
		
		GetComponent<SpriteRenderer>().sprite = Texture06;
		
	}

	void ChangeT07 () {
		
		GetComponent<SpriteRenderer>().sprite = Texture07;
		
	}

	void ChangeT08 () {
		
		GetComponent<SpriteRenderer>().sprite = Texture08;
		
	}

	void ChangeT09 () {
		
		GetComponent<SpriteRenderer>().sprite = Texture09;

	}

	void ChangeT10 () {
		
		GetComponent<SpriteRenderer>().sprite = Texture10;
		
	}

	void ChangeT11 () {
		
		GetComponent<SpriteRenderer>().sprite = Texture11;
		
	}

	void ChangeT12 () {
		
		GetComponent<SpriteRenderer>().sprite = Texture12;
		
	}

	void ChangeT13 () {
		
		GetComponent<SpriteRenderer>().sprite = Texture13;
		
	}

	void ChangeT14 () {
		
		GetComponent<SpriteRenderer>().sprite = Texture14;

	}

	void ChangeT15 () {
		
		GetComponent<SpriteRenderer>().sprite = Texture15;
		
	}

}

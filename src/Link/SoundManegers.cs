/*
 * Plays sound effects: each SE_ method sends one clip through PlayOneShot on the AudioSource of
 * the same object, so effects can overlap. The methods are private and nothing in the class calls
 * them; they are reached by name, as SendMessage and Invoke do. The clips are fields set from
 * outside, as Inspector values are.
 */
using UnityEngine;

public class SoundManegers : MonoBehaviour {

	public AudioClip Sound001;
	public AudioClip Sound002;
	public AudioClip Sound003;
	public AudioClip Sound004;
	public AudioClip Sound005;
	public AudioClip Sound006;
	public AudioClip Sound007;
	public AudioClip Sound008;
	public AudioClip Sound009;
	public AudioClip Sound010;
	public AudioClip Sound011;
	public AudioClip Sound012;
	public AudioClip Sound015;
	public AudioClip Sound016;

	/// <summary>
	/// GetComponent runs on each call, so the AudioSource must be on this object before the first
	/// effect plays.
	/// </summary>
	void SE_001 () {

		GetComponent<AudioSource>().PlayOneShot(Sound001);

	}

	void SE_002 () {

		GetComponent<AudioSource>().PlayOneShot(Sound002);

	}

	void SE_003 () {

		GetComponent<AudioSource>().PlayOneShot(Sound003);

	}

	void SE_004 () {

		GetComponent<AudioSource>().PlayOneShot(Sound004);

	}

	void SE_005 () {

		GetComponent<AudioSource>().PlayOneShot(Sound005);

	}

	void SE_006 () {

		GetComponent<AudioSource>().PlayOneShot(Sound006);

	}

	void SE_007 () {

		GetComponent<AudioSource>().PlayOneShot(Sound007);

	}

	void SE_008 () {

		GetComponent<AudioSource>().PlayOneShot(Sound008);

	}

	void SE_009 () {

		GetComponent<AudioSource>().PlayOneShot(Sound009);

	}

	void SE_010 () {

		GetComponent<AudioSource>().PlayOneShot(Sound010);

	}

	void SE_011 () {

		GetComponent<AudioSource>().PlayOneShot(Sound011);

	}

	void SE_012 () {

		GetComponent<AudioSource>().PlayOneShot(Sound012);

	}

	void SE_015 () {

		GetComponent<AudioSource>().PlayOneShot(Sound015);

	}

	void SE_016 () {

		GetComponent<AudioSource>().PlayOneShot(Sound016);

	}

}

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

	void SE_001 () {

		AudioSource audioSource = this.gameObject.GetComponent<AudioSource>();
		audioSource.PlayOneShot(Sound001);

	}

	void SE_002 () {

		AudioSource audioSource = this.gameObject.GetComponent<AudioSource>();
		audioSource.PlayOneShot(Sound002);

	}

	void SE_003 () {

		AudioSource audioSource = this.gameObject.GetComponent<AudioSource>();
		audioSource.PlayOneShot(Sound003);

	}

	void SE_004 () {

		AudioSource audioSource = this.gameObject.GetComponent<AudioSource>();
		audioSource.PlayOneShot(Sound004);

	}

	void SE_005 () {

		AudioSource audioSource = this.gameObject.GetComponent<AudioSource>();
		audioSource.PlayOneShot(Sound005);

	}

	void SE_006 () {

		AudioSource audioSource = this.gameObject.GetComponent<AudioSource>();
		audioSource.PlayOneShot(Sound006);

	}

	void SE_007 () {

		AudioSource audioSource = this.gameObject.GetComponent<AudioSource>();
		audioSource.PlayOneShot(Sound007);

	}

	void SE_008 () {

		AudioSource audioSource = this.gameObject.GetComponent<AudioSource>();
		audioSource.PlayOneShot(Sound008);

	}

	void SE_009 () {

		AudioSource audioSource = this.gameObject.GetComponent<AudioSource>();
		audioSource.PlayOneShot(Sound009);

	}

	void SE_010 () {

		AudioSource audioSource = this.gameObject.GetComponent<AudioSource>();
		audioSource.PlayOneShot(Sound010);

	}

	void SE_011 () {

		AudioSource audioSource = this.gameObject.GetComponent<AudioSource>();
		audioSource.PlayOneShot(Sound011);

	}

	void SE_012 () {

		AudioSource audioSource = this.gameObject.GetComponent<AudioSource>();
		audioSource.PlayOneShot(Sound012);

	}

	void SE_015 () {

		AudioSource audioSource = this.gameObject.GetComponent<AudioSource>();
		audioSource.PlayOneShot(Sound015);

	}

	void SE_016 () {

		AudioSource audioSource = this.gameObject.GetComponent<AudioSource>();
		audioSource.PlayOneShot(Sound016);

	}

}

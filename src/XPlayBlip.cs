using UnityEngine;

/// <summary>
/// Single sound player reached through the static PB; the last instance to wake replaces it.
/// </summary>
public class XPlayBlip : MonoBehaviour {

public static XPlayBlip PB;
public AudioClip blip;
public AudioSource source;



	// Use this for initialization
	void Awake () {
		PB = this;
		source = GetComponent<AudioSource>();
	}

	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// PlayOneShot lets blips overlap instead of cutting off the previous one.
	/// </summary>
	public void PlayBlip() {
    	source.PlayOneShot(blip, 1.0F);
	}

}

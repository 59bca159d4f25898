using UnityEngine;

/// <summary>
/// Empty component; it has no behaviour of its own beyond being attached to an object.
/// </summary>
public class XRankingsPanelScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

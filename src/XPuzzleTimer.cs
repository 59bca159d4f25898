/*
 * Counts elapsed seconds from Start and shows them each frame as MM:SS on this Text; for example,
 * 125.7 seconds gives 02:05.
 */
using UnityEngine;

public class XPuzzleTimer : MonoBehaviour {
	
	public float Xtimer;
	
	void Start(){
	GetComponent<UnityEngine.UI.Text>().text = "00:00";
	Xtimer = 0f;
	}
	
	 void Update () {
 
		Xtimer += Time.deltaTime;
		 
		var minutes = Mathf.FloorToInt(Xtimer/60f); 
        var seconds = Mathf.FloorToInt(Xtimer - minutes * 60);
		 
        string formattedTime = string.Format("{0:00}:{1:00}", minutes, seconds);
		
		GetComponent<UnityEngine.UI.Text>().text = formattedTime;
   }
}

/*
 * Confirmation dialog: yes reloads the Hackintosh scene, no just hides this dialog.
 */
using UnityEngine;

public class XShutDownScript : MonoBehaviour {

public void XYes()
	{
		Application.LoadLevel("Hackintosh");
	}

	public void XNo()
	{
		gameObject.SetActive(false);
	}
}

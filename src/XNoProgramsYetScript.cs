/*
 * Dialog shown when a required program is missing: XNo just hides it, while XYes closes the
 * missions window, opens the store on its software section and, based on XStoreDestination, jumps
 * to one category before hiding itself.
 */
using UnityEngine;

public class XNoProgramsYetScript : MonoBehaviour {

	public int XStoreDestination;
	
	public GameObject XMessageText;
	
	
	public void XNo()
	{
		gameObject.SetActive(false);
	}
	
	public void XYes()
	{
		// GameObject.Find returns null when the window is absent or inactive, so this check keeps
		// SetActive from being called on null.
		if(GameObject.Find("XMissionsWindow"))
		GameObject.Find("XMissionsWindow").SetActive(false);
		
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStoreHolder.SetActive(true);
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStoreHolder.GetComponent<XStoreScript>().XSoftWareStoreButton();
		

		switch (XStoreDestination){
			
			case 1:
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStoreHolder.GetComponent<XStoreScript>().XWifiSoftware();
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStoreHolder.GetComponent<XStoreScript>().XSoftWareStoreSelect();
			gameObject.SetActive(false);
			break;
			
			case 2:
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStoreHolder.GetComponent<XStoreScript>().XNetworkingSoftWare();
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStoreHolder.GetComponent<XStoreScript>().XSoftWareStoreSelect();
			gameObject.SetActive(false);
			break;
			
			default:
			gameObject.SetActive(false);
			break;
		};
	
	}

}

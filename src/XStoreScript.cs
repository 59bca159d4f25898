using UnityEngine;

/// <summary>
/// The store window's software view: a main page, and a wifi or a networking page chosen from it.
/// </summary>
public class XStoreScript : MonoBehaviour {

	public GameObject XSoftWareStore;
	public GameObject XSoftWareStoreMain;
	/// <summary>
	/// Holds the wifi and the networking pages; shown once a page is selected.
	/// </summary>
	public GameObject XSoftWareStorePages;
	public GameObject XWifiSoftWarePage;
	public GameObject XNetworkingSoftWarePage;

	/// <summary>
	/// This always returns to the main page; the wifi or networking choice inside the pages is kept
	/// for the next select.
	/// </summary>
	public void XSoftWareStoreButton()
	{
		XSoftWareStore.SetActive(true);
		XSoftWareStoreMain.SetActive(true);
		XSoftWareStorePages.SetActive(false);
	}

	public void XWifiSoftware()
	{
		// This only swaps the pages inside XSoftWareStorePages, which stays hidden until
		// XSoftWareStoreSelect runs.
		XWifiSoftWarePage.SetActive(true);
		XNetworkingSoftWarePage.SetActive(false);
	}

	public void XNetworkingSoftWare()
	{
		XWifiSoftWarePage.SetActive(false);
		XNetworkingSoftWarePage.SetActive(true);
	}

	/// <summary>
	/// Turns from the main page to the page chosen by XWifiSoftware or XNetworkingSoftWare.
	/// </summary>
	public void XSoftWareStoreSelect()
	{
		XSoftWareStoreMain.SetActive(false);
		XSoftWareStorePages.SetActive(true);
	}
}

using UnityEngine;

/// <summary>
/// The desktop message box: its title and body texts.
/// </summary>
public class XDeskTopMessageControl : MonoBehaviour {

	/// <summary>
	/// Scenes gives both a Text part, because their names contain Title and Body.
	/// </summary>
	public GameObject XDeskTopMessageTitle;
	public GameObject XDeskTopMessageBody;
}

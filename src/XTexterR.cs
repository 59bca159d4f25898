/*
 * Declares part of a Unity component with two public flags, a public string and a private string.
 */
using UnityEngine;


using UnityEngine.UI;

public partial class XTexterR : MonoBehaviour {



	public bool XCat2;
	public bool XCat3;

	public string XId;

	/// <summary>
	/// Being private and lacking SerializeField, this field isn't saved by Unity serialization.
	/// </summary>
	string XOptionsLanguage;

}

// Small working replacement of the third-party typewriter asset: the two effects the game's
// scripts start, typing the Text on their object in game time.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reveals ORIGINAL_TEXT one letter per timeOut milliseconds; the letters not yet revealed show as
/// random characters until the text holds ORIGINAL_TEXT exactly.
/// </summary>
public class TW_RandomText : MonoBehaviour {

	public string ORIGINAL_TEXT;
	public float timeOut;
	float elapsed = -1;

	public void StartTypewriter()
	{
		GetComponent<Text>().text = "";
		elapsed = 0;
	}

	void Update()
	{
		if (elapsed < 0)
			return;
		elapsed += Time.deltaTime * 1000;
		int revealed = System.Math.Min(ORIGINAL_TEXT.Length, Mathf.FloorToInt(elapsed / timeOut));
		char[] letters = ORIGINAL_TEXT.ToCharArray();
		for (int i = revealed; i < letters.Length; i++)
		{
			// A random letter never matches the hidden one, so the text is whole only when typed.
			char random = (char)Random.Range(33, 126);
			letters[i] = random == letters[i] ? '~' : random;
		}
		GetComponent<Text>().text = new string(letters);
		if (revealed == letters.Length)
			elapsed = -1;
	}
}

/// <summary>
/// Types the text that its Text holds when started, from empty to whole, one letter a frame.
/// </summary>
public class TW_MultiStrings_Regular : MonoBehaviour {

	string whole;
	int typed = -1;

	public void StartTypewriter()
	{
		// A restart while still typing keeps the whole text rather than the part typed so far.
		if (typed < 0)
			whole = GetComponent<Text>().text;
		typed = 0;
		GetComponent<Text>().text = "";
	}

	void Update()
	{
		if (typed < 0)
			return;
		typed = System.Math.Min(typed + 1, whole.Length);
		GetComponent<Text>().text = whole.Substring(0, typed);
		if (typed == whole.Length)
			typed = -1;
	}
}

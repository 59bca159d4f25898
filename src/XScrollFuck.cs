/*
 * Sets a scrollbar's starting position and can slide it automatically. Start, and each OnEnable
 * when XOnEnable is set, puts the value at 1, or at 0 if it is inverted or reverse-triggered.
 * Enabling arms the triggered slides, and Update moves the value toward 0 or 1 until it gets
 * there.
 */
using UnityEngine;

public class XScrollFuck : MonoBehaviour {

	public GameObject XFuckinScrollbar;
	
	public bool XAutoSlide;
    public bool XOnEnable;	
	public bool XAutoSlideTriggered;
	
	public bool XAutoSlideReverse;
	public bool XAutoSlideReverseTriggered;
	
	public float XDelay;
	
	public bool XInverseStartValue;
	
	// Use this for initialization
	void Start () {
	
	if(XInverseStartValue == false && XAutoSlideReverseTriggered == false)
	{
	XFuckinScrollbar.GetComponent<UnityEngine.UI.Scrollbar>().value = 1;
	}
	
	else
	{
		XFuckinScrollbar.GetComponent<UnityEngine.UI.Scrollbar>().value = 0;
	}
	
	}
	
	void OnEnable()
	{
		if(XOnEnable){
			if(XInverseStartValue == false && XAutoSlideReverseTriggered == false)
			{
				XFuckinScrollbar.GetComponent<UnityEngine.UI.Scrollbar>().value = 1;
			}
		
			else
			{
				XFuckinScrollbar.GetComponent<UnityEngine.UI.Scrollbar>().value = 0;
			}
		}
		
		
		if(XAutoSlideTriggered)
		{
		XAutoSlide = true;
		}
		
		if(XAutoSlideReverseTriggered)
		{
			XAutoSlideReverse = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	if(XAutoSlide == true)
	{
		// Each frame moves the value by deltaTime over XDelay, so with XDelay 2 a full slide from
		// 1 to 0 takes about two seconds.
		XFuckinScrollbar.GetComponent<UnityEngine.UI.Scrollbar>().value -= (Time.deltaTime / XDelay);
		
		if(XFuckinScrollbar.GetComponent<UnityEngine.UI.Scrollbar>().value <= 0)
		{
			XAutoSlide = false;
		}
	}
	
	if(XAutoSlideReverse == true)
	{
		XFuckinScrollbar.GetComponent<UnityEngine.UI.Scrollbar>().value += (Time.deltaTime / XDelay);
		
		if(XFuckinScrollbar.GetComponent<UnityEngine.UI.Scrollbar>().value >= 1)
		{
			XAutoSlideReverse = false;
		}
	}
	
	}
}

using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Stand-alone countdown display. Update only redraws and clamps; the time is lowered only when
/// startTimer is called, once per call.
/// </summary>
public class TimerTwenty : MonoBehaviour {

	
	[SerializeField]
	public Text CountDownTwenty;

	public float timeLeftTwenty = 20.0f;
	// Use this for initialization
	void Start () {

		UpdateTimerText();
		
	}
	public void startTimer(){
		
		timeLeftTwenty -= Time.deltaTime;

	}
	// Update is called once per frame
	void Update () {
		
		UpdateTimerText();
		
		// Clamps to zero, and at zero each Update draws the Times Up text again over the "0".
		if(timeLeftTwenty <= 0)
		{
			timeLeftTwenty = 0.00f;
			CountDownTwenty.text = ("Times Up!");
			
		}

	}
	
	
	public void UpdateTimerText(){
		CountDownTwenty.text = Mathf.RoundToInt(timeLeftTwenty).ToString();
		
	}
}

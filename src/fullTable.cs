/*
 * Runs the timed naming quiz over one pool holding all 118 names, with a 180 s clock. Start fills
 * the pool, sets the time and locks the canvas. fulTableStart unlocks the canvas, draws a random
 * clue, starts the countdown and hides the start button and the hall of fame. Each click compares
 * the pressed tile's name with the clue and draws the next name on a match. FixedUpdate counts
 * down and, on expiry, clears the clue, plays the timeout sound and locks the canvas; 118 correct
 * answers show the winner image.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.EventSystems;

public class fullTable : MonoBehaviour {

	public GameObject startBtnFull;

	public GameObject canvasFull;

	public GameObject imageCorrect;
	public GameObject imageWrong;
	public GameObject winnerImage;
	public GameObject hallofFame;

	public GameObject explosionEffect;
	public eplosionTry wrongExplosion;

	public string RandomString;
	[SerializeField]
	public Text clue;
	public Button myButton;

	public Text CountCorrect;
	
	public Text CountWrong;
	
	/// <summary>
	/// Correct answers; when it reaches 118 the winner image is shown.
	/// </summary>
	private int counter;
	
	private int wrongCounter;
	/// <summary>
	/// Set to 180 only in Start; fulTableStart does not reset it.
	/// </summary>
	public float timeLeftTwenty;
	[SerializeField]
	public Text CountDownTwenty;
	private bool playing;

	/// <summary>
	/// Draws remove names, so the pool empties after 118 draws.
	/// </summary>
	private List<string> listfulTable= new List<string>();
	// Use this for initialization
	void Start () {
		
		fullTableList ();
		winnerImage.SetActive (false);
		playing = false;
		imageCorrect.SetActive (false);
		imageWrong.SetActive (false);
		
		// 180 s of fixed steps, which is 9000 FixedUpdate calls at a 0.02 s step.
		timeLeftTwenty = 180.0f;
		
		// The tiles stay locked until fulTableStart runs.
		canvasFull.GetComponent<CanvasGroup>().interactable = false;


	}
	/// <summary>
	/// On an empty pool this does nothing. The final correct answer therefore changes neither the
	/// clue nor the timer here, and btnFulClick's count check ends the game.
	/// </summary>
	public void fulTableStart(){
		
		canvasFull.GetComponent<CanvasGroup>().interactable = true;

		if(listfulTable.Count>0){
			RandomString = listfulTable[Random.Range(0,listfulTable.Count)];
			// Removes the drawn entry; all 118 strings are distinct, so exactly one entry goes.
			listfulTable.Remove(RandomString);
			clue.text = RandomString;
			playing = true;
			UpdateTimerText();
			// This runs on every draw, not only the first.
			makeStartFalse ();
			hallofFame.SetActive (false);

		}
	}
	public void explosion(){
		
		Instantiate (explosionEffect);
	}
	public void playClick(){

		var aud = GetComponent<AudioSource>();
		if(aud == null) aud = gameObject.AddComponent<AudioSource>();
		aud.clip = Resources.Load("Hit2")as AudioClip;
		aud.PlayOneShot (aud.clip);

	}
	public void playStart(){

		var aud = GetComponent<AudioSource>();
		if(aud == null) aud = gameObject.AddComponent<AudioSource>();
		aud.clip = Resources.Load("Hyper Speed Transition")as AudioClip;
		aud.PlayOneShot (aud.clip);

	}
	public void timeOutSound(){
		
		var aud = GetComponent<AudioSource>();
		if(aud == null) aud = gameObject.AddComponent<AudioSource>();
		aud.clip = Resources.Load("Tonal Mech Gear 3")as AudioClip;
		aud.PlayOneShot (aud.clip,2);
		// Clearing playing stops FixedUpdate from entering the timeout branch again.
		playing = false;
		
	}
	public void makeStartFalse(){

		startBtnFull.SetActive(false);
	}
	/// <summary>
	/// Time.deltaTime is the fixed step inside FixedUpdate.
	/// </summary>
	void FixedUpdate(){
		
		if(playing == true){
			timeLeftTwenty -= Time.deltaTime;
			UpdateTimerText();
			
			// Strictly below zero. The branch runs once, because timeOutSound clears playing.
			if(timeLeftTwenty < 0)
			{
				timeLeftTwenty = 0.00f;
				CountDownTwenty.text = ("Times Up!");
				clue.text = string.Empty;
				
				timeOutSound ();
				
				canvasFullFunction ();
				
			}
		}
		
		
		
	}
	
	public void canvasFullFunction(){
		
		canvasFull.GetComponent<CanvasGroup>().interactable = false;
	}
	
	void UpdateTimerText(){
		// Rounds to the nearest integer, with halves going to the even one: 179.4 shows "179".
		CountDownTwenty.text = Mathf.RoundToInt(timeLeftTwenty).ToString();
		
	}

	/// <summary>
	/// The pressed tile's GameObject name must equal clue.text exactly, including case. A miss
	/// keeps the same clue.
	/// </summary>
	public void btnFulClick(){

		var tileName = EventSystem.current.currentSelectedGameObject.name;

		if(clue.text == tileName){

			// Draws the next clue before counting. After 117 draws (one on start and 116 on
			// matches), the 117th match takes the last name, and the 118th finds the pool empty.
			fulTableStart();
			counter +=1;
			CountCorrect.text = counter.ToString();
			imageCorrect.SetActive (true);
			imageWrong.SetActive (false);
			playClick ();
		}
		else{
			
			wrongCounter +=1;
			CountWrong.text = wrongCounter.ToString();
			imageCorrect.SetActive (false);
			imageWrong.SetActive (true);
			wrongExplosion.explode();
		}
		
		// 118 is the pool size: 20 + 38 + 24 + 30 + 6.
		if(counter == 118){
			
			winnerImage.SetActive (true);
			canvasFullFunction ();
			playing = false;
			
		}

	}

	/// <summary>
	/// Adds five groups of 20, 38, 24, 30 and 6 names, 118 in all. These strings must equal the
	/// tile object names.
	/// </summary>
	private void fullTableList (){
		
		string z00 = "Hydrogen";
		string z01 = "Lithium";
		string z02 = "Sodium";//na
		string z03 = "Potassium";
		string z04 = "Beryllium";
		string z05 = "Magnesium";
		string z06 = "Calcium";
		string z07 = "Aluminium";
		string z08 = "Sillicon";
		string z09 = "Phosphorus";
		string z10 = "Sulfur";
		string z11 = "Chlorine";
		string z12 = "Argon";
		string z13 = "Neon";
		string z14 = "Fluorine";
		string z15 = "Oxygen";
		string z16 = "Nitrogen";
		string z17 = "Carbon";
		string z18 = "Boron";
		string z19 = "Helium";
		
		listfulTable.Add (z00);
		listfulTable.Add (z01);
		listfulTable.Add (z02);
		listfulTable.Add (z03);
		listfulTable.Add (z04);
		listfulTable.Add (z05);
		listfulTable.Add (z06);
		listfulTable.Add (z07);
		listfulTable.Add (z08);
		listfulTable.Add (z09);
		listfulTable.Add (z10);
		listfulTable.Add (z11);
		listfulTable.Add (z12);
		listfulTable.Add (z13);
		listfulTable.Add (z14);
		listfulTable.Add (z15);
		listfulTable.Add (z16);
		listfulTable.Add (z17);
		listfulTable.Add (z18);
		listfulTable.Add (z19);
		
		string g00 = "Scandium";
		string g01 = "Titanium";
		string g02 = "Vanadium";
		string g03 ="Chromium";
		string g04 = "Manganese";
		string g05 = "Iron";
		string g06 = "Cobalt";
		string g07 = "Nickel";
		string g08 = "Copper";
		string g09 = "Zinc";
		string g10 = "Yttrium";
		string g11 = "Zirconium";
		string g12 = "Niobium";
		string g13 = "Molybdenum";
		string g14 = "Technetium";
		string g15 = "Rhuthenium";
		string g16 = "Rhodium";
		string g17 = "Palladium";
		string g18 = "Silver";
		string g19 = "Cadmium";
		string g20 = "Hafnium";
		string g21 = "Tantalum";
		string g22 = "Tungsten";
		string g23 = "Rhenium";
		string g24 = "Osmium";
		string g25 = "Iridium";
		string g26 = "Platinum";
		string g27 = "Gold";
		string g28 = "Mercury";
		string g29 = "Rutherfordium";
		string g30 = "Dubnium";
		string g31 = "Seaborgium";
		string g32 = "Bohrium";
		string g33 = "Hassium";
		string g34 = "Meitnerium";
		string g35 = "Darmstadtium";
		string g36 = "Roentgenium";
		string g37 = "Copernicium";
		
		listfulTable.Add (g00);
		listfulTable.Add (g01);
		listfulTable.Add (g02);
		listfulTable.Add (g03);
		listfulTable.Add (g04);
		listfulTable.Add (g05);
		listfulTable.Add (g06);
		listfulTable.Add (g07);
		listfulTable.Add (g08);
		listfulTable.Add (g09);
		listfulTable.Add (g10);
		listfulTable.Add (g11);
		listfulTable.Add (g12);
		listfulTable.Add (g13);
		listfulTable.Add (g14);
		listfulTable.Add (g15);
		listfulTable.Add (g16);
		listfulTable.Add (g17);
		listfulTable.Add (g18);
		listfulTable.Add (g19);
		listfulTable.Add (g20);
		listfulTable.Add (g21);
		listfulTable.Add (g22);
		listfulTable.Add (g23);
		listfulTable.Add (g24);
		listfulTable.Add (g25);
		listfulTable.Add (g26);
		listfulTable.Add (g27);
		listfulTable.Add (g28);
		listfulTable.Add (g29);
		listfulTable.Add (g30);
		listfulTable.Add (g31);
		listfulTable.Add (g32);
		listfulTable.Add (g33);
		listfulTable.Add (g34);
		listfulTable.Add (g35);
		listfulTable.Add (g36);
		listfulTable.Add (g37);
		
		string w00 = "Gallium";
		string w01 = "Germanium";
		string w02 = "Arsenic";
		string w03 = "Selenium";
		string w04 = "Bromine";
		string w05 = "Krypton";
		string w06 = "Indium";
		string w07 = "Tin";
		string w08 = "Antimony";
		string w09 = "Tellurium";
		string w10 = "Iodine";
		string w11 = "Xenon";
		string w12 = "Thallium";
		string w13 = "Lead";
		string w14 = "Bismuth";
		string w15 = "Polonium";
		string w16 = "Astatine";
		string w17 = "Radon";
		string w18 = "Ununtrium";
		string w19 = "Flerovium";
		string w20 = "Ununpentium";
		string w21 = "Livermorium";
		string w22 = "Ununseptium";
		string w23 = "Ununoctium";
		
		listfulTable.Add (w00);
		listfulTable.Add (w01);
		listfulTable.Add (w02);
		listfulTable.Add (w03);
		listfulTable.Add (w04);
		listfulTable.Add (w05);
		listfulTable.Add (w06);
		listfulTable.Add (w07);
		listfulTable.Add (w08);
		listfulTable.Add (w09);
		listfulTable.Add (w10);
		listfulTable.Add (w11);
		listfulTable.Add (w12);
		listfulTable.Add (w13);
		listfulTable.Add (w14);
		listfulTable.Add (w15);
		listfulTable.Add (w16);
		listfulTable.Add (w17);
		listfulTable.Add (w18);
		listfulTable.Add (w19);
		listfulTable.Add (w20);
		listfulTable.Add (w21);
		listfulTable.Add (w22);
		listfulTable.Add (w23);
		
		
		string  s01= "Lanthanum";
		string  s02= "Cerium";
		string  s03= "Praseodymium";
		string  s04= "Neodymium";
		string  s05= "Promethium";
		string  s06= "Samarium";
		string  s07= "Europium";
		string  s08= "Gadolinium";
		string  s09= "Terbium";
		string  s10= "Dysprosium";
		string  s11= "Holmium";
		string  s12= "Erbium";
		string  s13= "Thulium";
		string  s14= "Ytterbium";
		string  s15= "Lutetium";
		string  s16= "Actinium";
		string  s17= "Thorium";
		string  s18= "Protactinium";
		string  s19= "Uranium";
		string  s20= "Neptunium";
		string  s21= "Plutonium";
		string  s22= "Americium";
		string  s23= "Curium";
		string  s24= "Berkelium";
		string  s25= "Californium";
		string  s26= "Einsteinium";
		string  s27= "Fermium";
		string  s28= "Mendelevium";
		string  s29= "Nobelium";
		string  s30= "Lawrencium";
		
		listfulTable.Add (s01);
		listfulTable.Add (s02);
		listfulTable.Add (s03);
		listfulTable.Add (s04);
		listfulTable.Add (s05);
		listfulTable.Add (s06);
		listfulTable.Add (s07);
		listfulTable.Add (s08);
		listfulTable.Add (s09);
		listfulTable.Add (s10);
		listfulTable.Add (s11);
		listfulTable.Add (s12);
		listfulTable.Add (s13);
		listfulTable.Add (s14);
		listfulTable.Add (s15);
		listfulTable.Add (s16);
		listfulTable.Add (s17);
		listfulTable.Add (s18);
		listfulTable.Add (s19);
		listfulTable.Add (s20);
		listfulTable.Add (s21);
		listfulTable.Add (s22);
		listfulTable.Add (s23);
		listfulTable.Add (s24);
		listfulTable.Add (s25);
		listfulTable.Add (s26);
		listfulTable.Add (s27);
		listfulTable.Add (s28);
		listfulTable.Add (s29);
		listfulTable.Add (s30);
		
		string  p01= "Rubidium";
		string  p02 = "Cesium";
		
		string  p03 = "Francium";
		string  p04 = "Strontium";
		string  p05 = "Barium";
		string  p06 = "Radium";
		
		listfulTable.Add (p01);
		listfulTable.Add (p02);
		
		listfulTable.Add (p03);
		listfulTable.Add (p04);
		listfulTable.Add (p05);
		listfulTable.Add (p06);
	}
}

/*
 * Runs a timed naming quiz in four modes, each with its own pool of names and its own tile canvas,
 * plus splash and start buttons. Selecting a mode hides the splash and mode buttons, shows only
 * that mode's start button and locks that mode's canvas. A start method then unlocks the canvas,
 * draws a random name into the clue and starts the countdown. Each tile click compares the pressed
 * tile's name with the clue: a match draws the next name and raises the correct count, and a miss
 * raises the wrong count and spawns an explosion. FixedUpdate runs the clock and locks every mode
 * canvas on expiry, and a correct count equal to a pool's size shows the win ribbon.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.EventSystems;

public class FirstTwenty : MonoBehaviour {
	public GameObject splashScreen;
	public GameObject firstTwentyBtn;

	public GameObject transMetalsbtn;

	public GameObject fullTablebtn;

	public GameObject bottomSplashbtn;

	public GameObject rightSplashBtn;

	public GameObject startButtonFTwenty;
	public GameObject startBtnTransMetal;


	public GameObject startBtnRight;

	public GameObject startBtnBottom;

	public GameObject startBtnFull;

	public GameObject canvasTwenty;

	public GameObject canvasTMetal;

	public GameObject canvasRightSide;

	public GameObject canvasBottom;

	public GameObject canvasFull;

	public GameObject learnSplashbtn;

	public GameObject imageCorrect;
	public GameObject imageWrong;

	public GameObject explosionEffect;
	/// <summary>
	/// Spawns its explosion on each wrong click; explosionEffect is used only by explosion().
	/// </summary>
	public eplosionTry wrongExplosion;

	public GameObject ribbonEffect;
	/// <summary>
	/// Shows the win ribbon once the correct count reaches the size of the pool being played.
	/// </summary>
	public winRibbonScript winRibbonCall;

	/// <summary>
	/// Holds the name last drawn. The same value is copied into clue, and the click handlers
	/// compare against clue.text.
	/// </summary>
	public string RandomString;
	[SerializeField]
	public Text clue;
	public Text correct;
	public Button myButton;
	public Button mainMenu;

	public Text CountCorrect;

	public Text CountWrong;

	/// <summary>
	/// Counts correct answers. All four click handlers add to it and compare it with their own
	/// pool's size, for example 20 for the twenty pool.
	/// </summary>
	private int counter;

	private int wrongCounter;
	/// <summary>
	/// Seconds left in the round. timeTwenty, timeTrMetals, timeRight or timeBottom set it,
	/// FixedUpdate lowers it, and every mode shares it.
	/// </summary>
	public float timeLeftTwenty;
	[SerializeField]
	public Text CountDownTwenty;
	/// <summary>
	/// Set by a draw that finds a name. It is cleared by the timeout sound or a win, and
	/// FixedUpdate counts down only while it is true.
	/// </summary>
	private bool playing;


	/// <summary>
	/// One pool per mode. Each draw removes its name, so no name repeats and a pool is empty after
	/// as many draws as it started with.
	/// </summary>
	private List<string> twenty= new List<string>();
	private List<string> transMetals= new List<string>();
	private List<string> rightSide = new List<string>();
	private List<string> leftSide = new List<string>();
	private List<string> listBottom = new List<string>();


	// Use this for initialization
	void Start () {

		// The pools are filled once, when the component starts; after that, draws only take names
		// out of them.
		listTwenty ();
		listTransMetal ();
		listRightSide ();
		listBottomAdd ();
		leftSideresidue ();
		playing = false;
	   // Both feedback images stay hidden until the first answer is checked.
	   imageCorrect.SetActive(false);
		imageWrong.SetActive (false);
		
	}
	public void lastbutton(){
		
		correct.text = "Final Item";
	}
	/// <summary>
	/// The sounds share this object's one AudioSource, added on the first call; PlayOneShot lets
	/// them overlap.
	/// </summary>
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
	public void playCanvasButton(){

			var aud = GetComponent<AudioSource>();
			if(aud == null) aud = gameObject.AddComponent<AudioSource>();
			aud.clip = Resources.Load("Proton Cannon Fire 3")as AudioClip;
			aud.PlayOneShot (aud.clip);

	}
	/// <summary>
	/// Also clears playing, which stops FixedUpdate from entering its timeout branch again. A
	/// volume scale of 2 plays this clip at twice the source volume.
	/// </summary>
	public void timeOutSound(){

			var aud = GetComponent<AudioSource>();
			if(aud == null) aud = gameObject.AddComponent<AudioSource>();
			aud.clip = Resources.Load("Tonal Mech Gear 3")as AudioClip;
			aud.PlayOneShot (aud.clip,2);
			playing = false;

	}
	public void explosion(){
		
		Instantiate (explosionEffect);
	}
	/// <summary>
	/// Unlocks the canvas before drawing. Random.Range with int bounds excludes the upper bound, so
	/// with 20 names the index is 0 to 19. On an empty pool it only shows the done text, and
	/// playing and the clue keep their values.
	/// </summary>
	public void StartButton(){
		
		canvasTwenty.GetComponent<CanvasGroup>().interactable = true;
		
		if(twenty.Count>0){
			RandomString = twenty[Random.Range(0,twenty.Count)];
			// Remove drops the first equal string; the pool names are distinct, so exactly the
			// drawn entry goes.
			twenty.Remove(RandomString);
			clue.text = RandomString;
			playing = true;
			UpdateTimerText();
		}
		else{
			correct.text = "Welldone";
		}
		
	}

	/// <summary>
	/// Same draw as StartButton, taken from the transMetals pool.
	/// </summary>
	public void transMStart(){
		
		canvasTMetal.GetComponent<CanvasGroup>().interactable = true;

		if(transMetals.Count>0){
			RandomString = transMetals[Random.Range(0,transMetals.Count)];
			transMetals.Remove(RandomString);
			clue.text = RandomString;
			playing = true;
			UpdateTimerText();
		}
		else{
				
			correct.text = "Welldone";
		}
	}

	/// <summary>
	/// Same draw as StartButton, taken from the rightSide pool.
	/// </summary>
	public void rightSideStart(){
		
		canvasRightSide.GetComponent<CanvasGroup>().interactable = true;

		if(rightSide.Count>0){
			RandomString = rightSide[Random.Range(0, rightSide.Count)];
			rightSide.Remove(RandomString);
			clue.text = RandomString;
			playing = true;
			UpdateTimerText();
		}
		else{
				
			correct.text = "Welldone";
		}
	}

	/// <summary>
	/// Same draw as StartButton, taken from listBottom.
	/// </summary>
	public void bottomStart(){
		
		canvasBottom.GetComponent<CanvasGroup>().interactable = true;

		if(listBottom.Count>0){
			RandomString = listBottom[Random.Range(0,listBottom.Count)];
			listBottom.Remove(RandomString);
			clue.text = RandomString;
			playing = true;
			UpdateTimerText();
		}
		else{
				
			correct.text = "Welldone";
		}
	}

	/// <summary>
	/// Must run before the start method, which does not set the time. If the round starts with
	/// timeLeftTwenty at 0, the first FixedUpdate subtracts one step, finds the value below 0 and
	/// ends the round at once.
	/// </summary>
	public void timeTwenty(){
		
		timeLeftTwenty = 30.0f;
	}

	public void timeTrMetals(){
		
		timeLeftTwenty = 50.0f;
		
		// The only time setter that also unlocks its canvas.
		canvasTMetal.GetComponent<CanvasGroup> ().interactable = true;
	}

	public void timeRight(){
		
		timeLeftTwenty = 30.0f;
	}

	public void timeBottom(){
		
		timeLeftTwenty = 40.0f;
	}
	
	/// <summary>
	/// Leaves only this mode's start button visible. canvasFirstTwenty locks the tiles until
	/// StartButton unlocks them.
	/// </summary>
	public void firstTwentySelect(){
		
		splashScreen.SetActive (false);

		firstTwentyBtn.SetActive (false);

		transMetalsbtn.SetActive (false);

		fullTablebtn.SetActive (false);

		bottomSplashbtn.SetActive (false);

		rightSplashBtn.SetActive (false);

		startButtonFTwenty.SetActive(true);
		startBtnTransMetal.SetActive (false);
		startBtnRight.SetActive (false);
		startBtnBottom.SetActive (false);
		startBtnFull.SetActive (false);
		learnSplashbtn.SetActive (false);

		canvasFirstTwenty ();
		playCanvasButton();
		
	}

	/// <summary>
	/// Same as firstTwentySelect for the transMetals mode, with canvasTransMetals locking its
	/// tiles.
	/// </summary>
	public void transMetalsSelect(){
		
		splashScreen.SetActive (false);
		
		firstTwentyBtn.SetActive (false);
		
		transMetalsbtn.SetActive (false);
		
		fullTablebtn.SetActive (false);
		
		bottomSplashbtn.SetActive (false);
		
		rightSplashBtn.SetActive (false);
		
		startBtnTransMetal.SetActive (true);
		startButtonFTwenty.SetActive(false);
		startBtnRight.SetActive (false);
		startBtnBottom.SetActive (false);
		startBtnFull.SetActive (false);
		learnSplashbtn.SetActive (false);
		
		canvasTransMetals ();
		playCanvasButton();
		
	}

	/// <summary>
	/// Same as firstTwentySelect for the right-side mode; here the canvas is locked directly
	/// instead of through canvasRightSideunction.
	/// </summary>
	public void rightSideSelect(){
		
		splashScreen.SetActive (false);
		
		firstTwentyBtn.SetActive (false);
		
		transMetalsbtn.SetActive (false);
		
		fullTablebtn.SetActive (false);
		
		bottomSplashbtn.SetActive (false);
		
		rightSplashBtn.SetActive (false);
		
		startBtnTransMetal.SetActive (false);
		
		startButtonFTwenty.SetActive(false);
		
		startBtnRight.SetActive (true);
		
		startBtnBottom.SetActive (false);
		
		startBtnFull.SetActive (false);
		learnSplashbtn.SetActive (false);

		canvasRightSide.GetComponent<CanvasGroup>().interactable = false;

		playCanvasButton();
	}

	/// <summary>
	/// Same as rightSideSelect for the bottom mode.
	/// </summary>
	public void bottomSelect(){
		
		splashScreen.SetActive (false);
		
		firstTwentyBtn.SetActive (false);
		
		transMetalsbtn.SetActive (false);
		
		fullTablebtn.SetActive (false);
		
		bottomSplashbtn.SetActive (false);
		
		rightSplashBtn.SetActive (false);
		
		startBtnTransMetal.SetActive (false);
		
		startButtonFTwenty.SetActive(false);
		
		startBtnRight.SetActive (false);
		
		startBtnBottom.SetActive (true);
		
		startBtnFull.SetActive (false);
		learnSplashbtn.SetActive (false);


		canvasBottom.GetComponent<CanvasGroup>().interactable = false;
		playCanvasButton();
	}
	/// <summary>
	/// Hides every start button, whichever mode is selected, and plays the start sound.
	/// </summary>
	public void makeStartFalse(){
		
		startButtonFTwenty.SetActive(false);
		startBtnTransMetal.SetActive (false);
		startBtnRight.SetActive (false);
		startBtnBottom.SetActive (false);
		startBtnFull.SetActive (false);
		
		playStart();
	}
	/// <summary>
	/// Inside FixedUpdate, Time.deltaTime gives the fixed step, so with a 0.02 s step a 30 s round
	/// takes 1500 calls.
	/// </summary>
	void FixedUpdate(){

		if(playing == true){
			timeLeftTwenty -= Time.deltaTime;
			UpdateTimerText();
			
			// The check is strictly below zero. The branch runs once, because timeOutSound clears
			// playing. It locks all four mode canvases, since the class keeps no record of which
			// mode is running.
			if(timeLeftTwenty < 0)
			{
				timeLeftTwenty = 0.00f;
				// Replaces the rounded number that UpdateTimerText has just written.
				CountDownTwenty.text = ("Times Up!");
				correct.text = "Sorry. Try again!";
				clue.text = string.Empty;

				timeOutSound ();
				canvasFirstTwenty ();
				canvasTransMetals();
				canvasRightSideunction ();
				canvasBottomFunction ();
				
			}
		}
		


	}

	public void canvasFirstTwenty(){
		
		canvasTwenty.GetComponent<CanvasGroup>().interactable = false;
	}
	public void canvasTransMetals(){
		
		canvasTMetal.GetComponent<CanvasGroup> ().interactable = false;
	}

	public void canvasRightSideunction(){
		
		canvasRightSide.GetComponent<CanvasGroup>().interactable = false;
	}

	public void canvasBottomFunction(){
		
		canvasBottom.GetComponent<CanvasGroup>().interactable = false;
	}

	public void canvasFullFunction(){
		
		canvasFull.GetComponent<CanvasGroup>().interactable = false;
	}


	void UpdateTimerText(){
		// RoundToInt rounds to the nearest integer and sends halves to the even one, so 29.6 shows
		// "30" and 28.5 shows "28".
		CountDownTwenty.text = Mathf.RoundToInt(timeLeftTwenty).ToString();
		
	}


	/// <summary>
	/// The pressed tile is the event system's selected object. Its name must equal clue.text
	/// exactly, including case, so tile names must match the pool strings.
	/// </summary>
	public void btnWaterOnClick(){

		var tileName = EventSystem.current.currentSelectedGameObject.name;

		if(clue.text == tileName){
			
			// The next clue is drawn before counting. On the last match StartButton finds the pool
			// empty, shows the done text, and the check below then sees counter at 20.
			StartButton ();
			counter +=1;
			CountCorrect.text = counter.ToString();
			imageCorrect.SetActive (true);
			imageWrong.SetActive (false);
			playClick ();
		}
		else{
			
			// A miss leaves the clue unchanged, so the same name must still be found.
			wrongCounter +=1;
			CountWrong.text = wrongCounter.ToString();
			imageCorrect.SetActive (false);
			imageWrong.SetActive (true);
			wrongExplosion.explode();

		}

		// 20 is the size of twenty. Trace: one draw on start, 19 draws on the first 19 matches,
		// and the 20th match finds the pool empty and reaches this branch.
		if(counter == 20){
			
			correct.text = "Welldone";
			canvasFirstTwenty ();
			playing = false;
			winRibbonCall.winGame();

		}
		
	}

	/// <summary>
	/// The same check for the transMetals pool, whose size is the 38 tested below.
	/// </summary>
	public void btnTMetalClick(){

		var tileName = EventSystem.current.currentSelectedGameObject.name;
		
		if(clue.text == tileName){
			
			transMStart();
			counter +=1;
			CountCorrect.text = counter.ToString();
			imageCorrect.SetActive (true);
			imageWrong.SetActive (false);
		}
		else{
			
			wrongCounter +=1;
			CountWrong.text = wrongCounter.ToString();
			imageCorrect.SetActive (false);
			imageWrong.SetActive (true);
			wrongExplosion.explode();
		}
		
		if(counter == 38){
			
			correct.text = "Welldone";
			canvasTransMetals ();
			playing = false;
			winRibbonCall.winGame();
			
		}

	}

	/// <summary>
	/// The same check for the rightSide pool, whose size is the 24 tested below.
	/// </summary>
	public void rightSideClick(){
		
		var tileName = EventSystem.current.currentSelectedGameObject.name;
		
		if(clue.text == tileName){
			
			rightSideStart();
			counter +=1;
			CountCorrect.text = counter.ToString();
			imageCorrect.SetActive (true);
			imageWrong.SetActive (false);
		}
		else{
			
			wrongCounter +=1;
			CountWrong.text = wrongCounter.ToString();
			imageCorrect.SetActive (false);
			imageWrong.SetActive (true);
			wrongExplosion.explode();
		}
		
		if(counter == 24){
			
			correct.text = "Welldone";
			canvasRightSideunction();
			playing = false;
			winRibbonCall.winGame();
			
		}
		
	}
	
	/// <summary>
	/// The same check for listBottom, whose size is the 30 tested below.
	/// </summary>
	public void bottomClick(){
		
		var tileName = EventSystem.current.currentSelectedGameObject.name;
		
		if(clue.text == tileName){
			
			bottomStart();
			counter +=1;
			CountCorrect.text = counter.ToString();
			imageCorrect.SetActive (true);
			imageWrong.SetActive (false);
		}
		else{
			
			wrongCounter +=1;
			CountWrong.text = wrongCounter.ToString();
			imageCorrect.SetActive (false);
			imageWrong.SetActive (true);
			wrongExplosion.explode();
		}
		
		if(counter == 30){
			
			correct.text = "Welldone";
			canvasBottomFunction ();
			winRibbonCall.winGame();
			playing = false;

		}
		
	}

	/// <summary>
	/// Adds 20 names. These strings are the answers that tile names are compared with, so any
	/// change here must match the tile object names.
	/// </summary>
	private void listTwenty(){

		string e = "Hydrogen";
		string f = "Lithium";
		string g = "Sodium";//na
		string h = "Potassium";

		string i = "Beryllium";
		string j = "Magnesium";
		string k = "Calcium";
		string l = "Aluminium";

		string m ="Sillicon";
		string o = "Phosphorus";
		string p = "Sulfur";
		string q = "Chlorine";

		string r = "Argon";
		string s = "Neon";
		string t = "Fluorine";
		string u = "Oxygen";

		string v = "Nitrogen";
		string w ="Carbon";
		string x = "Boron";
		string y = "Helium";

		twenty.Add (e);
		twenty.Add (f);
		twenty.Add (g);
		twenty.Add (h);

		twenty.Add (i);
		twenty.Add (j);
		twenty.Add (k);
		twenty.Add (l);

		twenty.Add (m);
		twenty.Add (o);
		twenty.Add (p);
		twenty.Add (q);

		twenty.Add (r);
		twenty.Add (s);
		twenty.Add (t);
		twenty.Add (u);

		twenty.Add (v);
		twenty.Add (w);
		twenty.Add (x);
		twenty.Add (y);
	}

	/// <summary>
	/// Adds 38 names, the count btnTMetalClick waits for.
	/// </summary>
	private void listTransMetal(){

		string f = "Scandium";
		string g = "Titanium";
		string h = "Vanadium";
		string i ="Chromium";

		string j = "Manganese";
		string k = "Iron";
		string l = "Cobalt";
		string m = "Nickel";

		string n = "Copper";
		string o = "Zinc";
		string p = "Yttrium";
		string q = "Zirconium";

		string r = "Niobium";
		string s = "Molybdenum";
		string t = "Technetium";
		string u = "Rhuthenium";

		string v = "Rhodium";
		string w = "Palladium";
		string x = "Silver";
		string y = "Cadmium";

		string z = "Hafnium";
		string te = "Tantalum";
		string to = "Tungsten";
		string ti = "Rhenium";

		string pi = "Osmium";
		string de ="Iridium";
		string se = "Platinum";
		string seven = "Gold";

		string eight = "Mercury";
		string nine = "Rutherfordium";
		string ten = "Dubnium";
		string el = "Seaborgium";

		string tv = "Bohrium";
		string qe = "Hassium";
		string wertyui = "Meitnerium";
		string ccd = "Darmstadtium";

		string nnn = "Roentgenium";
		string aaa = "Copernicium";

		transMetals.Add (f);
		transMetals.Add (g);
		transMetals.Add (h);
		transMetals.Add (i);

		transMetals.Add (j);
		transMetals.Add (k);
		transMetals.Add (l);
		transMetals.Add (m);

		transMetals.Add (n);
		transMetals.Add (o);
		transMetals.Add (p);
		transMetals.Add (q);

		transMetals.Add (r);
		transMetals.Add (s);
		transMetals.Add (t);
		transMetals.Add (u);

		transMetals.Add (v);
		transMetals.Add (w);
		transMetals.Add (x);
		transMetals.Add (y);

		transMetals.Add (z);
		transMetals.Add (te);
		transMetals.Add (to);
		transMetals.Add (ti);

		transMetals.Add (pi);
		transMetals.Add (de);
		transMetals.Add (se);
		transMetals.Add (seven);

		transMetals.Add (eight);
		transMetals.Add (nine);
		transMetals.Add (ten);
		transMetals.Add (el);

		transMetals.Add (tv);
		transMetals.Add (qe);
		transMetals.Add (wertyui);
		transMetals.Add (ccd);

		transMetals.Add (nnn);
		transMetals.Add (aaa);



	}

	/// <summary>
	/// Adds 24 names, the count rightSideClick waits for.
	/// </summary>
	private void listRightSide(){

		string g = "Gallium";
		string ga = "Germanium";
		string bs = "Arsenic";
		string e = "Selenium";
		string sss = "Bromine";
		string d = "Krypton";
		string n = "Indium";
		string t = "Tin";
		string w = "Antimony";
		string rr = "Tellurium";
		string ii = "Iodine";
		string cc = "Xenon";

		string xx = "Thallium";
		string qw = "Lead";
		string tg = "Bismuth";
		string yh = "Polonium";
		string ug = "Astatine";
		string ik = "Radon";

		string ol = "Ununtrium";
		string po = "Flerovium";
		string ui = "Ununpentium";
		string ku = "Livermorium";

		string ji = "Ununseptium";
		string ku2 = "Ununoctium";

		rightSide.Add (g);
		rightSide.Add (ga);
		rightSide.Add (bs);
		rightSide.Add (e);
		rightSide.Add (sss);
		rightSide.Add (d);
		rightSide.Add (n);
		rightSide.Add (t);
		rightSide.Add (w);
		rightSide.Add (rr);

		rightSide.Add (ii);
		rightSide.Add (cc);
		rightSide.Add (xx);
		rightSide.Add (qw);
		rightSide.Add (tg);
		rightSide.Add (yh);
		rightSide.Add (ug);
		rightSide.Add (ik);
		rightSide.Add (ol);
		rightSide.Add (po);
		rightSide.Add (ui);
		rightSide.Add (ku);

		rightSide.Add (ji);
		rightSide.Add (ku2);
	}

	/// <summary>
	/// Adds 30 names, the count bottomClick waits for.
	/// </summary>
	private void listBottomAdd(){

		string j = "Lanthanum";
		string h = "Cerium";
		string i = "Praseodymium";
		string m = "Neodymium";

		string o = "Promethium";
		string p = "Samarium";
		string q = "Europium";
		string r = "Gadolinium";

		string s = "Terbium";
		string t = "Dysprosium";
		string u = "Holmium";
		string v = "Erbium";

		string a = "Thulium";
		string b = "Ytterbium";
		string c = "Lutetium";
		string d = "Actinium";
		string e = "Thorium";
		string f = "Protactinium";
		string g = "Uranium";
		string x = "Neptunium";
		string y = "Plutonium";
		string z = "Americium";

		string alo= "Curium";
		string trt = "Berkelium";
		string qu = "Californium";
		string wwv = "Einsteinium";

		string trd = "Fermium";
		string anp = "Mendelevium";
		string ano = "Nobelium";
		string uiy = "Lawrencium";

		listBottom.Add (j);
		listBottom.Add (h);
		listBottom.Add (i);
		listBottom.Add (m);
		listBottom.Add (o);
		listBottom.Add (p);
		listBottom.Add (q);
		listBottom.Add (r);
		listBottom.Add (s);
		listBottom.Add (t);

		listBottom.Add (u);
		listBottom.Add (v);
		listBottom.Add (a);
		listBottom.Add (b);
		listBottom.Add (c);
		listBottom.Add (d);
		listBottom.Add (e);
		listBottom.Add (f);
		listBottom.Add (g);
		listBottom.Add (x);

		listBottom.Add (y);
		listBottom.Add (z);
		listBottom.Add (alo);
		listBottom.Add (trt);
		listBottom.Add (qu);
		listBottom.Add (wwv);

		listBottom.Add (trd);
		listBottom.Add (anp);
		listBottom.Add (ano);
		listBottom.Add (uiy);

	}

	/// <summary>
	/// Adds six names to leftSide.
	/// </summary>
	private void leftSideresidue(){

		string kk = "Rubidium";
		string ufu = "Cesium";

		string luk = "Francium";
		string ney = "Strontium";
		string may = "Barium";
		string ber = "Radium";

		leftSide.Add (kk);
		leftSide.Add (ufu);

		leftSide.Add (luk);
		leftSide.Add (ney);
		leftSide.Add (may);
		leftSide.Add (ber);
	}

}

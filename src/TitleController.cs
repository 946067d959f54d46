/*
 * Runs the title screen. Start loads chapter, language and end flag from PlayerPrefs and draws the
 * menu. On a save with no progress it first asks for a language. Each released tap goes to
 * CheckAction, which tests it against rectangles in a 600x1024 reference space and routes it to
 * the language picker, the instruction pages or the New/Continue menu. New on a save with progress
 * raises a Yes/No alert answered by the button handlers. Finishing the instructions or choosing
 * Continue runs LoadingGame, which saves and loads the Main scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;

public class TitleController : MonoBehaviour
{
	/// <summary>
	/// Reference resolution shared by every rectangle in SetPos; CheckTouchPos scales screen pixels
	/// into it.
	/// </summary>
	private const float refWidth = 600f;
	private const float refHeight = 1024f;
	/// <summary>
	/// Stored in alertNum so the Yes/No handlers know which question they answer; it is the only
	/// alert ID handled.
	/// </summary>
	private const int SELECT_ALERT = 1;

	private Vector3 touchPos;
    private float adjustWidth;
    private float adjustHeight;

	public Button leftButton;
	public Button rightButton;
	public Scene alert;

	private Image leftButtonImage;
	private Image rightButtonImage;
	private Image alertImage;
	// Get audioSource[] Bgm , Sound
	private AudioSource searchSound;
	private AudioSource popBgmSound;
	private GameObject baseImage;
	private GameObject titleImage;
	private GameObject owImage;
	private GameObject ow2Image;
	private GameObject ow3Image;
	private GameObject instImage;
	private GameObject infoBase;
	private SpriteRenderer baseSprite;
	private SpriteRenderer titleSprite;
	private SpriteRenderer owSprite;
	private SpriteRenderer ow2Sprite;
	private SpriteRenderer ow3Sprite;
	private SpriteRenderer instSprite;
	/// <summary>
	/// Saved progress: 0 means nothing to continue, 1 enables Continue and the restart alert, and 2
	/// is reset to 0 in Start.
	/// </summary>
	public int chapterNum;
	public int alertNum;
	/// <summary>
	/// Starts at 1; a tap on page 2 or later starts the game.
	/// </summary>
	public int instPage;
	public bool japanMode;
	public bool endFlag;
	/// <summary>
	/// While true, Update ignores taps; ShowAlert sets it and GameInstruction clears it after its
	/// final delay.
	/// </summary>
	public bool stopTouch;
	public bool nowInstruction;
	public bool nowLanguage;

	private TouchPoint allPos;
	private TouchPoint newPos;
	private TouchPoint contPos;
	private TouchPoint japanesePos;
	private TouchPoint englishPos;

	void Start ()
	{
		// GameObject.Find returns null for a missing name, so each of these objects must be in the
		// scene or the GetComponent call after it throws.
		baseImage = GameObject.Find("BASE");
		baseSprite = baseImage.GetComponent<SpriteRenderer>();
		titleImage = GameObject.Find("TITLE");
		titleSprite = titleImage.GetComponent<SpriteRenderer>();
		owImage = GameObject.Find("OW");
		owSprite = owImage.GetComponent<SpriteRenderer>();
		ow2Image = GameObject.Find("OW2");
		ow2Sprite = ow2Image.GetComponent<SpriteRenderer>();
		ow3Image = GameObject.Find("OW3");
		ow3Sprite = ow3Image.GetComponent<SpriteRenderer>();
		instImage = GameObject.Find("INSTRUCTION");
		instSprite = instImage.GetComponent<SpriteRenderer>();
		infoBase = GameObject.Find("INFOBASE");
		// INFOBASE is hidden only after Find has run, because Find returns only active objects;
		// later toggles use this cached reference.
		infoBase.gameObject.SetActive(false);
		leftButtonImage = leftButton.GetComponent<Image>();
		rightButtonImage = rightButton.GetComponent<Image>();
		alertImage = alert.GetComponent<Image>();

		// LoadData must come before the chapter check and SetDisplay, which both read chapterNum,
		// and SetSound must come before the BGM is played.
		SetSound();
		AdjustTouchPoint();
		SetPos();
		LoadData();

		//Check Game End
		if(chapterNum == 2){
			chapterNum = 0;
			endFlag = false;
		}
		instPage = 1;
		SetDisplay();
		popBgmSound.Play();
		stopTouch = false;
		nowInstruction = false;
		// The picker is shown after SetDisplay because SetDisplay hides the instruction image and
		// INFOBASE that the picker uses.
		if(chapterNum == 0){
			SelectLanguage();
		}
  }

	void SelectLanguage(){
		nowLanguage = true;
		infoBase.gameObject.SetActive(true);
		instImage.gameObject.SetActive(true);
		instSprite.sprite = Resources.Load<Sprite> ("ETC/SELECTLANGUAGE2");
	}

	void CloseLanguage(){
		nowLanguage = false;
		infoBase.gameObject.SetActive(false);
		instImage.gameObject.SetActive(false);
		instSprite.sprite = null;
	}

	void Update ()
	{
	if (stopTouch) {
		return;
	}

	// チャプターによって
	if (Input.GetMouseButtonUp (0)) {
			// Acts when the button is released; by default Unity also reports a single touch as
			// mouse button 0.
			touchPos = Input.mousePosition;
			Debug.Log ("X= " + touchPos.x + " Y= " + touchPos.y);
			CheckAction();
	}
}

/// <summary>
/// Saving here keeps a chosen language even if the player never starts a game.
/// </summary>
void OnApplicationQuit(){
	popBgmSound.Stop();
	SaveData();
}

/// <summary>
/// Shows Yes on the left and No on the right with the alert image, and blocks taps so only the
/// buttons respond; e.g. in Japanese mode it loads SURE_J, YES_J and NO_J.
/// </summary>
public void ShowAlert(int num){
alertNum = num;
rightButton.gameObject.SetActive(true);
leftButton.gameObject.SetActive(true);
alertImage.gameObject.SetActive(true);
stopTouch = true;
switch(num)
{
case SELECT_ALERT:
if(japanMode){
alertImage.sprite = Resources.Load<Sprite> ("ETC/SURE_J");
rightButtonImage.sprite = Resources.Load<Sprite> ("ETC/NO_J");
leftButtonImage.sprite = Resources.Load<Sprite> ("ETC/YES_J");
}else{
alertImage.sprite = Resources.Load<Sprite> ("ETC/SURE");
rightButtonImage.sprite = Resources.Load<Sprite> ("ETC/NO");
leftButtonImage.sprite = Resources.Load<Sprite> ("ETC/YES");
}
break;
default:
break;
}
}

/// <summary>
/// Resets to the plain menu: every overlay is hidden and cleared, then the base and New sprites are
/// drawn, and Continue only when chapterNum is not 0. Any dialog must be activated after this call.
/// </summary>
public void SetDisplay(){
rightButton.gameObject.SetActive(false);
leftButton.gameObject.SetActive(false);
alertImage.gameObject.SetActive(false);
instImage.gameObject.SetActive(false);
infoBase.gameObject.SetActive(false);
owSprite.sprite = null;
ow2Sprite.sprite = null;
ow3Sprite.sprite = null;
alertImage.sprite = null;
instSprite.sprite = null;
rightButtonImage.sprite = null;
leftButtonImage.sprite = null;

baseSprite.sprite = Resources.Load<Sprite> ("ETC/BASE_R");
owSprite.sprite = Resources.Load<Sprite> ("ETC/NEW");
if(chapterNum != 0){
	ow2Sprite.sprite = Resources.Load<Sprite> ("ETC/CONT");
	}
}

/// <summary>
/// Priority is language picker first, then instruction pages, then the menu for the current
/// chapterNum.
/// </summary>
public void CheckAction(){
if(nowLanguage && instImage.activeSelf){
	if(CheckTouchPos(japanesePos)){
		searchSound.Play();
		japanMode = true;
		CloseLanguage();
		return;
	}
	if(CheckTouchPos(englishPos)){
		searchSound.Play();
		japanMode = false;
		CloseLanguage();
		return;
	}
}else if(nowInstruction && instImage.activeSelf){
	// Any tap inside the full reference area counts; with two pages, the first tap shows page 2
	// and the second starts LoadingGame.
	if (CheckTouchPos(allPos)) {
		if(instPage >= 2){
			searchSound.Play();
			StartCoroutine (LoadingGame());
			return;
		}else{
			searchSound.Play();
			instPage++;
			StartCoroutine (GameInstruction ());
			return;
		}
	} // End CheckTouchPos(allPos)

}else{
	switch (chapterNum)
	{
		case 0:
		// New GameStart
			if (CheckTouchPos(newPos)) {
				Debug.Log ("New");
				StartCoroutine(MomentAnime("ETC/NEW_ON", 0.2f));
        		searchSound.Play();
                StartCoroutine (GameInstruction());
				return;
			} // End CheckTouchPos(newPos)
		break;

		case 1:
		// New GameStart
			if (CheckTouchPos(newPos)) {
				Debug.Log ("New");
				StartCoroutine(MomentAnime("ETC/NEW_ON", 0.2f));
        		searchSound.Play();
				ShowAlert(SELECT_ALERT);
				return;
			} // End CheckTouchPos(newPos)

		// Continue GameStart
			if (CheckTouchPos(contPos)) {
				Debug.Log ("Cont");
				StartCoroutine(MomentAnime("ETC/CONT_ON", 0.2f));
      			searchSound.Play();
				StartCoroutine (LoadingGame ());
				return;
			} // End CheckTouchPos(contPos)
		break;

		default:
		break;
	}
}// End switch()
}// End CheckAction

/// <summary>
/// Flashes a pressed sprite on OW3 for tm seconds, e.g. NEW_ON for 0.2 seconds, then clears it.
/// </summary>
IEnumerator MomentAnime(string imgName,float tm){
ow3Sprite.sprite = Resources.Load<Sprite> (imgName);
yield return new WaitForSeconds(tm);
ow3Sprite.sprite = null;
}

 /// <summary>
 /// The one-second wait lets the press flash and click sound finish; the page sprite is built from
 /// instPage, e.g. page 2 in Japanese loads ETC/INSTRUCTION2_J.
 /// </summary>
 IEnumerator GameInstruction() {
  yield return new WaitForSeconds(1f);
  popBgmSound.Stop();
  nowInstruction = true;
  // SetDisplay hides the instruction image and INFOBASE and redraws New and Continue, so the steps
  // after it show the dialog again and clear those sprites.
  SetDisplay();
	if (japanMode) {
		instSprite.sprite = Resources.Load<Sprite> ("ETC/INSTRUCTION"+instPage+"_J");
	} else {
		instSprite.sprite = Resources.Load<Sprite> ("ETC/INSTRUCTION"+instPage);
	}
	instImage.gameObject.SetActive(true);
	infoBase.gameObject.SetActive(true);
	owSprite.sprite = null;
	ow2Sprite.sprite = null;
	ow3Sprite.sprite = null;
yield return new WaitForSeconds(0.5f);
stopTouch = false;
}

/// <summary>
/// Clears everything, including the title, shows the loading sprite, and saves before the scene
/// change so PlayerPrefs hold the chapter and language chosen here.
/// </summary>
IEnumerator LoadingGame() {
	yield return new WaitForSeconds(1f);
	popBgmSound.Stop();
SetDisplay();
titleSprite.sprite = null;
ow2Sprite.sprite = null;
owSprite.sprite = null;
ow3Sprite.sprite = Resources.Load<Sprite> ("ETC/LOADING");
	yield return new WaitForSeconds(0.5f);
	SaveData();
	SceneManager.LoadScene ("Main");
}

/// <summary>
/// Yes: chapterNum drops to 0, so the save written by LoadingGame no longer offers Continue, and
/// then the instructions run.
/// </summary>
public void OnLeftButtonClicked()
{
searchSound.Play();

switch(alertNum)
{
case SELECT_ALERT:
	//	新しく始める
	chapterNum = 0;
	StartCoroutine (GameInstruction ());
	break;
default:
	break;
}

}

/// <summary>
/// No keeps the existing progress and loads the game directly.
/// </summary>
public void OnRightButtonClicked()
{
searchSound.Play();

switch(alertNum)
{
case SELECT_ALERT:
 StartCoroutine (LoadingGame ());
 break;
default:
 break;
}
 }

IEnumerator delayFalse(){
 yield return new WaitForSeconds(0.5f);
 stopTouch = false;
}

/*========================================================
                    StorageAccess   20/02/2016

Load/Save GameData
*/

void LoadData() {
  // An absent CHAPTERNUM key reads as 0, meaning no progress.
  chapterNum = PlayerPrefs.GetInt("CHAPTERNUM",0);
  // Booleans are stored as text; StrToBool treats anything but the exact text True, including an
  // absent key, as false.
  japanMode = StrToBool(PlayerPrefs.GetString("JAPANMODE"));
  endFlag = StrToBool(PlayerPrefs.GetString("ENDFLAG"));
}

void SaveData() {
  // bool.ToString writes True or False, the text StrToBool expects.
  PlayerPrefs.SetInt("CHAPTERNUM",chapterNum);
  PlayerPrefs.SetString("JAPANMODE",japanMode.ToString());
  PlayerPrefs.SetString("ENDFLAG",endFlag.ToString());
}

/*========================================================
                     Check Touch Event     20/02/2016
*/
// Taped Target ?
private bool CheckTouchPos(TouchPoint touchPoint){
  // A null rectangle becomes a zero-size one, which the strict comparisons below never match.
  if (touchPoint == null) {
      touchPoint = new TouchPoint(0f, 0f, 0f, 0f);
  }
touchPos = Input.mousePosition;
AdjustTouchPoint();
// Example: on a 1080x1920 screen, a tap at (270, 900) scales to (150, 480), which is inside
// newPos. The bounds are strict, so x exactly 300 matches neither New nor Continue.
if(touchPos.y * adjustHeight > touchPoint.startPoint.y && touchPos.y * adjustHeight < touchPoint.endPoint.y &&
touchPos.x * adjustWidth > touchPoint.startPoint.x && touchPos.x * adjustWidth < touchPoint.endPoint.x){
  return true;
}
return false;
}

// Adjust TouchPoint between RefResolusion and Display width.
private void AdjustTouchPoint(){
int screenW = Screen.width;
int screenH = Screen.height;
adjustWidth = refWidth / screenW;
adjustHeight = refHeight / screenH;
}

private bool StrToBool(string str){
if (str == "True") {
  return true;
}
return false;
}

/*========================================================
                   Other func   20/02/2016
*/

private void SetSound(){
	// The first AudioSource must be the click sound and the second the BGM; fewer than two throws
	// IndexOutOfRangeException.
	AudioSource[] audioSources = GetComponents<AudioSource> ();
        searchSound = audioSources [0];
        popBgmSound = audioSources [1];
}

private void SetPos(){
// Values are startX, startY, endX, endY in reference units, with y measured from the bottom like
// Input.mousePosition. New and Continue split the band y 400 to 530 at x 300. Japanese sits above
// English, and they share the edge at y 610.
allPos = new TouchPoint(0f,0f,refWidth,refHeight);
newPos = new TouchPoint(0f, 400f, 300f, 530f);
contPos = new TouchPoint(300f, 400f, refWidth, 530f);
japanesePos = new TouchPoint(120f, 610f, 480f, 760f);
englishPos = new TouchPoint(120f, 460f, 480f, 610f);
}

} // End TitleController

/*========================================================
                TouchPoint Class     20/02/2016
*/

public class TouchPoint {
	public Vector3 startPoint;
	public Vector3 endPoint;

	/// <summary>
	/// Only x and y are set, so z stays 0; CheckTouchPos can match only when start is below end on
	/// both axes.
	/// </summary>
	public TouchPoint(float startX,float startY,float endX,float endY){
		this.startPoint.x = startX;
		this.startPoint.y = startY;
		this.endPoint.x = endX;
		this.endPoint.y = endY;
	}
}

using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using GoogleMobileAds.Api;
using UnityEngine.SceneManagement;

public class GameController : MonoBehaviour
{

    private const float refWidth = 600f;
    private const float refHeight = 1024f;

    private const int COVER = 0;
    private const int HOWTO = 1;
    private const int LANGUAGE = 2;
    private const int TIPS = 3;

    private const int TIPS_SELECT = 1;
    private const int TIPS_ERROR = 2;

    private const int ORIGIN = 0;
    private const int OWNED = 1;
    private const int PLACED = 2;
    private const int PLACED2 = 3;
    private const int PLACED3 = 4;
    private const int DISPOSED = 9;

    public const string MEDIA_ID = "YOUR_MAIO_MEDIA_ID";

    InterstitialAd interstitial;
    AdRequest request;
    private bool is_close_interstitial = false;

    private Vector3 touchPos;

    //FileLoader
    public string directionName;
    public string sceneName;
    public string hotItemName;
    public string currentItemName;
    public bool disabledUI;
    public bool itemMode;
    public bool gotItem;
    public bool japanMode;
    public bool endFlag;

    public bool buttonStat;

    public int chapterNum;
    public int alertNum;
    public int  tipsNum;
    public Button goRightButton;
    public Button goLeftButton;
    public Button returnButton;

    public Button informationButton;

    public SceneLayers currentScene;
    private float adjustWidth;
    private float adjustHeight;
    public Scene fadingMask;
    public Scene thankYou;
    public Scene informationWindow;
    public float fadingAlpha;
    public float overWrapAlpha;
    public float fadeTime;
    public float counter;
    private SpriteRenderer baseSprite;
    private SpriteRenderer ol1Sprite;
    private SpriteRenderer ol2Sprite;
    private SpriteRenderer ol3Sprite;
    private SpriteRenderer ol4Sprite;
    private SpriteRenderer ol5Sprite;
    private SpriteRenderer ol6Sprite;
    private SpriteRenderer ol7Sprite;
    private SpriteRenderer ol8Sprite;
    private SpriteRenderer ol9Sprite;
    private SpriteRenderer fadingSprite;
    private SpriteRenderer thankYouSprite;
    private SpriteRenderer informationSprite;
    private SpriteRenderer endSceneSprite;
    private GameObject endScene;
    private GameObject infoBase;
    public Button leftButton;
    public Button rightButton;
    public Scene alert;
    private Image leftButtonImage;
    private Image rightButtonImage;
    private Image alertImage;
    private float time;
    public float fadetime;
    public Item[] item;




    //CharaBag
    public ItemBox itemBox1;
    public ItemBox itemBox2;
    public ItemBox itemBox3;
    public ItemBox itemBox4;
    public ItemBox itemBox5;
    public ItemBox itemBox6;
    public ItemBox itemBox7;
    public Image itemBoxImage1;
    public Image itemBoxImage2;
    public Image itemBoxImage3;
    public Image itemBoxImage4;
    public Image itemBoxImage5;
    public Image itemBoxImage6;
    public Image itemBoxImage7;
    private Image itemImage1;
    private Image itemImage2;
    private Image itemImage3;
    private Image itemImage4;
    private Image itemImage5;
    private Image itemImage6;
    private Image itemImage7;
    public Item blankItem;
    public Item leftArrow;
    public Item rightArrow;
    public Item[] ownItem;
    private bool itemBoxPage;
    private bool informationMode;

    public int informationStatus;
    public int howtoPage;

    //Depth CheckClick
    private string baseStr;
    private string ol1Str;
    private string ol2Str;
    private string ol3Str;
    private string ol4Str;
    private string ol5Str;
    private string ol6Str;
    private string ol7Str;
    private string ol8Str;
    private string ol9Str;

    //PhotoFrame
    private string photoImg0;
    private string photoImg1;
    private string photoImg2;
    private string photoImg3;
    private string photoImg4;
    private string photoImg5;
    private string photoImg6;
    private string photoImg7;
    private string photoImg8;


    //GameTrigger
    public bool sceneLook;
    public bool itemLook;
    public int gadgetTrigger;
    public int gadgetTrigger2;
    public int nowTips;

    //Check&Event
    public bool redDoorOpen;
    public bool blueDoorLock;
    public bool purpleDoorLock;
    public bool orangeDoorLock;
    public bool drawerLock;
    public bool footGadget;
    public bool robotGadget;
    public bool escapeGadget;
    public bool chairGadget;
    public bool cupGadget;
    public bool fruitsGadget;
    public bool barrelGadget;
    public bool gameGadget;
    public bool noteGadget;
    public int chairPosition;
    public int escapeDoorBreak;
    public int gameProcess;
    public int num1;
    public int num2;
    public int num3;
    public int num4;
    public int cupUp;

    //Sound
    private AudioSource breakSound;
    private AudioSource cameraSound;
    private AudioSource clickSound;
    private AudioSource closeDoorSound;
    private AudioSource lockedDoorSound;
    private AudioSource drawerSound;
    private AudioSource getSound;
    private AudioSource hammerSound;
    private AudioSource dropSound;
    private AudioSource moveSound;
    private AudioSource popBgmSound;
    private AudioSource sceneChangeSound;
    private AudioSource searchSound;
    private AudioSource shelfOpenSound;
    private AudioSource unlockSound;
    private AudioSource unlock2Sound;
    private AudioSource waterSound;
    private AudioSource gameOverSound;
    private AudioSource gameSwitchSound;
    private AudioSource karakuriSound;
    private AudioSource paperSound;

    //TouchPoint
    private TouchPoint allPos;
    private TouchPoint windowClosePos;
    private TouchPoint titlePos;
    private TouchPoint howtoPos;
    private TouchPoint languagePos;
    private TouchPoint windowAllPos;
    private TouchPoint japanesePos;
    private TouchPoint englishPos;
    private TouchPoint morePos;

    private TouchPoint resultPos;
    private TouchPoint centerPos;
    private TouchPoint doorOpenPos;
    private TouchPoint doorClosePos;
    private TouchPoint coinPos;
    private TouchPoint rightPos;
    private TouchPoint birdPos;
    private TouchPoint robotPos;
    private TouchPoint wEyePos;
    private TouchPoint gEyePos;
    private TouchPoint mouthPos;
    private TouchPoint chairFootPos;
    private TouchPoint deskPos;
    private TouchPoint chestPos;
    private TouchPoint num1Pos;
    private TouchPoint num2Pos;
    private TouchPoint num3Pos;
    private TouchPoint num4Pos;
    private TouchPoint buttonPos;
    private TouchPoint drawersPos;
    private TouchPoint cupLPos;
    private TouchPoint cupCPos;
    private TouchPoint cupRPos;
    private TouchPoint potPos;
    private TouchPoint fruitsPos;
    private TouchPoint fallenFruitsPos;
    private TouchPoint wallNumberPos;
    private TouchPoint wallNumberCPos;
    private TouchPoint wallNumberYPos;
    private TouchPoint wallNumberGPos;
    private TouchPoint purpleKeyPos;
    private TouchPoint leftArrowPos;
    private TouchPoint rightArrowPos;
    private TouchPoint redBtnPos;
    private TouchPoint coinInsertPos;




    // Use this for initialization
    void Start()
    {

        Maio.OnInitialized += () =>
        {
            UnityEngine.Debug.Log("Maio.OnInitialized");
        };

        Maio.OnChangedCanShow += (zoneId, newValue) =>
        {
            UnityEngine.Debug.Log(string.Format("Maio.OnChangedCanShow('{0}', {1})", zoneId, newValue));
        };

        Maio.OnStartAd += (zoneId) =>
        {
            UnityEngine.Debug.Log(string.Format("Maio.OnStartAd('{0}')", zoneId));
        };

        Maio.OnFinishedAd += (zoneId, playtime, skipped, rewardParam) =>
        {
            UnityEngine.Debug.Log(string.Format("Maio.OnFinishedAd('{0}', {1}, {2}, '{3}')", zoneId, playtime, skipped, rewardParam));

            if (!skipped)
            {
            }
        };

        Maio.OnClickedAd += (zoneId) =>
        {
            UnityEngine.Debug.Log(string.Format("Maio.OnClickedAd('{0}')", zoneId));
        };

        Maio.OnClosedAd += (zoneId) =>
        {
            UnityEngine.Debug.Log(string.Format("Maio.OnClosedAd('{0}')", zoneId));
        };

        Maio.OnFailed += (zoneId, reason) =>
        {
            UnityEngine.Debug.Log(string.Format("Maio.OnFailed('{0}', {1}", zoneId, reason));
        };

        Maio.Start(MEDIA_ID);


        baseSprite = currentScene.baseLayer.GetComponent<SpriteRenderer>();
        ol1Sprite = currentScene.overLay1.GetComponent<SpriteRenderer>();
        ol2Sprite = currentScene.overLay2.GetComponent<SpriteRenderer>();
        ol3Sprite = currentScene.overLay3.GetComponent<SpriteRenderer>();
        ol4Sprite = currentScene.overLay4.GetComponent<SpriteRenderer>();
        ol5Sprite = currentScene.overLay5.GetComponent<SpriteRenderer>();
        ol6Sprite = currentScene.overLay6.GetComponent<SpriteRenderer>();
        ol7Sprite = currentScene.overLay7.GetComponent<SpriteRenderer>();
        ol8Sprite = currentScene.overLay8.GetComponent<SpriteRenderer>();
        ol9Sprite = currentScene.overLay9.GetComponent<SpriteRenderer>();

        fadingSprite = fadingMask.GetComponent<SpriteRenderer>();
        thankYouSprite = thankYou.GetComponent<SpriteRenderer>();
        informationSprite = informationWindow.GetComponent<SpriteRenderer>();
        endScene = GameObject.Find("EndScene");
        endSceneSprite = endScene.GetComponent<SpriteRenderer>();
        infoBase = GameObject.Find("INFOBASE");
        leftButtonImage = leftButton.GetComponent<Image>();
        rightButtonImage = rightButton.GetComponent<Image>();
        alertImage = alert.GetComponent<Image>();

        fadingAlpha = 0f;


        thankYouSprite.material.color = new Color(1.0f, 1.0f, 1.0f, 0f);
        informationWindow.gameObject.SetActive(false);
        infoBase.gameObject.SetActive(false);
        disabledUI = informationMode = false;

        itemImage1 = itemBoxImage1.GetComponent<Image>();
        itemImage2 = itemBoxImage2.GetComponent<Image>();
        itemImage3 = itemBoxImage3.GetComponent<Image>();
        itemImage4 = itemBoxImage4.GetComponent<Image>();
        itemImage5 = itemBoxImage5.GetComponent<Image>();
        itemImage6 = itemBoxImage6.GetComponent<Image>();
        itemImage7 = itemBoxImage7.GetComponent<Image>();



        SetSound();

        AdjustTouchPoint();
        SetPos();

        LoadData();
        SwitchButtons(true);
        ClearSelectedItemBox();
        ClearAlert();
        itemBoxPage = true;

        informationMode = false;
        howtoPage = 0;
        gotItem = false;
        endFlag = false;
        currentItemName = hotItemName = "BLANK";
        sceneLook = itemLook = false;
        gadgetTrigger = gadgetTrigger2 = 0;
        sceneName = "BLANK";
        itemMode = false;
        num1 = num2 = num3 = num4 = cupUp = 0;
        photoImg0 = photoImg1 = photoImg2 = photoImg3 = photoImg4 = photoImg5 = photoImg6 = photoImg7 = photoImg8 = "BLANK";

        StartCoroutine(EntryProcedure());


    }

    IEnumerator EntryProcedure()
    {
        fadingSprite.sprite = Resources.Load<Sprite>("ETC/WHITE");
        SetScene();
        yield return new WaitForSeconds(0.3f);
        sceneChangeSound.Play();
        StartCoroutine(FadeIn(0.2f));
    }

    // Update is called once per frame
    void Update()
    {

        if (Input.GetMouseButtonUp(0))
        {

            // TouchPoint

            touchPos = Input.mousePosition;
            Debug.Log("X= " + touchPos.x + " Y= " + touchPos.y);

            if (informationMode)
            {

                if (tipsNum < 0)
                {
                    tipsNum = 0;
                    DisplayInformation();

                }
                else
                {
                    CheckInformation();
                }

            }
            else if (!disabledUI)
            {
                CheckAction();
            }

        }


    }

    void Awake()
    {
        this.RequestInterstitial();
    }

    void OnApplicationQuit()
    {

        popBgmSound.Stop();
        SaveData();
    }

    public void RequestInterstitial()
    {
#if UNITY_ANDROID
        string adUnitId = "YOUR_ANDROID_AD_UNIT_ID";

#elif UNITY_IPHONE
        string adUnitId = "YOUR_IOS_AD_UNIT_ID";

#else
        string adUnitId = "unexpected_platform";
#endif

        if (interstitial != null)
        {
            interstitial.Destroy();
        }
        // Initialize an InterstitialAd.     
        interstitial = new InterstitialAd(adUnitId);

        // Create an empty ad request.
        request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        interstitial.LoadAd(request);

        interstitial.OnAdClosed += HandleAdClosed;

        is_close_interstitial = false;
    }

    void HandleAdClosed(object sender, System.EventArgs e)
    {
        is_close_interstitial = true;


    }

    IEnumerator MomentStop()
    {
        disabledUI = true;
        yield return new WaitForSeconds(0.3f);
        disabledUI = false;
    }






    public void OnGoRightButtonClicked()
    {

        if (disabledUI) return;
        searchSound.Play();
        string lastStr = directionName.Substring(1, 1);
        if (lastStr == "N")
        {
            lastStr = "E";

        }
        else if (lastStr == "E")
        {
            lastStr = "S";

        }
        else if (lastStr == "S")
        {
            lastStr = "W";

        }
        else if (lastStr == "W")
        {

            lastStr = "N";
        }

        sceneLook = false;

        if (GetItemStatus("COIN") != ORIGIN && redDoorOpen)
        {
            redDoorOpen = false;
        }

        if (GetItemStatus("SUPPLI") == DISPOSED && !fruitsGadget)
        {
            fruitsGadget = true;
            SaveData();
        }

        directionName = directionName.Substring(0, 1) + lastStr;

        SetScene();
    }

    public void OnGoLeftButtonClicked()
    {
        if (disabledUI) return;
        searchSound.Play();
        string lastStr = directionName.Substring(1, 1);
        if (lastStr == "N")
        {
            lastStr = "W";

        }
        else if (lastStr == "W")
        {
            lastStr = "S";

        }
        else if (lastStr == "S")
        {
            lastStr = "E";

        }
        else if (lastStr == "E")
        {

            lastStr = "N";
        }

        sceneLook = false;
        if (GetItemStatus("COIN") != ORIGIN && redDoorOpen)
        {
            redDoorOpen = false;
        }

        if (GetItemStatus("SUPPLI") == DISPOSED && !fruitsGadget)
        {
            fruitsGadget = true;
            SaveData();
        }
        directionName = directionName.Substring(0, 1) + lastStr;
        SetScene();
    }

    public void OnReturnButtonClicked()
    {
        if (disabledUI) return;

        if (itemMode)
        {
            itemMode = false;
            hotItemName = currentItemName = "BLANK";
            itemLook = false;
            ClearSelectedItemBox();
        }
        else
        {
            gadgetTrigger = gadgetTrigger2 = 0;
            num1 = num2 = num3 = num4 = cupUp = 0;
            if (directionName != "1E" && directionName != "1S")
            {
                sceneLook = false;
            }
            if (sceneName == "WALLNUMBER_C" || sceneName == "WALLNUMBER_Y" || sceneName == "WALLNUMBER_G")
            {
                sceneName = "WALLNUMBER";
            }
            else
            {
                sceneName = "BLANK";

            }
        }
        searchSound.Play();
        SetScene();
    }

    public void SetScene()
    {
        for (int i = 0; i <= 9; i++)
        {
            ClearSceneImage(i);
        }

        baseStr = ol1Str = ol2Str = ol3Str = ol4Str = ol5Str = ol6Str = ol7Str = ol8Str = ol9Str = "BLANK";

        if (itemMode)
        {
            baseStr = "Item/" + currentItemName;


            if (currentItemName == "CAMERA" && itemLook)
            {
                if (photoImg0 == "BLANK")
                {
                    baseStr = "ETC/DARK";
                }
                else
                {
                    baseStr = photoImg0;
                }
                ol1Str = photoImg1;
                ol2Str = photoImg2;
                ol3Str = photoImg3;
                ol4Str = photoImg4;
                ol5Str = photoImg5;
                ol6Str = photoImg6;
                ol7Str = photoImg7;
                ol8Str = photoImg8;
                ol9Str = "Item/PHOTOFRAME";
            }

        }
        else if (sceneName == "BLANK")
        {

            baseStr = directionName;

            if (directionName == "1N")
            {
                          

                if (chairPosition <= 9)
                {
                    baseStr = "1N_CHAIR1";
                }
                else if (sceneLook)
                {
                    if (barrelGadget)
                    {
                        baseStr = "1N_BREAK";
                    }
                    else
                    {
                        baseStr = "1N_OPEN";
                    }
                }
                else
                {
                    baseStr = "1N";
                }


            }
            else if (directionName == "1E")
            {
                if (sceneLook)
                {
                    if (gameProcess >= 6)
                    {
                        baseStr = "1E_OPEN_OVER";
                    }
                    else
                    {
                        baseStr = "1E_OPEN";
                    }
                }
                else
                {
                    baseStr = "1E";
                }
            }
            else if (directionName == "1S")
            {

                if (chairPosition >= 10)
                {
                    if (footGadget)
                    {
                        if (GetItemStatus("FOOT") == ORIGIN)
                        {
                            if (sceneLook)
                            {
                                baseStr = "1S_CHAIR7_OPEN";
                            }
                            else
                            {
                                baseStr = "1S_CHAIR7";
                            }
                        }
                        else
                        {
                            if (sceneLook)
                            {
                                baseStr = "1S_CHAIR_OPEN";
                            }
                            else
                            {
                                baseStr = "1S_CHAIR";
                            }
                        }
                    }
                    else
                    {
                        if (sceneLook)
                        {
                            baseStr = "1S_CHAIR_FOOT_OPEN";
                        }
                        else
                        {
                            baseStr = "1S_CHAIR_FOOT";
                        }
                    }
                }
                else
                {
                    if (sceneLook)
                    {
                        baseStr = "1S_OPEN";
                    }
                    else
                    {
                        baseStr = "1S";
                    }
                }



            }
            else if (directionName == "1W")
            {
                if (redDoorOpen)
                {

                    switch (escapeDoorBreak)
                    {
                        case 0:
                            baseStr = "1W_OPEN";
                            break;
                        case 1:
                            baseStr = "1W_ESCAPE1";
                            break;
                        case 2:
                            baseStr = "1W_ESCAPE2";
                            break;
                        case 3:
                            baseStr = "1W_ESCAPE3";
                            break;
                        case 4:
                            baseStr = "1W_ESCAPE4";
                            break;
                        case 5:
                            baseStr = "1W_ESCAPE5";
                            break;
                    }

                }
                else
                {
                    if (GetItemStatus("COIN") == ORIGIN)
                    {
                        baseStr = "1W_COIN";
                    }
                    else
                    {
                        baseStr = "1W";

                    }
                }


            }


            if (directionName == "2N")
            {
                if (barrelGadget)
                {
                    if (GetItemStatus("PURPLEKEY") == ORIGIN)
                    {
                        baseStr = "2N_BREAK_KEY";
                    }
                    else
                    {
                        baseStr = "2N_BREAK";
                    }
                }
            } else if (directionName == "2E")
            {
                if (GetItemStatus("SUPPLI") == DISPOSED)
                {
                    if (fruitsGadget)
                    {
                        baseStr = "2E_FRUITS";
                    } else
                    {
                        baseStr = "2E_SUPPLI";

                    }

                }
            }


            if (baseStr != "BLANK")
            {
                baseStr = "Room/" + baseStr;
            }
            if (ol1Str != "BLANK")
            {
                ol1Str = "Room/" + ol1Str;
            }
            if (ol2Str != "BLANK")
            {
                ol2Str = "Room/" + ol2Str;
            }
            if (ol3Str != "BLANK")
            {
                ol3Str = "Room/" + ol3Str;
            }
            if (ol4Str != "BLANK")
            {
                ol4Str = "Room/" + ol4Str;
            }
            if (ol5Str != "BLANK")
            {
                ol5Str = "Room/" + ol5Str;
            }
            if (ol6Str != "BLANK")
            {
                ol6Str = "Room/" + ol6Str;
            }
            if (ol7Str != "BLANK")
            {
                ol7Str = "Room/" + ol7Str;
            }
            if (ol8Str != "BLANK")
            {
                ol8Str = "Room/" + ol8Str;
            }
            if (ol9Str != "BLANK")
            {
                ol9Str = "Room/" + ol9Str;
            }



        }
        else
        {
            baseStr = sceneName;

            if (sceneName == "DESK")
            {
                switch (cupUp)
                {
                    case 1:
                        baseStr = "DESK_L";
                        break;
                    case 2:
                        baseStr = "DESK_C";
                        break;
                    case 3:
                        if (cupGadget)
                        {
                            if (GetItemStatus("NOTE") == ORIGIN)
                            {
                                baseStr = "DESK_NOTE";
                            }
                            else
                            {
                                baseStr = "DESK_R";
                            }
                        }
                        else
                        {
                            baseStr = "DESK_R";

                        }

                        break;



                }

            }

            if (sceneName == "DRAWEROPEN")
            {
                if (GetItemStatus("HEAD") == ORIGIN)
                {
                    baseStr = "DRAWEROPEN_HEAD";

                }

            }

            if (sceneName == "GAME")
            {
                if (gameProcess >= 6)
                {
                    baseStr = "GAME6";
                } else if (gameProcess == 0)
                {
                    baseStr = "GAME";

                } else
                {
                    baseStr = "GAME" + gameProcess;
                }

            }

            if (sceneName == "FRAME")
            {
                if (GetItemStatus("BLUEKEY") == ORIGIN)
                {
                    baseStr = "FRAME_KEY";
                }

            }

            if (sceneName == "POT")
            {
                if (GetItemStatus("SUPPLI")  == DISPOSED)
                {

                    baseStr = "POT_SUPPLI";
                }

            }

            if (sceneName == "BARREL")
            {
                if (barrelGadget)
                {

                    baseStr = "BARREL_BREAK";
                }

            }

            if (sceneName == "FLOOR")
            {
                if (GetItemStatus("COIN") == ORIGIN)
                {

                    baseStr = "FLOOR_COIN";
                }

            }

            if (sceneName == "WETFLOOR")
            {
                if (GetItemStatus("PURPLEKEY") == ORIGIN)
                {

                    baseStr = "WETFLOOR_KEY";
                }

            }

            if (sceneName == "WALLNUMBER_C")
            {
                if (sceneLook)
                {

                    baseStr = "WALLNUMBER_C_NOTE";
                }
            }

            if (sceneName == "WALLNUMBER_Y")
            {
                if (sceneLook)
                {
                    
                   baseStr = "WALLNUMBER_Y_NOTE";
                }
            }

            if (sceneName == "WALLNUMBER_G")
            {
                if (sceneLook)
                {

                    baseStr = "WALLNUMBER_G_NOTE";
                }
            }



            if (sceneName == "DRAWER")
            {
                baseStr = "DRAWER";
                ol1Str = "NUM1_" + num1;
                ol2Str = "NUM2_" + num2;
                ol3Str = "NUM3_" + num3;
                ol4Str = "NUM4_" + num4;


            }

            if (sceneName == "DUSTBOX")
            {
                if (GetItemStatus("CAMERA") == ORIGIN)
                {
                    baseStr = "DUSTBOX_CAMERA";
                }
            }

            if (sceneName == "TWODRAWERS")
            {
                if (sceneLook)
                {
                    if (GetItemStatus("SUPPLI") == ORIGIN)
                    {
                        baseStr = "TWODRAWERS_UP_SUPPLI";
                    }
                    else
                    {
                        baseStr = "TWODRAWERS_UP";
                    }
                }
            }

            if (sceneName == "FOOTFLOOR")
            {
                if (GetItemStatus("FOOT") == ORIGIN)
                {
                    baseStr = "FOOTFLOOR_FOOT";
                }
            }

            if (sceneName == "ROBOT")
            {
                if (GetItemStatus("ORANGEKEY") == ORIGIN)
                {
                    if (robotGadget)
                    {
                        baseStr = "ROBOT_KEY";
                    }
                }
            }

            if (sceneName == "BIRD_O")
            {
                Debug.Log("BIRD");
                if (japanMode)
                {
                    if (Maio.CanShow())
                    {
                        baseStr = "BIRD_O_PANEL";
                    }
                }

            }



            if (baseStr != "BLANK")
            {
                baseStr = "CloseUp/" + baseStr;
            }
            if (ol1Str != "BLANK")
            {
                ol1Str = "CloseUp/" + ol1Str;
            }
            if (ol2Str != "BLANK")
            {
                ol2Str = "CloseUp/" + ol2Str;
            }
            if (ol3Str != "BLANK")
            {
                ol3Str = "CloseUp/" + ol3Str;
            }
            if (ol4Str != "BLANK")
            {
                ol4Str = "CloseUp/" + ol4Str;
            }
            if (ol5Str != "BLANK")
            {
                ol5Str = "CloseUp/" + ol5Str;
            }
            if (ol6Str != "BLANK")
            {
                ol6Str = "CloseUp/" + ol6Str;
            }
            if (ol7Str != "BLANK")
            {
                ol7Str = "CloseUp/" + ol7Str;
            }
            if (ol8Str != "BLANK")
            {
                ol8Str = "CloseUp/" + ol8Str;
            }
            if (ol9Str != "BLANK")
            {
                ol9Str = "CloseUp/" + ol9Str;
            }



        }




        if (baseStr != "BLANK")
        {
            SetSceneImage(baseStr, 0);
        }

        if (ol1Str != "BLANK")
        {
            SetSceneImage(ol1Str, 1);
        }
        if (ol2Str != "BLANK")
        {
            SetSceneImage(ol2Str, 2);
        }
        if (ol3Str != "BLANK")
        {
            SetSceneImage(ol3Str, 3);
        }
        if (ol4Str != "BLANK")
        {
            SetSceneImage(ol4Str, 4);
        }
        if (ol5Str != "BLANK")
        {
            SetSceneImage(ol5Str, 5);
        }
        if (ol6Str != "BLANK")
        {
            SetSceneImage(ol6Str, 6);
        }
        if (ol7Str != "BLANK")
        {
            SetSceneImage(ol7Str, 7);
        }
        if (ol8Str != "BLANK")
        {
            SetSceneImage(ol8Str, 8);
        }
        if (ol9Str != "BLANK")
        {
            SetSceneImage(ol9Str, 9);
        }

        if (gotItem)
        {
            getSound.Play();
            gotItem = false;
        }

        Debug.Log("BASE=" + baseStr);
        ChangeDirectionButton();
        DisplayItems();
        Resources.UnloadUnusedAssets();
    }

    public void CheckAction()
    {



        if (itemMode)
        { // HeldMode
            if (currentItemName == "CAMERA" && CheckTouchPos(allPos))
            {
                if (itemLook)
                {
                    itemLook = false;
                } else
                {
                    itemLook = true;
                }

            }

            if (currentItemName == "HEAD" && CheckTouchPos(allPos) && hotItemName == "FOOT")
            {
                SetItemStatus("HEAD", DISPOSED, true);
                SetItemStatus("FOOT", DISPOSED, true);
                GotItemProcedure("HAMMER", true);
                return;

            } else if (currentItemName == "FOOT" && CheckTouchPos(allPos) && hotItemName == "HEAD")
            {
                SetItemStatus("HEAD", DISPOSED, true);
                SetItemStatus("FOOT", DISPOSED, true);
                GotItemProcedure("HAMMER", true);
                return;
            }

            if (currentItemName == "NOTE" && CheckTouchPos(allPos))
            {
                SetItemStatus("NOTE", DISPOSED, true);
                GotItemProcedure("NOTE2", false);
                paperSound.Play();
                return;
            }



        }
        else
        { //ViewMode

            if (hotItemName == "CAMERA" && CheckTouchPos(allPos))
            {
                StartCoroutine(CameraFlashAnime());
                return;

            } else if (sceneName == "BLANK")
            {

                if (directionName == "1N")
                {
                    if (CheckTouchPos(doorOpenPos))
                    {

                        if (sceneLook)
                        {
                            directionName = "2N";
                            searchSound.Play();
                            SetScene();
                            SaveData();
                            return;

                        }
                        else
                        {
                            
                            if (chairPosition <= 8)
                            {
                                chairPosition++;
                                moveSound.Play();
                                if (chairPosition % 2 == 0)
                                {
                                    StartCoroutine(MomentAnime("Room/1N_CHAIR_MOVE2", 0.3f));
                                } else
                                {
                                    StartCoroutine(MomentAnime("Room/1N_CHAIR_MOVE", 0.3f));
                                }
                                return;

                            } else if (chairPosition == 9 && !chairGadget)
                            {
                                chairGadget = true;
                                moveSound.Play();
                                StartCoroutine(MomentAnime("Room/1N_CHAIR_MOVE2", 0.3f));
                                StartCoroutine(ChairAnime());
                                return;

                            }
                            else
                            {
                                if (orangeDoorLock)
                                {
                                    if (chairPosition >= 10)
                                    {
                                        if (hotItemName == "ORANGEKEY")
                                        {
                                            StartCoroutine(OrangeDoorAnime());
                                        } else
                                        {
                                            lockedDoorSound.Play();
                                        }
                                        return;
                                    }
                                }
                                else
                                {
                                    if (!escapeGadget)
                                    {
                                        if (!sceneLook)
                                        {
                                            if (gameGadget)
                                            {

                                                if (gadgetTrigger2 == 1)
                                                {
                                                    gadgetTrigger2 = 2;

                                                }
                                                else if (gadgetTrigger2 == 5)
                                                {
                                                    gadgetTrigger2 = 6;
                                                } else
                                                {
                                                    gadgetTrigger2 = 0;
                                                }
                                            }

                                            unlockSound.Play();
                                            sceneLook = true;
                                            SetScene();
                                            return;
                                        }
                                    }
                                }

                            }

                        }

                    }
                    else if (CheckTouchPos(doorClosePos))
                    {
                        if (sceneLook)
                        {
                            closeDoorSound.Play();
                            sceneLook = false;
                            SetScene();
                            return;
                        }

                    }
                }
                else if (directionName == "1E")
                {
                    if (CheckTouchPos(doorOpenPos))
                    {
                        if (purpleDoorLock)
                        {
                            if (hotItemName == "PURPLEKEY")
                            {
                                StartCoroutine(PurpleDoorAnime());
                            }
                            else
                            {
                                lockedDoorSound.Play();
                            }
                            return;


                        } else
                        {
                            if (!escapeGadget)
                            {


                                if (sceneLook)
                                {
                                    sceneName = "GAME";
                                }
                                else
                                {
                                    unlockSound.Play();
                                    sceneLook = true;

                                    if (gameGadget)
                                    {


                                        if (gadgetTrigger2 == 2)
                                        {
                                            gadgetTrigger2 = 3;

                                        }
                                        else if (gadgetTrigger2 == 4)
                                        {
                                            gadgetTrigger2 = 5;
                                        }
                                        else
                                        {
                                            gadgetTrigger2 = 0;
                                        }
                                    }


                                    SetScene();
                                    return;

                                }

                            }


                        }



                    }
                    else if (CheckTouchPos(doorClosePos))
                    {
                        if (sceneLook)
                        {
                            closeDoorSound.Play();
                            sceneLook = false;
                            SetScene();
                            return;
                        }
                    }
                    else if (CheckTouchPos(rightPos))
                    {
                        if (GetItemStatus("BLUEKEY") == ORIGIN)
                        {
                            sceneName = "FRAME";
                        }
                    }
                }
                else if (directionName == "1S")
                {
                    if (CheckTouchPos(doorOpenPos))
                    {
                        if (blueDoorLock)
                        {
                            if (hotItemName == "BLUEKEY")
                            {
                                StartCoroutine(BlueDoorAnime());
                            }
                            else
                            {
                                lockedDoorSound.Play();
                            }
                            return;

                        }
                        else
                        {
                            if (sceneLook)
                            {

                                if (GetItemStatus("ORANGEKEY") == ORIGIN)
                                {
                                    if (CheckTouchPos(robotPos))
                                    {
                                        sceneName = "ROBOT";

                                    }
                                    else if (CheckTouchPos(birdPos))
                                    {
                                        sceneName = "BIRDS";

                                    }
                                }



                            }
                            else
                            {
                                if (!escapeGadget)
                                {
                                    unlockSound.Play();
                                    if (gameGadget)
                                    {
                                        if (gadgetTrigger2 == 3)
                                        {
                                            gadgetTrigger2 = 4;

                                        }
                                        else
                                        {
                                            gadgetTrigger2 = 0;

                                        }
                                    }
                                    sceneLook = true;
                                    SetScene();
                                    return;
                                }
                            }

                        }



                    }
                    else if (CheckTouchPos(doorClosePos))
                    {
                        if (sceneLook)
                        {
                            closeDoorSound.Play();
                            sceneLook = false;
                            SetScene();
                            return;
                        }
                    }
                    else if (CheckTouchPos(rightPos))
                    {
                        if (footGadget && GetItemStatus("FOOT") == ORIGIN)
                        {
                            sceneName = "FOOTFLOOR";
                        }
                        else if (GetItemStatus("CAMERA") == ORIGIN)
                        {
                            sceneName = "DUSTBOX";

                        }



                    }

                    if (CheckTouchPos(chairFootPos))
                    {
                        if (!footGadget)
                        {
                            footGadget = true;
                            StartCoroutine(FootAnime());
                            return;
                        }
                    }
                }
                else if (directionName == "1W")
                {
                    if (CheckTouchPos(doorOpenPos))
                    {
                        if (redDoorOpen)
                        {
                            if (escapeGadget)
                            {
                                if (escapeDoorBreak <= 4)
                                {

                                    if (hotItemName == "HAMMER")
                                    {

                                        breakSound.Play();
                                        escapeDoorBreak = escapeDoorBreak + 1;
                                        SetScene();
                                        return;
                                    }
                                }
                                else
                                {
                                    EndAnime();
                                }



                            }
                            else
                            {
                                sceneName = "BIRD_O";
                            }
                        }
                        else
                        {
                            unlockSound.Play();
                            if (gameGadget)
                            {
                                if (gadgetTrigger2 == 6 && !escapeGadget)
                                {
                                    gadgetTrigger2 = 0;
                                    StartCoroutine(EscapeAnime());

                                }
                                else
                                {
                                    gadgetTrigger2 = 1;

                                }
                            }
                            redDoorOpen = true;
                            SetScene();
                            return;

                        }

                    }
                    else if (CheckTouchPos(coinPos))
                    {
                        if (GetItemStatus("COIN") == ORIGIN && !redDoorOpen)
                        {
                            sceneName = "FLOOR";
                        }
                    }
                    else if (CheckTouchPos(doorClosePos) && !escapeGadget)
                    {
                        if (redDoorOpen)
                        {
                            closeDoorSound.Play();
                            redDoorOpen = false;
                            SaveData();
                            SetScene();
                            return;

                        }

                    }
                    else if (CheckTouchPos(rightPos))
                    {
                        if (GetItemStatus("BLUEKEY") == ORIGIN)
                        {
                            sceneName = "ORANGEFRAME";
                        }
                    }
                }

                if (directionName == "2N")
                {
                    if (CheckTouchPos(purpleKeyPos))
                    {
                        if (barrelGadget)
                        {
                            if (GetItemStatus("PURPLEKEY") == ORIGIN)
                            {

                                sceneName = "WETFLOOR";

                            }
                        }
                    } else if (CheckTouchPos(doorOpenPos)) {
                        if (!barrelGadget)
                        {
                            sceneName = "BARREL";
                        }

                    }
                } else if (directionName == "2E")
                {
                    if (CheckTouchPos(fruitsPos))
                    {
                        if (fruitsGadget && !cupGadget)
                        {
                            sceneName = "FRUITS";


                        }
                    } else if (CheckTouchPos(fallenFruitsPos)) {
                        if (fruitsGadget && !cupGadget)
                        {
                            sceneName = "FALLENFRUITS";


                        }
                    }
                    else if (CheckTouchPos(chestPos))
                    {
                        if (GetItemStatus("HEAD") == ORIGIN)
                        {
                            if (drawerLock)
                            {
                                sceneName = "DRAWER";
                            }
                            else
                            {
                                sceneName = "DRAWEROPEN";
                                drawerSound.Play();
                                SetScene();
                                return;
                            }
                        }
                    }
                    else if (CheckTouchPos(drawersPos))
                    {
                        if (GetItemStatus("SUPPLI") == ORIGIN)
                        {
                            sceneName = "TWODRAWERS";
                        }
                    }
                    else if (CheckTouchPos(potPos))
                    {
                        if (GetItemStatus("SUPPLI") != DISPOSED)
                        {
                            sceneName = "POT";
                        }
                    }
                }
                else if (directionName == "2W")
                {
                    if (CheckTouchPos(deskPos))
                    {
                        if (GetItemStatus("NOTE") == ORIGIN)
                        {
                            sceneName = "DESK";
                        }
                    }
                }
                else if (directionName == "2S")
                {
                    if (CheckTouchPos(doorOpenPos))
                    {
                        directionName = "1S";
                        searchSound.Play();
                        SetScene();
                        SaveData();
                        return;
                    }
                    else if (CheckTouchPos(wallNumberPos)) {
                        if (drawerLock)
                        {

                            sceneName = "WALLNUMBER";
                        }
                    }

                }



            }
            else
            {
                if (sceneName == "DRAWER")
                {
                    if (CheckTouchPos(buttonPos))
                    {
                        clickSound.Play();
                        StartCoroutine(MomentAnime("CloseUp/DRAWER_ON", 0.3f));

                        if (num1 == 8 && num2 == 1 && num3 == 7 && num4 == 4)
                        {
                            StartCoroutine(DrawerAnime());
                        }
                        return;



                    }
                    else if (CheckTouchPos(num1Pos))
                    { //1
                        clickSound.Play();
                        num1++;
                        if (num1 > 9)
                        {
                            num1 = 0;
                        }
                    }
                    else if (CheckTouchPos(num2Pos))
                    { //2
                        clickSound.Play();
                        num2++;
                        if (num2 > 9)
                        {
                            num2 = 0;
                        }
                    }
                    else if (CheckTouchPos(num3Pos))
                    { //3
                        clickSound.Play();
                        num3++;
                        if (num3 > 9)
                        {
                            num3 = 0;
                        }
                    }
                    else if (CheckTouchPos(num4Pos))
                    { //4
                        clickSound.Play();
                        num4++;
                        if (num4 > 9)
                        {
                            num4 = 0;
                        }
                    }

                }

                if (sceneName == "BIRD_O")
                {
                    if (CheckTouchPos(allPos))
                    {
                        if (japanMode)
                        {
                            if (Maio.CanShow())
                            {
                                tipsNum = 0;
                                searchSound.Play();
                                if (!chairGadget)
                                {
                                    nowTips = 1;
                                }
                                else if (GetItemStatus("BLUEKEY") == ORIGIN)
                                {
                                    nowTips = 2;
                                }
                                else if (!robotGadget)
                                {
                                    nowTips = 3;
                                }
                                else if (GetItemStatus("SUPPLI") != DISPOSED)
                                {
                                    nowTips = 4;
                                }
                                else if (!cupGadget)
                                {
                                    nowTips = 5;
                                }
                                else if (!noteGadget)
                                {
                                    nowTips = 6;
                                }
                                else if (drawerLock)
                                {
                                    nowTips = 7;
                                }
                                else if (GetItemStatus("FOOT") == ORIGIN)
                                {
                                    nowTips = 8;
                                }
                                else if (GetItemStatus("HAMMER") == ORIGIN)
                                {
                                    nowTips = 9;
                                }
                                else if (!barrelGadget)
                                {
                                    nowTips = 10;
                                }
                                else if (GetItemStatus("COIN") == ORIGIN)
                                {
                                    nowTips = 11;
                                }
                                else if (!gameGadget)
                                {
                                    nowTips = 12;
                                }
                                else
                                {
                                    nowTips = 13;
                                }
                                ShowAlert(TIPS_SELECT);
                                return;
                            }
                        }
                    }
                }

                if (sceneName == "DRAWEROPEN")
                {

                    if (CheckTouchPos(allPos))
                    {
                        if (GetItemStatus("HEAD") == ORIGIN)
                        {
                            GotItemProcedure("HEAD", true);
                            return;
                        }
                    }
                }

                if (sceneName == "BARREL")
                {

                    if (CheckTouchPos(allPos))
                    {

                        if (hotItemName == "HAMMER")
                        {
                            if (!barrelGadget)
                            {
                                barrelGadget = true;
                                breakSound.Play();
                                SaveData();
                                SetScene();
                                return;
                            }
                        }
                    }
                }

                if (sceneName == "WETFLOOR")
                {
                    if (CheckTouchPos(allPos))
                    {
                        if (GetItemStatus("PURPLEKEY") == ORIGIN)
                        {
                            GotItemProcedure("PURPLEKEY", true);
                            return;
                        }
                    }
                }

                // desk
                if (sceneName == "DESK")
                {
                    if (cupGadget)
                    {
                        if (CheckTouchPos(cupLPos))
                        { //L
                            if (cupUp != 1)
                            {
                                cupUp = 1;

                            }
                            else
                            {
                                cupUp = 0;

                            }

                            dropSound.Play();
                            SetScene();
                            return;

                        }
                        else if (CheckTouchPos(cupCPos))
                        { //C
                            if (cupUp != 2)
                            {
                                cupUp = 2;

                            }
                            else
                            {
                                cupUp = 0;

                            }

                            dropSound.Play();
                            SetScene();
                            return;
                        }
                        else if (CheckTouchPos(cupRPos))
                        { //R
                            if (cupUp != 3)
                            {
                                cupUp = 3;

                            }
                            else
                            {
                                cupUp = 0;
                                if (GetItemStatus("NOTE") == ORIGIN)
                                {
                                    GotItemProcedure("NOTE", true);
                                    return;
                                }
                            }


                            dropSound.Play();
                            SetScene();
                            return;
                        }
                    }
                    else
                    {
                        if (CheckTouchPos(cupLPos))
                        { //L
                            if (cupUp != 1)
                            {
                                cupUp = 1;

                                if (gadgetTrigger == 3)
                                {
                                    gadgetTrigger = 4;

                                }
                                else
                                {
                                    gadgetTrigger = 0;

                                }

                            }
                            else
                            {
                                cupUp = 0;

                            }

                            dropSound.Play();
                            SetScene();
                            return;

                        }
                        else if (CheckTouchPos(cupCPos))
                        { //C
                            if (cupUp != 2)
                            {
                                cupUp = 2;

                                if (gadgetTrigger == 1)
                                {
                                    gadgetTrigger = 2;

                                }
                                else if (gadgetTrigger == 5)
                                {
                                    gadgetTrigger = 6;

                                }
                                else
                                {
                                    gadgetTrigger = 0;

                                }


                            }
                            else
                            {
                                cupUp = 0;

                            }

                            dropSound.Play();
                            SetScene();
                            return;
                        }
                        else if (CheckTouchPos(cupRPos))
                        { //R
                            if (cupUp != 3)
                            {
                                cupUp = 3;

                                if (gadgetTrigger == 2)
                                {
                                    gadgetTrigger = 3;

                                }
                                else if (gadgetTrigger == 4)
                                {
                                    gadgetTrigger = 5;
                                }
                                else if (gadgetTrigger == 6 && fruitsGadget)
                                {
                                    gadgetTrigger = 0;
                                    cupGadget = true;
                                    SaveData();
                                } else
                                {
                                    gadgetTrigger = 1;
                                }

                            }
                            else
                            {
                                cupUp = 0;


                            }

                            if (cupGadget)
                            {
                                sceneChangeSound.Play();
                            } else
                            {
                                dropSound.Play();
                            }
                            SetScene();
                            return;
                        }

                    }

                }

                if (sceneName == "GAME")
                {
                    if (GetItemStatus("COIN") == DISPOSED)
                    {
                        if (CheckTouchPos(leftArrowPos))
                        {
                            StartCoroutine(MomentAnime("CloseUp/GAME_LEFT", 0.3f));
                            gameSwitchSound.Play();
                            if (GetItemStatus("COIN") == DISPOSED && gameProcess <= 4)
                            {
                                StartCoroutine(GameAnime());
                            }
                            return;

                        }
                        else if (CheckTouchPos(redBtnPos))
                        {
                            StartCoroutine(MomentAnime("CloseUp/GAME_RED", 0.3f));
                            gameSwitchSound.Play();
                            if (GetItemStatus("COIN") == DISPOSED && gameProcess <= 4)
                            {
                                StartCoroutine(GameAnime());
                            }
                            return;

                        }
                        else if (CheckTouchPos(rightArrowPos))
                        {
                            StartCoroutine(MomentAnime("CloseUp/GAME_RIGHT", 0.3f));
                            gameSwitchSound.Play();
                            if (GetItemStatus("COIN") == DISPOSED && gameProcess <= 4)
                            {
                                StartCoroutine(GameAnime());
                            }
                            return;

                        }
                    }

                    if (CheckTouchPos(coinInsertPos))
                    {
                        if (hotItemName == "COIN")
                        {
                            SetItemStatus("COIN", DISPOSED, true);
                            SaveData();
                            StartCoroutine(MomentAnime("CloseUp/GAME_COIN", 0.3f));
                            unlock2Sound.Play();
                            return;

                        }
                        else if (GetItemStatus("COIN") == PLACED)
                        {
                            gameProcess = 0;
                            GotItemProcedure("COIN", true);
                            return;
                        }



                    }


                }

                if (sceneName == "FRAME")
                {
                    if (CheckTouchPos(centerPos))
                    {

                        if (GetItemStatus("BLUEKEY") == ORIGIN)
                        {
                            GotItemProcedure("BLUEKEY", true);
                            return;
                        }
                    }
                }

                if (sceneName == "POT")
                {
                    if (CheckTouchPos(allPos))
                    {
                        if (hotItemName == "SUPPLI")
                        {
                            SetItemStatus("SUPPLI", DISPOSED, true);
                            sceneChangeSound.Play();
                            SetScene();
                            SaveData();
                            return;
                        }
                    }
                }

                if (sceneName == "TWODRAWERS")
                {
                    if (CheckTouchPos(allPos))
                    {
                        if (sceneLook)
                        {
                            if (CheckTouchPos(centerPos) && GetItemStatus("SUPPLI") == ORIGIN)
                            {
                                GotItemProcedure("SUPPLI", true);
                                return;
                            }
                            moveSound.Play();
                            sceneLook = false;
                            SetScene();
                            return;
                        }
                        else
                        {
                            moveSound.Play();
                            sceneLook = true;
                            SetScene();
                            return;
                        }
                    }
                }

                if (sceneName == "FLOOR")
                {
                    if (CheckTouchPos(centerPos))
                    {
                        if (GetItemStatus("COIN") == ORIGIN)
                        {
                            GotItemProcedure("COIN", true);
                            return;
                        }
                    }
                }

                if (sceneName == "WALLNUMBER_C")
                {
                    if (CheckTouchPos(allPos))
                    {
                        if (hotItemName == "NOTE2")
                        {
                            if (sceneLook)
                            {
                                sceneLook = false;
                            }
                            else
                            {
                                sceneLook = true;

                            }
                        }
                    }
                }

                if (sceneName == "WALLNUMBER_Y")
                {
                    if (CheckTouchPos(allPos))
                    {
                        if (hotItemName == "NOTE2")
                        {
                            if (sceneLook)
                            {
                                sceneLook = false;
                            }
                            else
                            {
                                sceneLook = true;
                                if (!noteGadget)
                                {
                                    noteGadget = true;
                                    SaveData();
                                }

                            }
                        }
                    }
                }

                if (sceneName == "WALLNUMBER_G")
                {
                    if (CheckTouchPos(allPos))
                    {
                        if (hotItemName == "NOTE2")
                        {
                            if (sceneLook)
                            {
                                sceneLook = false;
                            }
                            else
                            {
                                sceneLook = true;

                            }
                        }
                    }
                }

                if (sceneName == "WALLNUMBER")
                {
                    if (CheckTouchPos(wallNumberYPos))
                    {
                        sceneName = "WALLNUMBER_Y";
                    }
                    else if (CheckTouchPos(wallNumberCPos))
                    {
                        sceneName = "WALLNUMBER_C";
                    }
                    else if (CheckTouchPos(wallNumberGPos))
                    {
                        sceneName = "WALLNUMBER_G";
                    }
                }

                if (sceneName == "DUSTBOX")
                {
                    if (CheckTouchPos(centerPos))
                    {

                        if (GetItemStatus("CAMERA") == ORIGIN)
                        {
                            GotItemProcedure("CAMERA", true);
                            return;
                        }
                    }
                }

                if (sceneName == "FOOTFLOOR")
                {
                    if (CheckTouchPos(allPos))
                    {

                        if (GetItemStatus("FOOT") == ORIGIN)
                        {
                            GotItemProcedure("FOOT", true);
                            return;
                        }
                    }
                }

                if (sceneName == "ROBOT")
                {
                    if (robotGadget)
                    {
                        if (CheckTouchPos(mouthPos))
                        {

                            if (robotGadget && GetItemStatus("ORANGEKEY") == ORIGIN)
                            {
                                GotItemProcedure("ORANGEKEY", true);
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (CheckTouchPos(wEyePos))
                        {

                            if (gadgetTrigger == 2)
                            {
                                gadgetTrigger = 3;
                            }
                            else if (gadgetTrigger == 3)
                            {
                                gadgetTrigger = 4;
                            }
                            else if (gadgetTrigger == 5)
                            {
                                gadgetTrigger = 6;
                            }
                            else if (gadgetTrigger == 6)
                            {
                                gadgetTrigger = 7;
                            }
                            else
                            {
                                gadgetTrigger = 1;
                            }

                            StartCoroutine(MomentAnime("CloseUp/ROBOT_WHITE", 0.3f));
                            clickSound.Play();
                            return;
                        }
                        else if (CheckTouchPos(gEyePos))
                        {

                            if (gadgetTrigger == 1)
                            {
                                gadgetTrigger = 2;

                            }
                            else if (gadgetTrigger == 4)
                            {
                                gadgetTrigger = 5;

                            }
                            else if (gadgetTrigger == 7)
                            {
                                gadgetTrigger = 8;

                            }
                            else
                            {
                                gadgetTrigger = 0;
                            }

                            StartCoroutine(MomentAnime("CloseUp/ROBOT_GREY", 0.3f));
                            clickSound.Play();
                            if (gadgetTrigger == 8)
                            {
                                gadgetTrigger = 0;
                                StartCoroutine(RobotAnime());
                            }
                            return;

                        }
                    }



                }




            }












        }
        if (CheckTouchPos(allPos))
        {
            searchSound.Play();
        }
        SetScene();
    }

    IEnumerator CameraFlashAnime()
    {
        disabledUI = true;

        cameraSound.Play();
        time = fadetime = 0.5f;
        fadingAlpha = 1.0f;
        fadingSprite.sprite = Resources.Load<Sprite>("ETC/WHITE");
        fadingSprite.material.color = new Color(1.0f, 1.0f, 1.0f, fadingAlpha);

        while (fadingAlpha >= 0.0f)
        {

            time -= Time.deltaTime;
            yield return new WaitForSeconds(Time.deltaTime);
            fadingAlpha = time / fadetime;

            fadingSprite.material.color = new Color(1.0f, 1.0f, 1.0f, fadingAlpha);
        }
        disabledUI = false;

        photoImg0 = photoImg1 = photoImg2 = photoImg3 = photoImg4 = photoImg5 = photoImg6 = photoImg7 = photoImg8 = "BLANK";

        photoImg0 = baseStr;
        photoImg1 = ol1Str;
        photoImg2 = ol2Str;
        photoImg3 = ol3Str;
        photoImg4 = ol4Str;
        photoImg5 = ol5Str;
        photoImg6 = ol6Str;
        photoImg7 = ol7Str;
        photoImg8 = ol8Str;


        ClearSelectedItemBox();
        SaveData();
        SetScene();


    }

    IEnumerator ChairAnime()
    {
        disabledUI = true;
        yield return new WaitForSeconds(0.3f);
        SetSceneImage("Room/1N_CHAIR2", 8);
        yield return new WaitForSeconds(0.03f);
        SetSceneImage("Room/1N_CHAIR3", 8);
        yield return new WaitForSeconds(0.03f);
        SetSceneImage("Room/1N_CHAIR4", 8);
        yield return new WaitForSeconds(0.03f);
        SetSceneImage("Room/1N_CHAIR5", 8);
        yield return new WaitForSeconds(0.03f);
        SetSceneImage("Room/1N", 8);
        SetSceneImage("Room/1N", 0);
        yield return new WaitForSeconds(0.03f);

        ClearSceneImage(8);
        disabledUI = false;
        chairPosition++;
        ClearSelectedItemBox();
        breakSound.Play();
        SetScene();
        SaveData();
    }

    IEnumerator FootAnime()
    {
        disabledUI = true;
        if (sceneLook)
        {
            yield return new WaitForSeconds(0.3f);
            SetSceneImage("Room/1S_CHAIR2_OPEN", 8);
            yield return new WaitForSeconds(0.05f);

            SetSceneImage("Room/1S_CHAIR3_OPEN", 8);
            yield return new WaitForSeconds(0.05f);

            SetSceneImage("Room/1S_CHAIR4_OPEN", 8);
            yield return new WaitForSeconds(0.05f);

            SetSceneImage("Room/1S_CHAIR5_OPEN", 8);
            yield return new WaitForSeconds(0.05f);

            SetSceneImage("Room/1S_CHAIR6_OPEN", 8);
            yield return new WaitForSeconds(0.05f);

            SetSceneImage("Room/1S_CHAIR7_OPEN", 8);
            SetSceneImage("Room/1S_CHAIR7_OPEN", 0);
            yield return new WaitForSeconds(0.05f);
            ClearSceneImage(8);

        }
        else
        {
            yield return new WaitForSeconds(0.3f);
            SetSceneImage("Room/1S_CHAIR2", 8);
            yield return new WaitForSeconds(0.05f);

            SetSceneImage("Room/1S_CHAIR3", 8);
            yield return new WaitForSeconds(0.05f);

            SetSceneImage("Room/1S_CHAIR4", 8);
            yield return new WaitForSeconds(0.05f);

            SetSceneImage("Room/1S_CHAIR5", 8);
            yield return new WaitForSeconds(0.05f);

            SetSceneImage("Room/1S_CHAIR6", 8);
            yield return new WaitForSeconds(0.05f);

            SetSceneImage("Room/1S_CHAIR7", 8);
            SetSceneImage("Room/1S_CHAIR7", 0);
            yield return new WaitForSeconds(0.05f);
            ClearSceneImage(8);
        }
        Debug.Log("CHK");
        disabledUI = false;

        dropSound.Play();

        SetScene();
        SaveData();
    }

    IEnumerator RobotAnime()
    {
        disabledUI = true;
        yield return new WaitForSeconds(0.5f);
        karakuriSound.Play();
        yield return new WaitForSeconds(1.0f);
        disabledUI = false;
        dropSound.Play();
        robotGadget = true;
        SetScene();
        SaveData();

    }

    IEnumerator DrawerAnime()
    {
        disabledUI = true;
        yield return new WaitForSeconds(0.5f);
        unlockSound.Play();
        yield return new WaitForSeconds(1.0f);
        disabledUI = false;
        drawerSound.Play();
        drawerLock = false;
        sceneName = "DRAWEROPEN";
        SetItemStatus("NOTE", DISPOSED, true);
        SetItemStatus("NOTE2", DISPOSED, true);
        SetScene();
        SaveData();

    }

    IEnumerator EscapeAnime()
    {
        disabledUI = true;
        yield return new WaitForSeconds(1.0f);
        disabledUI = false;
        breakSound.Play();
        escapeDoorBreak++;
        escapeGadget = true;
        SetScene();
        SaveData();
    }

    IEnumerator OrangeDoorAnime()
    {
        disabledUI = true;
        yield return new WaitForSeconds(0.5f);
        unlock2Sound.Play();
        yield return new WaitForSeconds(0.5f);
        disabledUI = false;
        unlockSound.Play();
        orangeDoorLock = false;
        SetItemStatus("ORANGEKEY", DISPOSED, true);
        sceneLook = true;
        SetScene();
        SaveData();
    }

    IEnumerator BlueDoorAnime()
    {
        disabledUI = true;
        yield return new WaitForSeconds(0.5f);
        unlock2Sound.Play();
        yield return new WaitForSeconds(0.5f);
        disabledUI = false;
        unlockSound.Play();
        blueDoorLock = false;
        SetItemStatus("BLUEKEY", DISPOSED, true);
        sceneLook = true;
        SetScene();
        SaveData();
    }

    IEnumerator PurpleDoorAnime()
    {
        disabledUI = true;
        yield return new WaitForSeconds(0.5f);
        unlock2Sound.Play();
        yield return new WaitForSeconds(0.5f);
        disabledUI = false;
        unlockSound.Play();
        purpleDoorLock = false;
        SetItemStatus("PURPLEKEY", DISPOSED, true);
        sceneLook = true;
        SetScene();
        SaveData();
    }

    IEnumerator GameAnime()
    {
        disabledUI = true;
        yield return new WaitForSeconds(0.5f);
        gameProcess++;
        breakSound.Play();
        SetScene();

        if (gameProcess >= 5)
        {

            yield return new WaitForSeconds(1.0f);
            gameGadget = true;
            gameProcess++;
            SetItemStatus("COIN", PLACED, true);
            gameOverSound.Play();
            disabledUI = false;
            SetScene();
            SaveData();
        }
        else
        {
            disabledUI = false;
            SaveData();
        }


    }

    private void EndAnime()
    {
        disabledUI = true;
        chapterNum = 2;
        endFlag = true;
        endSceneSprite.sprite = Resources.Load<Sprite>("ETC/ENDSCENE");
        thankYouSprite.sprite = Resources.Load<Sprite>("ETC/THANKYOU");
        StartCoroutine(EndAnimeNext());
    }

    IEnumerator EndAnimeNext()
    {

        time = 0f;
        fadetime = 3f;
        fadingAlpha = 0f;
        fadingSprite.sprite = Resources.Load<Sprite>("ETC/WHITE");
        fadingSprite.material.color = new Color(1.0f, 1.0f, 1.0f, fadingAlpha);

        while (fadingAlpha <= 1f)
        {
            time += Time.deltaTime;
            yield return new WaitForSeconds(Time.deltaTime);

            fadingAlpha = time / fadetime;
            fadingSprite.material.color = new Color(1.0f, 1.0f, 1.0f, fadingAlpha);
        }

        yield return new WaitForSeconds(0.5f);
        closeDoorSound.Play();

        StartCoroutine(EndEndAnime());
        yield return new WaitForSeconds(0.5f);
        popBgmSound.Play();
        yield return new WaitForSeconds(2.0f);
        time = 0f;
        fadetime = 2f;
        float thankYouAlpha = 0f;
        while (thankYouAlpha <= 1f)
        {
            time += Time.deltaTime;
            yield return new WaitForSeconds(Time.deltaTime);

            thankYouAlpha = time / fadetime;
            thankYouSprite.material.color = new Color(1.0f, 1.0f, 1.0f, thankYouAlpha);
        }
        yield return new WaitForSeconds(1.0f);
        informationButton.gameObject.SetActive(true);
    }

    IEnumerator EndEndAnime()
    {
        SwitchButtons(false);
        Vector3 pos = endScene.transform.position;
        while (pos.y < -20f)
        {
            yield return new WaitForSeconds(Time.deltaTime);
            pos.y += 200f * Time.deltaTime;
            if (pos.y >= -20f)
            {
                pos.y = -20f;
            }
            endScene.transform.position = pos;
        }

    }


    IEnumerator MomentAnime(string imgName, float tm)
    {
        SetSceneImage(imgName, 8);
        yield return new WaitForSeconds(tm);
        SetScene();
    }

    //Alert
    public void ShowAlert(int num)
    {
        alertNum = num;
        rightButton.gameObject.SetActive(true);
        leftButton.gameObject.SetActive(true);
        alertImage.gameObject.SetActive(true);
        SwitchButtons(false);
        disabledUI = true;
        switch (num)
        {
            case TIPS_SELECT:
                alertImage.sprite = Resources.Load<Sprite>("ETC/TIPSSELECT_J");
                rightButtonImage.sprite = Resources.Load<Sprite>("ETC/NO_J");
                leftButtonImage.sprite = Resources.Load<Sprite>("ETC/YES_J");
                break;
            case TIPS_ERROR:
                alertImage.sprite = Resources.Load<Sprite>("ETC/TIPSSELECT_J");
                rightButtonImage.sprite = Resources.Load<Sprite>("ETC/NO_J");
                leftButtonImage.sprite = Resources.Load<Sprite>("ETC/YES_J");
                break;
        }
    }

    public void ClearAlert()
    {
        rightButton.gameObject.SetActive(false);
        leftButton.gameObject.SetActive(false);
        alertImage.gameObject.SetActive(false);
        disabledUI = false;
        SwitchButtons(true);
    }

    public void OnLeftButtonClicked()
    {
        searchSound.Play();
        switch (alertNum)
        {
            case TIPS_SELECT:
                ShowTips();
                break;

            case TIPS_ERROR:
                break;

        }
    }

    public void OnRightButtonClicked()
    {
        searchSound.Play();
        switch (alertNum)
        {
            case TIPS_SELECT:
                ClearAlert();
                sceneName = "BLANK";
                SetScene();
                break;

            case TIPS_ERROR:
                break;

        }
    }

    private void SwitchButtons(bool bl)
    {


        if (bl)
        {
            buttonStat = true;
            goRightButton.gameObject.SetActive(true);
            goLeftButton.gameObject.SetActive(true);
            returnButton.gameObject.SetActive(true);
            itemBox1.gameObject.SetActive(true);
            itemBox2.gameObject.SetActive(true);
            itemBox3.gameObject.SetActive(true);
            itemBox4.gameObject.SetActive(true);
            itemBox5.gameObject.SetActive(true);
            itemBox6.gameObject.SetActive(true);
            itemBox7.gameObject.SetActive(true);

            itemBoxImage1.gameObject.SetActive(true);
            itemBoxImage2.gameObject.SetActive(true);
            itemBoxImage3.gameObject.SetActive(true);
            itemBoxImage4.gameObject.SetActive(true);
            itemBoxImage5.gameObject.SetActive(true);
            itemBoxImage6.gameObject.SetActive(true);
            itemBoxImage7.gameObject.SetActive(true);

            informationButton.gameObject.SetActive(true);
            SetScene();
        }
        else
        {
            buttonStat = false;
            goRightButton.gameObject.SetActive(false);
            goLeftButton.gameObject.SetActive(false);
            returnButton.gameObject.SetActive(false);
            itemBox1.gameObject.SetActive(false);
            itemBox2.gameObject.SetActive(false);
            itemBox3.gameObject.SetActive(false);
            itemBox4.gameObject.SetActive(false);
            itemBox5.gameObject.SetActive(false);
            itemBox6.gameObject.SetActive(false);
            itemBox7.gameObject.SetActive(false);

            itemBoxImage1.gameObject.SetActive(false);
            itemBoxImage2.gameObject.SetActive(false);
            itemBoxImage3.gameObject.SetActive(false);
            itemBoxImage4.gameObject.SetActive(false);
            itemBoxImage5.gameObject.SetActive(false);
            itemBoxImage6.gameObject.SetActive(false);
            itemBoxImage7.gameObject.SetActive(false);

            informationButton.gameObject.SetActive(false);
        }

    }




    //Scene Control

    private void ClearSceneImage(int i)
    { //i = Layer
        switch (i)
        {
            case 0:
                baseSprite.sprite = null;
                break;
            case 1:
                ol1Sprite.sprite = null;
                break;
            case 2:
                ol2Sprite.sprite = null;
                break;
            case 3:
                ol3Sprite.sprite = null;
                break;
            case 4:
                ol4Sprite.sprite = null;
                break;
            case 5:
                ol5Sprite.sprite = null;
                break;
            case 6:
                ol6Sprite.sprite = null;
                break;
            case 7:
                ol7Sprite.sprite = null;
                break;
            case 8:
                ol8Sprite.sprite = null;
                break;
            case 9:
                ol9Sprite.sprite = null;
                break;

        }
    }

    private void SetSceneImage(string imgName, int i)
    {//i = Layer
        Sprite loadImage = Resources.Load<Sprite>(imgName);
        switch (i)
        {
            case 0:
                baseSprite.sprite = loadImage;
                break;
            case 1:
                ol1Sprite.sprite = loadImage;
                break;
            case 2:
                ol2Sprite.sprite = loadImage;
                break;
            case 3:
                ol3Sprite.sprite = loadImage;
                break;
            case 4:
                ol4Sprite.sprite = loadImage;
                break;
            case 5:
                ol5Sprite.sprite = loadImage;
                break;
            case 6:
                ol6Sprite.sprite = loadImage;
                break;
            case 7:
                ol7Sprite.sprite = loadImage;
                break;
            case 8:
                ol8Sprite.sprite = loadImage;
                break;
            case 9:
                ol9Sprite.sprite = loadImage;
                break;

        }
    }

    private void GotItemProcedure(string str, bool snd)
    {
        gotItem = snd;
        Debug.Log("CHk");
        currentItemName = str;
        hotItemName = "BLANK";
        itemMode = true;
        SetItemStatus(str, OWNED, true);
    }

    public void SetItemStatus(string itemName, int val, bool clearSelect)
    {
        for (int i = 0; i < item.Length; i++)
        {
            if (item[i].itemName == itemName)
            {
                item[i].itemStatus = val;
                if (clearSelect)
                {
                    hotItemName = "BLANK";
                    ClearSelectedItemBox();
                }
                SetScene();
                SaveData();

                return;
            }
        }
        SetScene();
        SaveData();
    }

    IEnumerator FadeIn(float tm)
    {
        disabledUI = true;
        time = fadetime = tm;
        fadingAlpha = 1f;
        fadingSprite.material.color = new Color(1.0f, 1.0f, 1.0f, fadingAlpha);

        while (fadingAlpha >= 0f)
        {
            time -= Time.deltaTime;
            yield return new WaitForSeconds(Time.deltaTime);
            fadingAlpha = time / fadetime;
            fadingSprite.material.color = new Color(1.0f, 1.0f, 1.0f, fadingAlpha);
        }
        disabledUI = false;
    }

    private int GetItemStatus(string str)
    {
        for (int i = 0; i < item.Length; i++)
        {
            if (item[i].itemName == str)
            {
                return item[i].itemStatus;
            }
        }

        return ORIGIN;
    }

    private void ChangeDirectionButton()
    {
        if (endFlag)
        {
            return;
        }
        if (sceneName == "BLANK" && !itemMode)
        {
            goRightButton.gameObject.SetActive(true);
            goLeftButton.gameObject.SetActive(true);
            returnButton.gameObject.SetActive(false);
        }
        else
        {

            goRightButton.gameObject.SetActive(false);
            goLeftButton.gameObject.SetActive(false);
            returnButton.gameObject.SetActive(true);

        }

    }

    private bool CheckTouchPos(TouchPoint touchPoint)
    {
        if (touchPoint == null)
        {
            touchPoint = new TouchPoint(0f, 0f, 0f, 0f);
        }
        touchPos = Input.mousePosition;
        AdjustTouchPoint();
        if (touchPos.y * adjustHeight > touchPoint.startPoint.y && touchPos.y * adjustHeight < touchPoint.endPoint.y && touchPos.x * adjustWidth > touchPoint.startPoint.x && touchPos.x * adjustWidth < touchPoint.endPoint.x)
        {
            return true;
        }
        return false;
    }

    private void AdjustTouchPoint()
    {
        int screenWidth = Screen.width;
        int screenHeight = Screen.height;
        adjustWidth = refWidth / screenWidth;
        adjustHeight = refHeight / screenHeight;
    }

    private bool StrToBool(string str)
    {
        if (str == "True")
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public void OnItemBox1Clicked()
    {
        if (itemBox1.itemName == "BLANK") return;
        if (disabledUI) return;
        searchSound.Play();
        if (itemBox1.itemName == "LeftArrow")
        {
            itemBoxPage = true;
            hotItemName = "BLANK";
            ClearSelectedItemBox();
            SetScene();
        }
        else
        {
            if (itemBox1.isSelected)
            {
                itemBox1.isSelected = false;
                itemLook = false;
                DisplayCurrentItem();
            }
            else
            {
                ClearSelectedItemBox();
                itemBox1.isSelected = true;
                hotItemName = itemBox1.itemName;
            }

        }
    }

    public void OnItemBox2Clicked()
    {
        if (itemBox2.itemName == "BLANK") return;
        if (disabledUI) return;
        searchSound.Play();
        if (itemBox2.isSelected)
        {
            itemBox2.isSelected = false;
            itemLook = false;
            DisplayCurrentItem();
        }
        else
        {
            ClearSelectedItemBox();
            itemBox2.isSelected = true;
            hotItemName = itemBox2.itemName;
        }
    }

    public void OnItemBox3Clicked()
    {
        if (itemBox3.itemName == "BLANK") return;
        if (disabledUI) return;
        searchSound.Play();
        if (itemBox3.isSelected)
        {
            itemBox3.isSelected = false;
            itemLook = false;
            DisplayCurrentItem();
        }
        else
        {
            ClearSelectedItemBox();
            itemBox3.isSelected = true;
            hotItemName = itemBox3.itemName;
        }
    }

    public void OnItemBox4Clicked()
    {
        if (itemBox4.itemName == "BLANK") return;
        if (disabledUI) return;
        searchSound.Play();
        if (itemBox4.isSelected)
        {
            itemBox4.isSelected = false;
            itemLook = false;
            DisplayCurrentItem();
        }
        else
        {
            ClearSelectedItemBox();
            itemBox4.isSelected = true;
            hotItemName = itemBox4.itemName;
        }
    }

    public void OnItemBox5Clicked()
    {
        if (itemBox5.itemName == "BLANK") return;
        if (disabledUI) return;
        searchSound.Play();
        if (itemBox5.isSelected)
        {
            itemBox5.isSelected = false;
            itemLook = false;
            DisplayCurrentItem();
        }
        else
        {
            ClearSelectedItemBox();
            itemBox5.isSelected = true;
            hotItemName = itemBox5.itemName;
        }
    }

    public void OnItemBox6Clicked()
    {
        if (itemBox6.itemName == "BLANK") return;
        if (disabledUI) return;
        searchSound.Play();
        if (itemBox6.isSelected)
        {
            itemBox6.isSelected = false;
            itemLook = false;
            DisplayCurrentItem();
        }
        else
        {
            ClearSelectedItemBox();
            itemBox6.isSelected = true;
            hotItemName = itemBox6.itemName;
        }
    }

    public void OnItemBox7Clicked()
    {
        if (itemBox7.itemName == "BLANK") return;
        if (disabledUI) return;
        searchSound.Play();

        if (itemBox7.itemName == "RightArrow")
        {
            itemBoxPage = false;
            hotItemName = "BLANK";
            ClearSelectedItemBox();
            SetScene();
        }
        else
        {
            if (itemBox7.isSelected)
            {
                itemBox7.isSelected = false;
                itemLook = false;
                DisplayCurrentItem();
            }
            else
            {
                ClearSelectedItemBox();
                itemBox7.isSelected = true;
                hotItemName = itemBox7.itemName;
            }
        }
    }

    private void DisplayCurrentItem()
    {
        currentItemName = hotItemName;
        hotItemName = "BLANK";
        itemMode = true;
        SetScene();
        SaveData();
    }

    public void ClearSelectedItemBox()
    {
        itemBox1.isSelected = itemBox2.isSelected = itemBox3.isSelected = itemBox4.isSelected = itemBox5.isSelected = itemBox6.isSelected = itemBox7.isSelected = false;

        hotItemName = "BLANK";
    }

    private void ClearOwnItems()
    {
        for (int i = 0; i < ownItem.Length; i++)
        {
            ownItem[i] = blankItem;
        }
    }

    private void ListUpOwnItems()
    {
        ClearOwnItems();
        for (int i = 0; i < item.Length; i++)
        {
            if (item[i].itemStatus == OWNED)
            {
                for (int j = 0; j < ownItem.Length; j++)
                {
                    if (ownItem[j].itemName == "BLANK")
                    {
                        ownItem[j] = item[i];
                        break;
                    }
                }

            }
        }
    }

    private void ClearItems()
    {
        itemBox1.itemName = blankItem.itemName;
        itemBox2.itemName = blankItem.itemName;
        itemBox3.itemName = blankItem.itemName;
        itemBox4.itemName = blankItem.itemName;
        itemBox5.itemName = blankItem.itemName;
        itemBox6.itemName = blankItem.itemName;
        itemBox7.itemName = blankItem.itemName;
        itemImage1.sprite = blankItem.itemImageSmall;
        itemImage2.sprite = blankItem.itemImageSmall;
        itemImage3.sprite = blankItem.itemImageSmall;
        itemImage4.sprite = blankItem.itemImageSmall;
        itemImage5.sprite = blankItem.itemImageSmall;
        itemImage6.sprite = blankItem.itemImageSmall;
        itemImage7.sprite = blankItem.itemImageSmall;
    }

    public void DisplayItems()
    {
        ListUpOwnItems();
        ClearItems();
        if (ownItem[7].itemName == "BLANK")
        {
            itemBox1.itemName = ownItem[0].itemName;
            itemBox2.itemName = ownItem[1].itemName;
            itemBox3.itemName = ownItem[2].itemName;
            itemBox4.itemName = ownItem[3].itemName;
            itemBox5.itemName = ownItem[4].itemName;
            itemBox6.itemName = ownItem[5].itemName;
            itemBox7.itemName = ownItem[6].itemName;
            itemImage1.sprite = ownItem[0].itemImageSmall;
            itemImage2.sprite = ownItem[1].itemImageSmall;
            itemImage3.sprite = ownItem[2].itemImageSmall;
            itemImage4.sprite = ownItem[3].itemImageSmall;
            itemImage5.sprite = ownItem[4].itemImageSmall;
            itemImage6.sprite = ownItem[5].itemImageSmall;
            itemImage7.sprite = ownItem[6].itemImageSmall;
        }
        else
        {
            if (itemBoxPage)
            {
                itemBox1.itemName = ownItem[0].itemName;
                itemBox2.itemName = ownItem[1].itemName;
                itemBox3.itemName = ownItem[2].itemName;
                itemBox4.itemName = ownItem[3].itemName;
                itemBox5.itemName = ownItem[4].itemName;
                itemBox6.itemName = ownItem[5].itemName;
                itemBox7.itemName = rightArrow.itemName;
                itemImage1.sprite = ownItem[0].itemImageSmall;
                itemImage2.sprite = ownItem[1].itemImageSmall;
                itemImage3.sprite = ownItem[2].itemImageSmall;
                itemImage4.sprite = ownItem[3].itemImageSmall;
                itemImage5.sprite = ownItem[4].itemImageSmall;
                itemImage6.sprite = ownItem[5].itemImageSmall;
                itemImage7.sprite = rightArrow.itemImageSmall;
            }
            else
            {
                itemBox1.itemName = leftArrow.itemName;
                itemBox2.itemName = ownItem[6].itemName;
                itemBox3.itemName = ownItem[7].itemName;
                itemBox4.itemName = ownItem[8].itemName;
                itemBox5.itemName = ownItem[9].itemName;
                itemBox6.itemName = ownItem[10].itemName;
                itemBox7.itemName = ownItem[11].itemName;
                itemImage1.sprite = leftArrow.itemImageSmall;
                itemImage2.sprite = ownItem[6].itemImageSmall;
                itemImage3.sprite = ownItem[7].itemImageSmall;
                itemImage4.sprite = ownItem[8].itemImageSmall;
                itemImage5.sprite = ownItem[9].itemImageSmall;
                itemImage6.sprite = ownItem[10].itemImageSmall;
                itemImage7.sprite = ownItem[11].itemImageSmall;
            }

        }
    }

    private void SaveItemData(string str)
    {
        for (int i = 0; i < item.Length; i++)
        {
            if (str == item[i].itemName)
            {
                PlayerPrefs.SetInt(str, item[i].itemStatus);
                break;
            }
        }
    }

    private void LoadItemData(string str)
    {
        for (int i = 0; i < item.Length; i++)
        {
            if (str == item[i].itemName)
            {
                item[i].itemStatus = PlayerPrefs.GetInt(str);
            }
        }
    }

    public void OnInformationButtonClicked()
    {
        searchSound.Play();
        informationMode = true;
        informationStatus = COVER;
        DisplayInformation();
        informationWindow.gameObject.SetActive(true);
        infoBase.gameObject.SetActive(true);
        SwitchButtons(false);
        RequestInterstitial();
        popBgmSound.Play();
        SaveData();
    }

    public void ShowTips()
    {
        searchSound.Play();
        ClearAlert();
        if (Maio.CanShow())
        {
            Maio.Show();
        }
        informationMode = true;
        tipsNum = 0;
        informationStatus = TIPS;
        DisplayInformation();
        informationWindow.gameObject.SetActive(true);
        infoBase.gameObject.SetActive(true);
        SwitchButtons(false);
        SaveData();

    }

    private void CheckInformation()
    {

        if (CheckTouchPos(windowClosePos))
        {
            if (informationStatus != TIPS)
            {
                searchSound.Play();
                if (!endFlag)
                {
                    popBgmSound.Stop();
                }

                informationMode = false;
                disabledUI = false;
                informationWindow.gameObject.SetActive(false);
                infoBase.gameObject.SetActive(false);
                tipsNum = -1;
                if (!endFlag)
                {
                    SwitchButtons(true);
                }
                else
                {
                    informationButton.gameObject.SetActive(true);
                }
                if (interstitial.IsLoaded())
                {
                    if (informationStatus != TIPS)
                    {
                        interstitial.Show();
                    }
                }

                return;
            }

        }
        switch (informationStatus)
        {

            case COVER:
                Debug.Log("INFO");
                if (CheckTouchPos(titlePos))
                {
                    searchSound.Play();
                    SceneManager.LoadScene("Title");
                }
                else if (CheckTouchPos(howtoPos))
                {
                    searchSound.Play();
                    howtoPage = 0;
                    informationStatus = HOWTO;
                    DisplayInformation();
                }
                else if (CheckTouchPos(languagePos))
                {
                    searchSound.Play();
                    informationStatus = LANGUAGE;
                    DisplayInformation();
                }
                else if (CheckTouchPos(morePos))
                {
                    searchSound.Play();
                    Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
                }
                break;
            case HOWTO:
                if (CheckTouchPos(windowAllPos))
                {
                    searchSound.Play();
                    howtoPage++;
                    if (howtoPage >= 5)
                    {
                        howtoPage = 0;
                        informationStatus = COVER;
                    }

                    DisplayInformation();
                }
                break;
            case LANGUAGE:
                if (CheckTouchPos(japanesePos))
                {
                    searchSound.Play();
                    japanMode = true;
                    SaveData();
                    informationStatus = COVER;
                    DisplayInformation();
                }
                else if (CheckTouchPos(englishPos))
                {
                    searchSound.Play();
                    japanMode = false;
                    SaveData();
                    informationStatus = COVER;
                    DisplayInformation();
                }
                break;
            case TIPS:
                if (tipsNum == 0)
                {
                    if (CheckTouchPos(windowClosePos))
                    {
                        searchSound.Play();
                        popBgmSound.Stop();
                        informationMode = false;
                        disabledUI = false;
                        informationWindow.gameObject.SetActive(false);
                        infoBase.gameObject.SetActive(false);
                        tipsNum = 0;
                        if (!endFlag)
                        {
                            SwitchButtons(true);
                        }
                        else
                        {
                            informationButton.gameObject.SetActive(true);
                        }

                        return;
                    }
                    if (CheckTouchPos(windowAllPos))
                    {
                        searchSound.Play();
                        if (tipsNum == 0)
                        {
                            tipsNum = nowTips;
                        }

                        DisplayInformation();
                    }
                }
                else
                {

                    if (CheckTouchPos(windowClosePos))
                    {
                        popBgmSound.Stop();
                        searchSound.Play();
                        informationMode = false;
                        disabledUI = false;
                        informationWindow.gameObject.SetActive(false);
                        infoBase.gameObject.SetActive(false);
                        tipsNum = 0;
                        if (!endFlag)
                        {
                            SwitchButtons(true);
                        }
                        else
                        {
                            informationButton.gameObject.SetActive(true);
                        }
                        return;
                    }
                    if (CheckTouchPos(resultPos))
                    {
                        if (tipsNum == 2 || tipsNum == 7 || tipsNum == 11 || tipsNum == 13)
                        {
                            searchSound.Play();
                            tipsNum = tipsNum + 100;
                            DisplayInformation();
                        }
                    }

                }

                break;

        }

    }
    private void DisplayInformation()
    {
        Debug.Log("tipsNum =" + tipsNum);
        disabledUI = true;
        switch (informationStatus)
        {

            case COVER:
                informationSprite.sprite = Resources.Load<Sprite>("ETC/INFOLIST");
                break;
            case HOWTO:
                if (japanMode)
                {
                    switch (howtoPage)
                    {
                        case 0:
                            informationSprite.sprite = Resources.Load<Sprite>("ETC/HOW1_J");
                            break;
                        case 1:
                            informationSprite.sprite = Resources.Load<Sprite>("ETC/HOW2_J");
                            break;
                        case 2:
                            informationSprite.sprite = Resources.Load<Sprite>("ETC/HOW3_J");
                            break;
                        case 3:
                            informationSprite.sprite = Resources.Load<Sprite>("ETC/HOW4_J");
                            break;
                        case 4:
                            informationSprite.sprite = Resources.Load<Sprite>("ETC/HOW5_J");
                            break;
                    }
                }
                else
                {
                    switch (howtoPage)
                    {
                        case 0:
                            informationSprite.sprite = Resources.Load<Sprite>("ETC/HOW1");
                            break;
                        case 1:
                            informationSprite.sprite = Resources.Load<Sprite>("ETC/HOW2");
                            break;
                        case 2:
                            informationSprite.sprite = Resources.Load<Sprite>("ETC/HOW3");
                            break;
                        case 3:
                            informationSprite.sprite = Resources.Load<Sprite>("ETC/HOW4");
                            break;
                        case 4:
                            informationSprite.sprite = Resources.Load<Sprite>("ETC/HOW5");
                            break;
                    }
                }
                break;
            case LANGUAGE:
                informationSprite.sprite = Resources.Load<Sprite>("ETC/SELECTLANGUAGE");
                break;
            case TIPS:
                if (tipsNum == 0)
                {
                    informationSprite.sprite = Resources.Load<Sprite>("Tips/TIPS0");
                }
                else
                {
                    informationSprite.sprite = Resources.Load<Sprite>("Tips/TIPS" + tipsNum);
                }
                break;

        }
    }

    public void LoadData()
    {
        chapterNum = PlayerPrefs.GetInt("CHAPTERNUM", 0);
        japanMode = StrToBool(PlayerPrefs.GetString("JAPANMODE"));
        if (chapterNum == 0)
        {
            chapterNum = 1;
            SaveData();
        }
        else
        {
            LoadItemData("BLUEKEY");
            LoadItemData("CAMERA");
            LoadItemData("COIN");
            LoadItemData("FOOT");
            LoadItemData("HAMMER");
            LoadItemData("HEAD");
            LoadItemData("NOTE2");
            LoadItemData("NOTE");
            LoadItemData("ORANGEKEY");
            LoadItemData("PURPLEKEY");
            LoadItemData("SUPPLI");


            redDoorOpen = StrToBool(PlayerPrefs.GetString("REDDOOROPEN"));
            blueDoorLock = StrToBool(PlayerPrefs.GetString("BLUEDOORLOCK"));
            purpleDoorLock = StrToBool(PlayerPrefs.GetString("PURPLEDOORLOCK"));
            orangeDoorLock = StrToBool(PlayerPrefs.GetString("ORANGEDOORLOCK"));
            drawerLock = StrToBool(PlayerPrefs.GetString("DRAWERLOCK"));
            footGadget = StrToBool(PlayerPrefs.GetString("FOOTGADGET"));
            robotGadget = StrToBool(PlayerPrefs.GetString("ROBOTGADGET"));
            escapeGadget = StrToBool(PlayerPrefs.GetString("ESCAPEGADGET"));
            chairGadget = StrToBool(PlayerPrefs.GetString("CHAIRGADGET"));
            cupGadget = StrToBool(PlayerPrefs.GetString("CUPGADGET"));
            fruitsGadget = StrToBool(PlayerPrefs.GetString("FRUITSGADGET"));
            barrelGadget = StrToBool(PlayerPrefs.GetString("BARRELGADGET"));
            gameGadget = StrToBool(PlayerPrefs.GetString("GAMEGADGET"));
            noteGadget = StrToBool(PlayerPrefs.GetString("NOTEGADGET"));


            chairPosition = PlayerPrefs.GetInt("CHAIRPOSITION");
            escapeDoorBreak = PlayerPrefs.GetInt("ESCAPEDOORBREAK");
            gameProcess = PlayerPrefs.GetInt("GAMEPROCESS");
            directionName = PlayerPrefs.GetString("DIRECTION");
            sceneName = PlayerPrefs.GetString("SCENE");
            chapterNum = PlayerPrefs.GetInt("CHAPTERNUM");
            endFlag = StrToBool(PlayerPrefs.GetString("ENDFLAG"));
            buttonStat = StrToBool(PlayerPrefs.GetString("BUTTONSTAT"));


        }
    }

    public void SaveData()
    {
        SaveItemData("BLUEKEY");
        SaveItemData("CAMERA");
        SaveItemData("COIN");
        SaveItemData("FOOT");
        SaveItemData("HAMMER");
        SaveItemData("HEAD");
        SaveItemData("NOTE2");
        SaveItemData("NOTE");
        SaveItemData("ORANGEKEY");
        SaveItemData("PURPLEKEY");
        SaveItemData("SUPPLI");

        PlayerPrefs.SetString("REDDOOROPEN", redDoorOpen.ToString());
        PlayerPrefs.SetString("BLUEDOORLOCK", blueDoorLock.ToString());
        PlayerPrefs.SetString("PURPLEDOORLOCK", purpleDoorLock.ToString());
        PlayerPrefs.SetString("ORANGEDOORLOCK", orangeDoorLock.ToString());
        PlayerPrefs.SetString("DRAWERLOCK", drawerLock.ToString());
        PlayerPrefs.SetString("FOOTGADGET", footGadget.ToString());
        PlayerPrefs.SetString("ROBOTGADGET", robotGadget.ToString());
        PlayerPrefs.SetString("ESCAPEGADGET", escapeGadget.ToString());
        PlayerPrefs.SetString("CHAIRGADGET", chairGadget.ToString());
        PlayerPrefs.SetString("CUPGADGET", cupGadget.ToString());
        PlayerPrefs.SetString("FRUITSGADGET", fruitsGadget.ToString());
        PlayerPrefs.SetString("BARRELGADGET", barrelGadget.ToString());
        PlayerPrefs.SetString("GAMEGADGET", gameGadget.ToString());
        PlayerPrefs.SetString("NOTEGADGET", noteGadget.ToString());


        PlayerPrefs.SetInt("CHAIRPOSITION", chairPosition);
        PlayerPrefs.SetInt("ESCAPEDOORBREAK", escapeDoorBreak);
        PlayerPrefs.SetInt("GAMEPROCESS", gameProcess);
        PlayerPrefs.SetString("DIRECTION", directionName);
        PlayerPrefs.SetString("SCENE", sceneName);
        PlayerPrefs.SetInt("CHAPTERNUM", chapterNum);
        PlayerPrefs.SetString("JAPANMODE", japanMode.ToString());
        PlayerPrefs.SetString("ENDFLAG", endFlag.ToString());
        PlayerPrefs.SetString("BUTTONSTAT", buttonStat.ToString());

    }

    private void SetSound()
    {
        AudioSource[] pool = GetComponents<AudioSource>();
        breakSound = pool[0];
        cameraSound = pool[1];
        clickSound = pool[2];
        closeDoorSound = pool[3];
        lockedDoorSound = pool[4];
        drawerSound = pool[5];
        getSound = pool[6];
        hammerSound = pool[7];
        dropSound = pool[8];
        moveSound = pool[9];
        popBgmSound = pool[10];
        sceneChangeSound = pool[11];
        searchSound = pool[12];
        shelfOpenSound = pool[13];
        unlockSound = pool[14];
        unlock2Sound = pool[15];
        waterSound = pool[16];
        gameOverSound = pool[17];
        gameSwitchSound = pool[18];
        karakuriSound = pool[19];
        paperSound = pool[20];
    }

    private void SetPos()
    {
        allPos = new TouchPoint(0f, 410f, refWidth, refHeight);
        windowClosePos = new TouchPoint(430f, 830f, 850f, 930f);
        titlePos = new TouchPoint(160f, 680f, 300f, 830f);
        howtoPos = new TouchPoint(160f, 530f, 300f, 680f);
        morePos = new TouchPoint(300f, 530f, 440f, 680f);
        languagePos = new TouchPoint(300f, 680f, 440f, 830f);
        windowAllPos = new TouchPoint(60f, 290f, 540f, 930f);
        japanesePos = new TouchPoint(120f, 610f, 480f, 760f);
        englishPos = new TouchPoint(120f, 460f, 480f, 610f);
        resultPos = new TouchPoint(100, 350, 300, 500);

        centerPos = new TouchPoint(150f, 540, 450f, 840f);
        doorOpenPos = new TouchPoint(240f, 510f, 350f, 760f);
        doorClosePos = new TouchPoint(130f, 510f, 240f, 760f);
        coinPos = new TouchPoint(130f, 480f, 240f, 560f);
        rightPos = new TouchPoint(350f,450,560f,760f);
        birdPos = new TouchPoint(240f,510f,350f,610f);
        robotPos = new TouchPoint(240f, 610f, 350f, 760f);
        wEyePos = new TouchPoint(100f, 710f, 300f, 870f);
        gEyePos = new TouchPoint(300f, 710f, 500f, 870f);
        mouthPos = new TouchPoint(100f, 550f, 500f, 710f);
        chairFootPos = new TouchPoint(400f, 730f, 540f, 930f);
        deskPos = new TouchPoint(150f, 480f, 450f, 700f);
        chestPos = new TouchPoint(270, 470, 480, 640);
        num1Pos = new TouchPoint(220f, 760f, 480f, 870f);
        num2Pos = new TouchPoint(220f, 650f, 480f, 760f);
        num3Pos = new TouchPoint(220f, 540f, 480f, 650f);
        num4Pos = new TouchPoint(220f, 410f, 480f, 540f);
        buttonPos = new TouchPoint(220f, 870f, 480f, 1020f);
        drawersPos = new TouchPoint(270f, 640f, 480f, 760f);
        cupLPos = new TouchPoint(0f, 520f, 200f, 760f);
        cupCPos = new TouchPoint(200f, 520f, 400f, 760f);
        cupRPos = new TouchPoint(400f, 520, refWidth, 760f);
        potPos = new TouchPoint(120f, 490f, 220f, 590f);
        fruitsPos = new TouchPoint(200f, 740, 340f, 900);
        fallenFruitsPos = new TouchPoint(220f, 490, 330f, 590);
        wallNumberPos = new TouchPoint(380, 640, 560, 750);
        wallNumberCPos = new TouchPoint(0, 570, 200, 850);
        wallNumberYPos = new TouchPoint(200, 570, 400, 850);
        wallNumberGPos = new TouchPoint(400, 570, refWidth, 850);
        purpleKeyPos = new TouchPoint(110, 410, 210, 480);
        leftArrowPos = new TouchPoint(80, 410, 220, 550);
        rightArrowPos = new TouchPoint(380, 410, 520, 550);
        redBtnPos = new TouchPoint(220, 410, 380, 550);
        coinInsertPos = new TouchPoint(450, 590, 520, 720);
    }
}

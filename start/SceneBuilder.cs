/*
 * Builds the scenes Splash, Title and Main in place of Unity's scene files: the GameObjects, with
 * the components and Inspector values that the scripts expect, and the buttons wired to their
 * handlers. Missing art is a blank placeholder sprite named after what it shows.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Builds each scene's objects in code when Engine loads it. Register maps the names Splash, Title
/// and Main to the builder methods. Engine clears its object list and then calls the builder, so
/// every GameObject made inside belongs to that scene. The builders make renderers, layers, sounds
/// and buttons through small helpers, then store them in the controller's public fields, as the
/// Inspector would. The controllers' Awake runs only after the builder returns, so those fields are
/// already filled when it runs.
/// </summary>
public static class SceneBuilder
{
    /// <summary>
    /// A name's position here is its index into game.item, so reordering changes which Item each
    /// index holds; for example, index 2 is COIN, with the sprite Icon/COIN.
    /// </summary>
    private static readonly string[] itemNames = { "BLUEKEY", "CAMERA", "COIN", "FOOT", "HAMMER", "HEAD", "NOTE2", "NOTE", "ORANGEKEY", "PURPLEKEY", "SUPPLI" };

    /// <summary>
    /// Must run before SceneManager.LoadScene, which looks the name up in Engine's table; calling
    /// it again overwrites the same three keys.
    /// </summary>
    public static void Register()
    {
        Engine.AddScene("Splash", BuildSplash);
        Engine.AddScene("Title", BuildTitle);
        Engine.AddScene("Main", BuildMain);
    }

    private static void BuildSplash()
    {
        new GameObject("SplashController").AddComponent<SplashController>();
    }

    private static void BuildTitle()
    {
        // A renderer left without a sprite is not listed by Engine.Shown until a script gives it
        // one, so only TITLE and INFOBASE show at first.
        AddRenderer("BASE");
        AddRenderer("TITLE").sprite = Art("TITLE");
        AddRenderer("OW");
        AddRenderer("OW2");
        AddRenderer("OW3");
        AddRenderer("INSTRUCTION");
        AddRenderer("INFOBASE").sprite = Art("INFOBASE");
        GameObject controller = new GameObject("TitleController");
        // Each clip becomes its own AudioSource on the controller object, in the listed order, so
        // any script that reads them by position depends on this order.
        AddSounds(controller, "search", "popBgm");
        TitleController title = controller.AddComponent<TitleController>();
        title.leftButton = AddButton("Left", null, title.OnLeftButtonClicked);
        title.rightButton = AddButton("Right", null, title.OnRightButtonClicked);
        title.alert = AddAlert();
    }

    private static void BuildMain()
    {
        SceneLayers layers = new GameObject("SceneLayers").AddComponent<SceneLayers>();
        layers.baseLayer = AddLayer("BaseLayer");
        layers.overLay1 = AddLayer("OverLay1");
        layers.overLay2 = AddLayer("OverLay2");
        layers.overLay3 = AddLayer("OverLay3");
        layers.overLay4 = AddLayer("OverLay4");
        layers.overLay5 = AddLayer("OverLay5");
        layers.overLay6 = AddLayer("OverLay6");
        layers.overLay7 = AddLayer("OverLay7");
        layers.overLay8 = AddLayer("OverLay8");
        layers.overLay9 = AddLayer("OverLay9");
        GameObject controller = new GameObject("GameController");
        AddSounds(controller, "break", "camera", "click", "closeDoor", "lockedDoor", "drawer", "get", "hammer", "drop", "move", "popBgm",
            "sceneChange", "search", "shelfOpen", "unlock", "unlock2", "water", "gameOver", "gameSwitch", "karakuri", "paper");
        GameController game = controller.AddComponent<GameController>();
        game.currentScene = layers;
        game.fadingMask = AddLayer("FadingMask");
        game.thankYou = AddLayer("ThankYou");
        // EndScene starts 1044 pixels below the origin, one screen height plus 20.
        AddRenderer("EndScene").transform.position = new Vector3(0f, -1044f, 0f);
        AddRenderer("INFOBASE").sprite = Art("INFOBASE");
        game.informationWindow = AddLayer("InformationWindow");

        game.goRightButton = AddButton("GoRight", Art("GoRight"), game.OnGoRightButtonClicked);
        game.goLeftButton = AddButton("GoLeft", Art("GoLeft"), game.OnGoLeftButtonClicked);
        game.returnButton = AddButton("Return", Art("Return"), game.OnReturnButtonClicked);
        game.informationButton = AddButton("Information", Art("Information"), game.OnInformationButtonClicked);
        game.leftButton = AddButton("Left", null, game.OnLeftButtonClicked);
        game.rightButton = AddButton("Right", null, game.OnRightButtonClicked);
        game.alert = AddAlert();

        game.itemBox1 = AddItemBox(1, game.OnItemBox1Clicked);
        game.itemBox2 = AddItemBox(2, game.OnItemBox2Clicked);
        game.itemBox3 = AddItemBox(3, game.OnItemBox3Clicked);
        game.itemBox4 = AddItemBox(4, game.OnItemBox4Clicked);
        game.itemBox5 = AddItemBox(5, game.OnItemBox5Clicked);
        game.itemBox6 = AddItemBox(6, game.OnItemBox6Clicked);
        game.itemBox7 = AddItemBox(7, game.OnItemBox7Clicked);
        game.itemBoxImage1 = new GameObject("ItemBoxImage1").AddComponent<Image>();
        game.itemBoxImage2 = new GameObject("ItemBoxImage2").AddComponent<Image>();
        game.itemBoxImage3 = new GameObject("ItemBoxImage3").AddComponent<Image>();
        game.itemBoxImage4 = new GameObject("ItemBoxImage4").AddComponent<Image>();
        game.itemBoxImage5 = new GameObject("ItemBoxImage5").AddComponent<Image>();
        game.itemBoxImage6 = new GameObject("ItemBoxImage6").AddComponent<Image>();
        game.itemBoxImage7 = new GameObject("ItemBoxImage7").AddComponent<Image>();

        // Sized from itemNames, so 11 slots, each filled in the loop below.
        game.item = new Item[itemNames.Length];
        for (int i = 0; i < itemNames.Length; i++)
        {
            game.item[i] = AddItem(itemNames[i], Art("Icon/" + itemNames[i]));
        }
        game.blankItem = AddItem("BLANK", null);
        game.leftArrow = AddItem("LeftArrow", Art("Icon/LeftArrow"));
        game.rightArrow = AddItem("RightArrow", Art("Icon/RightArrow"));
        // Twelve empty slots; the loop above does not touch them.
        game.ownItem = new Item[12];

        // A new game: LoadData on chapter 0 keeps these and saves them.
        game.directionName = "1N";
        game.blueDoorLock = game.purpleDoorLock = game.orangeDoorLock = game.drawerLock = true;
    }

    private static Sprite Art(string name)
    {
        // Each call makes a new placeholder named by the path, so two calls give distinct Sprite
        // objects with the same name.
        return Resources.Load<Sprite>(name);
    }

    private static SpriteRenderer AddRenderer(string name)
    {
        return new GameObject(name).AddComponent<SpriteRenderer>();
    }

    /// <summary>
    /// A layer is a Scene component plus a SpriteRenderer with no sprite, so it stays off the
    /// printed screen until a sprite is set.
    /// </summary>
    private static Scene AddLayer(string name)
    {
        Scene layer = new GameObject(name).AddComponent<Scene>();
        layer.gameObject.AddComponent<SpriteRenderer>();
        return layer;
    }

    private static Scene AddAlert()
    {
        // The alert uses an Image rather than a SpriteRenderer; Shown lists it only once its image
        // has a sprite.
        Scene alert = new GameObject("Alert").AddComponent<Scene>();
        alert.gameObject.AddComponent<Image>();
        return alert;
    }

    private static void AddSounds(GameObject owner, params string[] clips)
    {
        foreach (string clip in clips)
        {
            // The clip's name is what AudioSource.Play reports, as "sound " followed by the name.
            owner.AddComponent<AudioSource>().clip = new AudioClip { name = clip };
        }
    }

    private static Button AddButton(string name, Sprite sprite, UnityAction handler)
    {
        GameObject button = new GameObject(name);
        // With a null sprite, Left and Right never appear in Shown but can still be pressed, since
        // Press finds an object by name and active state alone.
        button.AddComponent<Image>().sprite = sprite;
        Button component = button.AddComponent<Button>();
        component.onClick.AddListener(handler);
        return component;
    }

    private static ItemBox AddItemBox(int number, UnityAction handler)
    {
        // The ItemBox sits on the same object as the button, so pressing ItemBox1 runs the handler
        // and that object holds the box sprites.
        ItemBox box = AddButton("ItemBox" + number, null, handler).gameObject.AddComponent<ItemBox>();
        box.normalBox = Art("ItemBox");
        box.selectedBox = Art("ItemBoxSelected");
        return box;
    }

    private static Item AddItem(string name, Sprite small)
    {
        Item item = new GameObject(name).AddComponent<Item>();
        // itemName repeats the object name, so a lookup by either gives the same result.
        item.itemName = name;
        item.itemImageSmall = small;
        return item;
    }
}

// The minigames' part of the scene: the dog minigames (MiniGames/MiniGame_<name>), the cat minigames
// (MiniGameController.PrefabPaths), the room puzzles (RoomPuzzles/RoomPuzzle_<room>), the menus PopUpManager
// opens from Prefabs/UI, the boutique's types, the font material packs, and the bubbles that float in the rooms.
using System;
using System.Collections.Generic;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scene
{
    static partial void MiniGames()
    {
        DogGames();
        CatGames();
        Puzzles();
        Prefab("Prefabs/UI/MoreGames", MoreGamesMenu);
        BoutiqueTypes();
        foreach (string font in new[] { "MainFont", "Japan", "Thai", "Korean", "Chinesse", "Russian" })
        {
            FontMaterialPack pack = new FontMaterialPack { name = "MaterialPack" };
            for (int i = 0; i < pack.Materials.Length; i++) pack.Materials[i] = new Material { name = font + " Material " + i };
            Resources.Register("TmProFonts/" + font + "/MaterialPack", pack);
        }
        // BubblesGame floats its bubbles over the room. A tap on a bubble calls Bubble.Tap, whose "Pop" clip ends
        // in Bubble.Pop (there are no clips here, so it pops at once). The scene holds a copy of its prefab, which
        // has no MiniGameController: only MiniGameController.LoadMiniGame hands a minigame one.
        GameObject bubble = Prefab("MiniGames/Bubble", name =>
        {
            Bubble b = Add<Bubble>(name);
            b.mAnimator = Add<Animator>(name);
            b.clips = new[] { eSoundClips.TAP_POP_RR1_POST, eSoundClips.TAP_POP_RR2_POST };
            Add<Button>(name).onClick.AddListener(b.Tap);
            Add<Button>(name).onClick.AddListener(b.Pop);
        });
        GameObject bubbles = Prefab("MiniGames/BubblesGame", name => Add<BubblesGame>(name).BubblePrefab = bubble.GetComponent<Bubble>());
        Keep(bubbles, "controller");
        bubbles.transform.position = new Vector3(0, -3, 0);
        UnityEngine.Object.Instantiate(bubbles).name = "BubblesGame";
        Helpers();
    }

    // What else the scene held: the developers' debug tools (keys: Shift with I K P for NotificationController, Alt
    // with Space W S for KleptoIAManual, P H F N X Y for KyusTemporalSolution, the arrows for TestingResourceLoad;
    // normal play only uses Escape) and the small helpers of the minigames panel, the safe and the background.
    static void Helpers()
    {
        GetAllItems items = Ui("Canvas/Main/GetAllItems", typeof(CanvasGroup), typeof(GetAllItems)).GetComponent<GetAllItems>();
        items.show = true;
        Btn("Canvas/Main/GetAllItems", items.GetItemsAndCurrency);
        Make("CheatCorner", typeof(CheatingForLansatix), typeof(BoxCollider2D)).transform.position = new Vector3(-2.5f, 4.5f, 0);
        Add<ParticleExample>("ParticleExample").bubbles = Make("ParticleExample/Bubbles", typeof(ParticleSystem));
        Add<FPSDisplay>("FPSDisplay");

        // a cat the developers walk by clicking, with the sprite checks and the jump's sorting order
        GameObject cat = Make("ManualCat", typeof(PolyNavAgent), typeof(KleptoIAManual), typeof(KyusTemporalSolution), typeof(TestingResourceLoad), typeof(CatAnimationSortingOrder));
        Set(cat.GetComponent<KleptoIAManual>(), "AnimatorHolder", Make("ManualCat/AnimatorHolder").transform);
        cat.GetComponent<KleptoIAManual>().animComponents = Array.ConvertAll(new[] { KActions.idle, KActions.walk }, a => new AnimationComponent { action = a, animator = Off(Make("ManualCat/AnimatorHolder/" + a, typeof(Animator))).GetComponent<Animator>() });
        foreach (string part in new[] { "head", "eye", "paws_side", "paws_front", "hat_side", "hat_front", "jumpLeg_UR", "jumpLeg_UL", "paws_front_UR", "paws_front_UL" })
        {
            Add<SpriteRenderer>("ManualCat/AnimatorHolder/" + part);
        }
        TestingResourceLoad skins = cat.GetComponent<TestingResourceLoad>();
        skins.totalSkins = new[] { Color.white, Color.gray };
        skins.eyeSkinColor = new[] { Color.green, Color.red };
        for (int i = 0; i < 2; i++) Resources.Register("AnimationSprites/Cat_00" + i + "/IdleComponent/head", Blank("Cat00" + i + "_head"));
        CatAnimationSortingOrder order = cat.GetComponent<CatAnimationSortingOrder>();
        order.idleTail = Add<Telbevex.SpriteDeformerTools.SpriteDeformerAnimation>("ManualCat/AnimatorHolder/idle/tail");
        order.jumpLeg_UR = Add<SpriteRenderer>("ManualCat/AnimatorHolder/jumpLeg_UR");
        order.jumpLeg_UL = Add<SpriteRenderer>("ManualCat/AnimatorHolder/jumpLeg_UL");
        order.paws_front_UR = Add<SpriteRenderer>("ManualCat/AnimatorHolder/paws_front_UR");
        order.paws_front_UL = Add<SpriteRenderer>("ManualCat/AnimatorHolder/paws_front_UL");

        // the minigames panel's hint, once ever: after a second the tapping hand, its two frames taking turns
        OpenOnce once = Ui("Canvas/Minigames/Hint", typeof(OpenOnce)).GetComponent<OpenOnce>();
        once.playerPrefString = "MinigamesHint";
        TapTapNow tapTap = Off(Ui("Canvas/Minigames/Hint/Tutorial", typeof(TapTapNow))).GetComponent<TapTapNow>();
        once.gameobjectsToShow = new[] { tapTap.gameObject };
        tapTap.timeToStart = 1;
        tapTap.toShow = Off(Ui("Canvas/Minigames/Hint/Tutorial/Hand", typeof(Image), typeof(ToggleImagesInTime)));
        tapTap.toShow.GetComponent<ToggleImagesInTime>().images = Sprites("TapHand", 2);
        TextMeshProUGUI hint = Txt("Canvas/Minigames/Hint/Tutorial/Text"), dots = Txt("Canvas/DogOutside/Dots");
        Add<TextMeshSetter>("Canvas/Minigames/Hint/Tutorial/Text").label = hint;
        Add<threeDots>("Canvas/DogOutside/Dots").txt = dots;
        Ui("Canvas/Main/UpperGroup/MenuButton/Lock", typeof(Image), typeof(HideLock));
        Btn("Canvas/Main/Safe", Add<OpenCanvas>("Canvas/Main/Safe").OpenSafeBox);
        Btn("Canvas/Safe/Close", () => s_popups.Back());
        Add<SubscribeSoundClip>("Canvas/Safe/Close").clip = eSoundClips.Pop_Close;

        // the background, turned on at start: scrolling clouds drawn behind, a passing obsara, a turning sun
        MeshRenderer clouds = Add<MeshRenderer>("Background/Clouds");
        clouds.material = new Material { name = "Clouds" };
        Add<MeshOrder>("Background/Clouds").mRenderer = clouds;
        Add<MeshOrder>("Background/Clouds").SortingOrder = -10;
        Add<MeshMaterialOffset>("Background/Clouds").lMaterial = clouds.material;
        Add<MeshMaterialOffset>("Background/Clouds").MovementVector = new Vector2(0.001f, 0);
        Add<TurnOnAtStart>("Background").objectsToTurnOn = new[] { Off(clouds.gameObject), Off(Make("Background/Obsara", typeof(ObsaraMovesRoom))), Off(Make("Background/Sun", typeof(RotateAllTheTime))) };
    }

    // Catch, Jump, Bubbles and Dig: MinigameManager.minigames names them, SetMinigame loads one into minigameParent.
    static void DogGames()
    {
        DogGame(Prefab("MiniGames/MiniGame_Catch", name =>
        {
            Minigame_Catch game = Add<Minigame_Catch>(name);
            game.dog = At<Image>(name + "/Dog", 0, -5.5f);
            game.catcher = game.dog.transform;
            game.dogSprites = Sprites("CatchDog", 3);
            game.anubis = At<Image>(name + "/Anubis", 0, 3);
            game.minItemTime = 1;
            game.maxItemTime = 2;
            game.shootingPivot = At<Transform>(name + "/ShootingPivot", 0, 3);
            game.finalPositions = new Transform[3];
            for (int i = 0; i < 3; i++) game.finalPositions[i] = At<Transform>(name + "/Lane_" + i, 2 * i - 2, -5.5f);
            game.items = new Minigame_CatchItem[4];
            for (int i = 0; i < game.items.Length; i++)
            {
                game.items[i] = Add<Minigame_CatchItem>(name + "/Item_" + i);
                game.items[i].xCurve = Curve(0, 1);
                game.items[i].yCurve = Curve(0, 1);
            }
        }));
        DogGame(Prefab("MiniGames/MiniGame_Jump", name =>
        {
            Minigame_Jump game = Add<Minigame_Jump>(name);
            game.dog = At<SpriteRenderer>(name + "/Dog", -3, -1.75f);
            game.dogSprites = Sprites("JumpDog", 3);
            game.jumpLength = 0.8f;
            game.jumpCurve = Curve(0, 1, 0);
            game.minObstacleTime = 1.5f;
            game.maxObstacleTime = 3;
            game.obstacles = new Minigame_JumpObstacle[3];
            for (int i = 0; i < 3; i++) game.obstacles[i] = At<Minigame_JumpObstacle>(name + "/Obstacle_" + i, 9, -1.75f);
        }));
        DogGame(Prefab("MiniGames/MiniGame_Bubbles", name =>
        {
            Minigame_Bubbles game = Add<Minigame_Bubbles>(name);
            game.dog = At<Image>(name + "/Dog", 0, -4.8f);
            game.catcher = game.dog.transform;
            game.dogSprites = Sprites("BubblesDog", 4);
            game.minItemTime = 1;
            game.maxItemTime = 2;
            game.topLeft = At<Transform>(name + "/TopLeft", -1, 4);
            game.bottomRight = At<Transform>(name + "/BottomRight", 1, -5);
            game.topLeftForX = At<Transform>(name + "/TopLeftForX", -2.5f, 4);
            game.topRightForX = At<Transform>(name + "/TopRightForX", 2.5f, 4);
            game.items = new Minigame_BubblesItem[4];
            for (int i = 0; i < game.items.Length; i++)
            {
                Minigame_BubblesItem item = game.items[i] = Add<Minigame_BubblesItem>(name + "/Item_" + i);
                item.trashIMG = Add<SpriteRenderer>(name + "/Item_" + i + "/Trash");
                item.trashSprite = Sprites("Trash", 3);
                item.bubble = Add<SpriteRenderer>(name + "/Item_" + i + "/Bubble");
                item.bubbleAnim = Sprites("BubblePop", 3);
                item.yCurve = Curve(0, 1);
            }
        }));
        DogGame(Prefab("MiniGames/MiniGame_Dig", name =>
        {
            Minigame_Dig game = Add<Minigame_Dig>(name);
            for (int i = 0; i < 8; i++)
            {
                Minigame_DigHole hole = At<Minigame_DigHole>(name + "/Hole_" + i, (i % 4 - 1.5f) * 1.5f, i < 4 ? 1 : -1);
                hole.master = game;
                hole.hole = Add<SpriteRenderer>(name + "/Hole_" + i);
                hole.hand = Add<SpriteRenderer>(name + "/Hole_" + i + "/Hand");
                hole.holeOrder = Sprites("Hole", 5);
                hole.handSprites = Sprites("Hand", 2);
                game.allHoles.Add(hole);
            }
        }));
    }

    // The dog minigames sit in the minigames panel of the Canvas (0.0038 world units a pixel) but count in world
    // units (the catch line at y -6..-5, the jump at x -2.6..-2.4): their root scales the panel back to world units.
    static void DogGame(GameObject prefab)
    {
        prefab.transform.localScale = Vector3.one * (1 / 0.0038f);
    }

    // Catcher, Sneik and Fishing: MiniGameController loads them from PrefabPaths; InputManager's taps and swipes play them.
    static void CatGames()
    {
        Keep(Prefab("MiniGames/MiniGame_Catcher", name =>
        {
            MiniGame_Catcher game = Add<MiniGame_Catcher>(name);
            game.type = MiniGameController.eMiniGameType.catcher;
            game.Nodes = new Transform[3];
            for (int i = 0; i < 3; i++) game.Nodes[i] = At<Transform>(name + "/Node_" + i, 1.2f * (i - 1), 2.5f);
            MiniGame_CatcherPlayer player = game.Player = At<MiniGame_CatcherPlayer>(name + "/Player", 0, -1.5f);
            Make(name + "/Player", typeof(BoxCollider2D), typeof(Rigidbody2D));
            player.spRenderer = Add<SpriteRenderer>(name + "/Player");
            player.Nodes = game.Nodes;
            player.idleAnimation = Sprites("CatcherIdle", 2);
            player.SpeedCurve = Curve(0, 1);
            player.speed = 4;
            Make(name + "/Player/fish").SetActive(false);
            Make(name + "/Player/coin").SetActive(false);
            for (int i = 0; i < 5; i++) game.Fishes.Add(Reward(name + "/Fishes/" + i, "FishReward"));
            for (int i = 0; i < 2; i++) game.Coins.Add(Reward(name + "/Coins/" + i, "CoinReward"));
        }), "controller");
        Keep(Prefab("MiniGames/MiniGame_Sneik", name =>
        {
            Minigame_Sneik game = Add<Minigame_Sneik>(name);
            game.type = MiniGameController.eMiniGameType.sneik;
            Minigame_SneikPlayer player = game.Player = Add<Minigame_SneikPlayer>(name + "/Player");
            Make(name + "/Player", typeof(BoxCollider2D));
            player.rBody = Add<Rigidbody2D>(name + "/Player");
            player.cats = new[] { Add<BFDKitty>(name + "/Player/Cat") };
            player.MinX = -1.5f;
            player.MaxX = 1.5f;
            player.MinY = -1.2f;
            player.MaxY = 1.2f;
            for (int i = 0; i < 5; i++) game.Fishes.Add(Reward(name + "/Fishes/" + i, "FishReward"));
            for (int i = 0; i < 2; i++) game.Coins.Add(Reward(name + "/Coins/" + i, "CoinReward"));
        }), "controller");
        Keep(Prefab("MiniGames/MiniGame_Fishing", name =>
        {
            Minigame_FishBurger game = Add<Minigame_FishBurger>(name);
            game.type = MiniGameController.eMiniGameType.fishing;
            Minigame_FishBurgerPlayer player = game.Player = Add<Minigame_FishBurgerPlayer>(name + "/Player");
            player.CatRenderer = At<SpriteRenderer>(name + "/Player/Cat", -1, 0);
            player.Rod = At<Transform>(name + "/Player/Rod", -0.5f, 0.5f);
            player.EndStick = At<Transform>(name + "/Player/Rod/EndStick", 0.5f, 1.5f);
            player.Bobber = At<Transform>(name + "/Player/Bobber", 0.5f, -1.5f);
            player.StringRod = Add<LineRenderer>(name + "/Player/StringRod");
            game.Alert = Make(name + "/Alert");
            game.Alert.SetActive(false);
        }), "controller");
    }

    static Minigame_CatcherReward Reward(string parent, string name)
    {
        Minigame_CatcherReward reward = Add<Minigame_CatcherReward>(parent + "/" + name);
        reward.spriteRenderer = Add<SpriteRenderer>(parent + "/" + name);
        reward.spriteRenderer.sprite = Blank(name);
        Make(parent + "/" + name, typeof(BoxCollider2D));
        reward.fishSpeed = new[] { Curve(0, 1) };
        reward.gameObject.SetActive(false);
        return reward;
    }

    // RoomPuzzleUI loads RoomPuzzles/RoomPuzzle_<room>: the backyard's garden, the kitchen's board, the garage's
    // arrows (Action), the disco's pot (Lobby).
    static void Puzzles()
    {
        Keep(Prefab("RoomPuzzles/RoomPuzzle_0", name =>
        {
            RoomPuzzle_Garden puzzle = Add<RoomPuzzle_Garden>(name);
            puzzle.Colors = new[] { Color.red, new Color(1, 1, 0, 1), new Color(0, 0, 1, 1), Color.green, Color.magenta };
            puzzle.buttons = new Button[puzzle.Colors.Length];
            for (int i = 0; i < puzzle.buttons.Length; i++) puzzle.buttons[i] = Key(name + "/Flower_" + i, puzzle, "EnterInput", i);
            puzzle.Pearls = Pearls(name);
            puzzle.ResetColor = puzzle.IdleColor = Color.white;
            puzzle.CorrectColors = Color.green;
        }), "PuzzleUI");
        PuzzleBoardNode empty = null;
        Keep(Prefab("RoomPuzzles/RoomPuzzle_1", name =>
        {
            RoomPuzzle_Kitchen puzzle = Add<RoomPuzzle_Kitchen>(name);
            puzzle.Nodes = new PuzzleBoardNode[9];
            for (int i = 0; i < 9; i++) puzzle.Nodes[i] = At<PuzzleBoardNode>(name + "/Node_" + i, 1.2f * (i % 3 - 1), 1.2f * (1 - i / 3));
            // the solved board is 6 7 4 / 2 _ 5 / 1 0 3; two moves away from it: tap chip 6, then chip 7
            int[] start = { -1, 6, 4, 2, 7, 5, 1, 0, 3 };
            for (int i = 0; i < 9; i++)
            {
                List<PuzzleBoardNode> near = new List<PuzzleBoardNode>();
                foreach (int j in new[] { i - 3, i - 1, i + 1, i + 3 })
                {
                    if (j >= 0 && j < 9 && (j / 3 == i / 3 || j % 3 == i % 3)) near.Add(puzzle.Nodes[j]);
                }
                puzzle.Nodes[i].Nodes = near.ToArray();
                if (start[i] < 0) continue;
                Chip chip = At<Chip>(name + "/Node_" + i + "/Chip_" + start[i], 1.2f * (i % 3 - 1), 1.2f * (1 - i / 3));
                Make(name + "/Node_" + i + "/Chip_" + start[i], typeof(AnimatedButton), typeof(Image));
                chip.id = start[i];
                chip.Node = puzzle.Nodes[i];
                puzzle.Nodes[i].TheChip = chip;
            }
            empty = puzzle.Nodes[0];
            empty.TheChip = Add<Chip>(name + "/Spare");
            empty.TheChip.Node = empty;
        }), "PuzzleUI");
        Keep(empty.gameObject, "TheChip");
        Keep(Prefab("RoomPuzzles/RoomPuzzle_2", name =>
        {
            RoomPuzzle_Action puzzle = Add<RoomPuzzle_Action>(name);
            for (int i = 0; i < 4; i++) Key(name + "/Arrow_" + i, puzzle, "EnterInput", i);
            puzzle.Pearls = Pearls(name);
            puzzle.ResetColor = puzzle.IdleColor = Color.white;
            puzzle.CorrectColors = Color.green;
        }), "PuzzleUI");
        Keep(Prefab("RoomPuzzles/RoomPuzzle_3", name =>
        {
            RoomPuzzle_Lobby puzzle = Add<RoomPuzzle_Lobby>(name);
            puzzle.potTween = Add<ScaleTweener>(name + "/Pot");
            puzzle.potTween.OriginalScale = Vector3.one;
            foreach (string tween in new[] { "tweener", "closeTween" })
            {
                Set(puzzle.potTween, tween, new CurveTweener { Curve = Curve(0, 0.2f, 0) });
            }
            Set(puzzle, "Pot", puzzle.potTween.transform);
            puzzle.buttons = new Button[7];
            Transform[] ingredients = new Transform[7];
            for (int i = 0; i < 7; i++)
            {
                puzzle.buttons[i] = Key(name + "/Ingredient_" + i, puzzle, "EnterInput", i);
                ingredients[i] = puzzle.buttons[i].transform;
                ingredients[i].position = new Vector3(i - 3, 2, 0);
            }
            Set(puzzle, "Ingredients", ingredients);
            puzzle.Sprites = Sprites("Ingredient", 7);
            puzzle.Pearls = Pearls(name);
            puzzle.ResetColor = puzzle.IdleColor = Color.white;
            puzzle.CorrectColors = Color.green;
        }), "PuzzleUI");
    }

    // Fill gives an empty reference an object of its own; these stay empty, as the inspector left them. What Fill
    // made for them is put away in an asset of its own, out of the prefab and the scene.
    static GameObject s_unused;

    static void Keep(GameObject prefab, string field)
    {
        Component owner = Array.Find(prefab.GetComponents<Component>(), c => c.GetType().GetField(field) != null);
        FieldInfo info = owner.GetType().GetField(field);
        if (s_unused == null)
        {
            s_unused = new GameObject("Unused");
            Resources.Register("Scene/Unused", s_unused);
        }
        ((Component)info.GetValue(owner)).transform.SetParent(s_unused.transform, false);
        info.SetValue(owner, null);
    }

    static Image[] Pearls(string name)
    {
        Image[] pearls = new Image[6];
        for (int i = 0; i < pearls.Length; i++) pearls[i] = At<Image>(name + "/Pearls/Pearl_" + i, i - 2.5f, -2);
        return pearls;
    }

    // a button whose inspector call passes an int to a method of the puzzle, the menu or the cat
    static Button Key(string path, MonoBehaviour target, string method, int argument)
    {
        ButtonCall call = Add<ButtonCall>(path);
        call.target = target;
        call.method = method;
        call.argument = argument;
        Button button = Add<Button>(path);
        button.onClick.AddListener(call.Invoke);
        return button;
    }

    // MoreGames: the menu PopUpManager.CreateResourcesMenu("MoreGames") instantiates; Back destroys it again.
    static void MoreGamesMenu(string name)
    {
        MoreGames menu = Add<MoreGames>(name);
        menu.games = new GameObject[3];
        menu.lights = new Image[3];
        for (int i = 0; i < 3; i++)
        {
            menu.games[i] = Make(name + "/Game_" + i);
            string game = "Game_" + i;
            Add<Button>(name + "/" + game).onClick.AddListener(() => menu.TapInGame(game));
            menu.lights[i] = Add<Image>(name + "/Lights/Light_" + i);
        }
        menu.lightOn = Blank("LightOn");
        menu.lightOff = Blank("LightOff");
        Add<Button>(name + "/Back").onClick.AddListener(menu.Back);
        Key(name + "/Next", menu, "ChangeGame", 1);
        Key(name + "/Previous", menu, "ChangeGame", -1);
    }

    // BoutiqueManager's Hats, Masks, Necks and Shoes: 14 wearables each (two pages of 12), even ones for coins,
    // odd ones for gems, the last two new; each with its sprite under Boutique/<type>/<id> (shirts: side and paws).
    static void BoutiqueTypes()
    {
        string[] names = { "Hats", "Masks", "Necks", "Shoes" };
        for (int t = 0; t < names.Length; t++)
        {
            BoutiqueType type = new BoutiqueType { name = names[t] };
            for (int i = 0; i < 14; i++)
            {
                BoutiqueSObject wear = new BoutiqueSObject { name = names[t] + "_" + i, id = i, type = (eBoutiqueTypes)t, isNew = i >= 12 };
                wear.currency = i % 2 == 0 ? eCurrencyType.coin : eCurrencyType.gem;
                wear.price = i % 2 == 0 ? 100 + 25 * i : 5 + i;
                type.Clothes.Add(wear);
                string folder = "Boutique/" + wear.type + "/" + i.ToString("D3") + "/";
                foreach (string part in wear.type == eBoutiqueTypes.Shirt ? new[] { "side", "paws" } : new[] { "front" })
                {
                    Resources.Register(folder + part, Blank(wear.type + "_" + i.ToString("D3") + "_" + part));
                }
            }
            Resources.Register("Boutique/Scriptable/Types/" + names[t], type);
        }
    }

    // the object at PATH with a component T, placed at (X, Y)
    static T At<T>(string path, float x, float y) where T : Component
    {
        GameObject go = Make(path, typeof(T));
        go.transform.position = new Vector3(x, y, 0);
        return (T)go.GetComponent(typeof(T));
    }

    static Sprite[] Sprites(string name, int count)
    {
        Sprite[] sprites = new Sprite[count];
        for (int i = 0; i < count; i++) sprites[i] = Blank(name + "_" + i);
        return sprites;
    }

    static Sprite Blank(string name)
    {
        Sprite sprite = (Sprite)Activator.CreateInstance(typeof(Sprite), true);
        sprite.name = name;
        return sprite;
    }

    // a curve through these values at even steps from 0 to 1
    static AnimationCurve Curve(params float[] values)
    {
        Keyframe[] keys = new Keyframe[values.Length];
        for (int i = 0; i < values.Length; i++)
        {
            float slope = values.Length == 2 ? values[1] - values[0] : 0;
            keys[i] = new Keyframe(i / (float)(values.Length - 1), values[i], slope, slope);
        }
        return new AnimationCurve(keys);
    }

    // a private inspector field
    static void Set(object target, string field, object value)
    {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }
}

// A button's call as the inspector wires it: a method of TARGET taking one int. The copy of a prefab calls its own copy.
public class ButtonCall : MonoBehaviour
{
    public MonoBehaviour target;
    public string method;
    public int argument;

    public void Invoke()
    {
        target.GetType().GetMethod(method, new[] { typeof(int) }).Invoke(target, BindingFlags.DoNotWrapExceptions, null, new object[] { argument }, null);
    }
}

// A clip's animation events as the inspector wires them: the clip plays from its start as its object is enabled, and
// (there are no clips here) its events call these methods of TARGET at once, in order, in its first Update.
public class ClipEvents : MonoBehaviour
{
    public MonoBehaviour target;
    public string[] events;
    bool playing;

    void OnEnable()
    {
        playing = true;
    }

    void Update()
    {
        if (!playing) return;
        playing = false;
        foreach (string e in events) target.GetType().GetMethod(e).Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
    }
}

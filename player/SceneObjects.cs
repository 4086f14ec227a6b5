// The main scene: GameInitializer, the camera, the managers, the dog and the Canvas with its windows and popups,
// with what Fill can't guess: which object a field means, the arrays the code indexes, the values the jobs need,
// what starts hidden, and the buttons' calls. UI sits on a camera-drawn canvas at the world origin.
using System;
using System.Collections.Generic;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static partial class Scene
{
    /// <summary>
    /// Set by Canvas() when it adds the PopUpManager on Canvas/PopUps. Lambdas across the builders
    /// read it at tap time, but Windows() and Popups() also read it while building (rooms.popMngr,
    /// s_popups.roomUI, pm). So Canvas() must run before them.
    /// </summary>
    static PopUpManager s_popups;

    static partial void Objects()
    {
        // SceneSetup carries the UnsetReferences component whose Awake empties the fields
        // registered through Unset.
        GameObject setup = Make("SceneSetup", typeof(UnsetReferences));
        // Remove followed by Insert moves the object rather than listing it twice, whether or not
        // Make already put it in s_roots; SceneSetup ends up at index 0.
        s_roots.Remove(setup);
        s_roots.Insert(0, setup);
        // Fields is static, so it is emptied before the builders below register their Unset
        // entries; entries left from an earlier build would otherwise point at old owners.
        UnsetReferences.Fields.Clear();

        // GameInitializer wakes first, as the script execution order sets it: its Awake clears an unfinished tutorial's save before the others read it
        GameObject init = Add<GameInitializer>("GameInitializer").gameObject;
        // Same Remove/Insert move as SceneSetup; GameInitializer ends at index 1, right behind
        // SceneSetup.
        s_roots.Remove(init);
        s_roots.Insert(1, init);
        // The order matters. Windows() fills cm.CatLog, cm.ItemsLog, cm.RoomSelector, cm.CatInfo
        // and cm.Store, which Popups() reads while building. Canvas() sets s_popups, which
        // Windows() and Popups() dereference. World() may name Canvas paths early because Ui
        // creates any object a path needs.
        World();
        Canvas();
        Hud();
        DogUi();
        Windows();
        Popups();
    }

    // the camera, the managers and the dog
    static void World()
    {
        // The AudioListener is put on the camera object so SoundManager.output can point at it
        // further down.
        GameObject cam = Make("Main Camera", typeof(Camera), typeof(AudioListener), typeof(CameraFocus));
        cam.tag = "MainCamera";
        // z of -10 puts the camera in front of the canvas, which the file's header places at the
        // world origin.
        cam.transform.position = new Vector3(0, 0, -10);
        CameraDrag drag = Add<CameraDrag>("CameraDrag");
        // The drag collider sits on the same CameraDrag object.
        drag.mCollider = Add<BoxCollider2D>("CameraDrag");
        drag.MainCanvasGroup = Add<CanvasGroup>("Canvas/Main");
        // The new-room tutorial starts hidden; CameraDrag holds it, and pm.popUps lists it too, so
        // Back can close it.
        drag.newRoomTutorial = Off(Ui("Canvas/NewRoomTutorial"));
        CameraFocus focus = cam.GetComponent<CameraFocus>();
        focus.ScreenArea = Ui("Canvas").GetComponent<RectTransform>();
        focus.FocusArea = Ui("Canvas/FocusArea").GetComponent<RectTransform>();
        // One Camera component is shared by CameraFocus and CameraDrag through a chained
        // assignment.
        focus.mCamera = drag.mCamera = cam.GetComponent<Camera>();

        // Each listed type gets one object under Managers named after the type. Later
        // Add<T>("Managers/" + name) calls reach that same object, so this loop has to run before
        // the manager fields below are filled.
        foreach (Type t in new[] { typeof(SoundManager), typeof(TimerManager), typeof(NotificationController), typeof(HyperAds), typeof(HyperKiipManager),
            typeof(FacebookTracking), typeof(CloudSaveManager), typeof(TapResearchManager), typeof(ScreenTaker), typeof(FlashEffect), typeof(TutorialCheck),
            typeof(SceneCatController), typeof(AnimalEventController), typeof(AnimalEventUI), typeof(GemDogManager), typeof(BFDManager),
            typeof(ParticleManager), typeof(GameEmmiterController), typeof(KleptoNodeManager), typeof(CatSlotsActions), typeof(MiniGameController), typeof(CatInteraction) })
        {
            Make("Managers/" + t.Name, t);
        }
        SoundManager sound = Add<SoundManager>("Managers/SoundManager");
        // The list has one slot per eSoundClips value, so an index taken from any member is in
        // range. Every slot starts null.
        sound.Clips = new List<AudioClip>(new AudioClip[Enum.GetValues(typeof(eSoundClips)).Length]);
        sound.IntroSource = Add<AudioSource>("Managers/SoundManager/IntroSource");
        sound.MusicSource = Add<AudioSource>("Managers/SoundManager/MusicSource");
        sound.output = cam.GetComponent<AudioListener>();
        // Clip builds a named clip from the enum member and a length in seconds: 8 for the intro,
        // 60 for the main loop, 30 for the cabin ambience.
        sound.IntroMusicClip = Clip(eSoundClips.KleptoCats_2_Itro, 8f);
        sound.MainLoopClip = Clip(eSoundClips.KleptoCats_2_Loop, 60f);
        sound.ShedMusicClip = Clip(eSoundClips.Cabin_Ambience, 30f);

        ParticleManager particles = Add<ParticleManager>("Managers/ParticleManager");
        // Three particle sprites (coin, gem, fish) but only two fly targets, the Coins and Gems
        // entries of the currency group.
        particles.ParticleSprites = new[] { Blank("Coin"), Blank("Gem"), Blank("Fish") };
        particles.ParticleTargets = new[] { Ui("Canvas/Main/CurrencyGroup/Coins").transform, Ui("Canvas/Main/CurrencyGroup/Gems").transform };
        GameEmmiterController emitters = Add<GameEmmiterController>("Managers/GameEmmiterController");
        // One ParticleSystem per eEmitterType value, in the ascending value order Enum.GetValues
        // returns, each on a child named after its member. For example, a member named Hearts
        // would be at Managers/GameEmmiterController/Hearts.
        emitters.emitters = Array.ConvertAll((eEmitterType[])Enum.GetValues(typeof(eEmitterType)), e => Add<ParticleSystem>("Managers/GameEmmiterController/" + e));
        // Both lines reach the one SceneCatController at this path: the first sets the cat prefab,
        // the second the SceneCats root that holds spawned cats.
        Add<SceneCatController>("Managers/SceneCatController").CatPrefab = KittyPrefab;
        Add<SceneCatController>("Managers/SceneCatController").SceneCatsNodes = Make("SceneCats").transform;
        // LoadedPrefab and SpawnedEvent are registered for UnsetReferences, which nulls them and
        // destroys whatever Fill made for them.
        Unset(Add<AnimalEventController>("Managers/AnimalEventController"), "LoadedPrefab", "SpawnedEvent");
        // The offerwall-success panel starts hidden; its Ok button (next line) calls the same
        // HyperAds object's GiveGemsReward.
        Add<HyperAds>("Managers/HyperAds").offerwallSucces = Off(Ui("Canvas/OfferwallSuccess")).transform;
        Btn("Canvas/OfferwallSuccess/Ok", Add<HyperAds>("Managers/HyperAds").GiveGemsReward);
        // FlashEffect drives the Flash CanvasGroup; the object is then hidden until the effect
        // runs.
        Add<FlashEffect>("Managers/FlashEffect").Flash = Add<CanvasGroup>("Canvas/Flash");
        Off(Ui("Canvas/Flash"));

        GemDogManager gemDog = Add<GemDogManager>("Managers/GemDogManager");
        // The GemDog world object gets a BoxCollider2D and starts hidden.
        gemDog.GemDog = Off(Make("AnimalEvents/GemDog", typeof(GemDog), typeof(BoxCollider2D)));
        // The same notification object ends up on both the GemDog component and the manager (next
        // line), and its OnTap is wired to the button on the same path.
        gemDog.GemDog.GetComponent<GemDog>().GemDogNotification = Off(Ui("Canvas/Main/NotificationsArea/GemDog", typeof(GemDogNotification)));
        gemDog.Notification = gemDog.GemDog.GetComponent<GemDog>().GemDogNotification.GetComponent<GemDogNotification>();
        Btn("Canvas/Main/NotificationsArea/GemDog", gemDog.Notification.OnTap);

        // the dog: its body in the room, its happiness and trip timer; the menus live on the Canvas (DogUi)
        Doggo dog = Add<Doggo>("Dog");
        // Make on the path Add<Doggo> just used puts the collider, trip timer and happiness
        // components on that same Dog object; DogUi() later reaches them again through Add.
        Make("Dog", typeof(BoxCollider2D), typeof(DoggoTimmer), typeof(DogHappyness));
        dog.dogUI = Make("Dog/Body").transform;
        // The seven body parts are added in this fixed order, so catRenderers[0] is body and
        // catRenderers[6] is Mouth. DogPreview adds them in the same order for every window dog.
        foreach (string part in new[] { "body", "head", "ear", "paw", "tail", "Eye", "Mouth" }) dog.catRenderers.Add(Add<SpriteRenderer>("Dog/Body/" + part));
        // Each clothing slot gets a one-element list, built by Renderers, holding the
        // SpriteRenderer at its path.
        dog.bHat = Renderers("Dog/Body/Hat");
        dog.bMask = Renderers("Dog/Body/Mask");
        dog.bNeck = Renderers("Dog/Body/Neck");
        dog.bShirt = Renderers("Dog/Body/Shirt");
        dog.bSleeve = Renderers("Dog/Body/Sleeve");
        // Two animators: the body's for its poses, the Dog root's for its transitions.
        dog.dogAnimator = Add<Animator>("Dog/Body");
        dog.dogTransitions = Add<Animator>("Dog");
        dog.coinPosition = Make("Dog/Coin").transform;
        dog.itemRenderer = Add<Image>("Dog/Item");
        // The stolen item's image starts hidden.
        Off(dog.itemRenderer.gameObject);
        // The item caption window starts hidden; it holds the description text and the two share
        // buttons.
        dog.itemTextGO = Off(Ui("Canvas/ItemText"));
        dog.descriptionLabel = Txt("Canvas/ItemText/Description");
        // The two share buttons carry different reward kinds: Item for a new item, Gold for a
        // repeated one.
        dog.itemShareBtn = Share("Canvas/ItemText/Share", eTheftTypes.Item).gameObject;
        dog.repeatedItemShareBtn = Share("Canvas/ItemText/ShareRepeated", eTheftTypes.Gold).gameObject;
        // ShareTimer lives on the Share button itself, with a fill image and three coin markers,
        // Coin_0 to Coin_2.
        ShareTimer shareTimer = Add<ShareTimer>("Canvas/ItemText/Share");
        shareTimer.timerFill = Add<Image>("Canvas/ItemText/Share/Timer");
        shareTimer.coins = new[] { Ui("Canvas/ItemText/Share/Coin_0"), Ui("Canvas/ItemText/Share/Coin_1"), Ui("Canvas/ItemText/Share/Coin_2") };
        // Make reaches the GemDog object built hidden above and places it at (3, -3, 0) in the
        // room.
        Make("AnimalEvents/GemDog").transform.position = new Vector3(3, -3, 0);
        GoldenCat golden = Add<GoldenCat>("GoldenCat");
        // The golden cat starts hidden; its Button listener (next line) calls GiveReward.
        golden.SceneCatObject = Off(Make("GoldenCat/Cat", typeof(SpriteRenderer), typeof(BoxCollider2D), typeof(Button)));
        golden.SceneCatObject.GetComponent<Button>().onClick.AddListener(golden.GiveReward);
        // WorldHand is built hidden here; Canvas() later hands its transform to CanvasManager.
        Off(Make("WorldHand"));
    }

    // the Canvas: the main group with the upper (menu) and currency groups, the deals, the chat, the cat menus
    static void Canvas()
    {
        // Everything under Canvas is reached by path, so this object is the root the later Ui
        // calls hang their children on.
        GameObject canvas = Ui("Canvas", typeof(CanvasManager));
        // 1920 canvas pixels span the camera's 7.3 units, so the album pages' loops (at 5.55 and 8.9 units) hold still
        canvas.transform.localScale = Vector3.one * 0.0038f;
        CanvasManager cm = canvas.GetComponent<CanvasManager>();
        cm.mainGroup = Add<CanvasGroup>("Canvas/Main");
        cm.UpperGroup = Add<CanvasGroup>("Canvas/Main/UpperGroup");
        cm.CurrencyGroup = Add<CanvasGroup>("Canvas/Main/CurrencyGroup");
        cm.Hand = Off(Ui("Canvas/Hand")).transform;
        cm.FadeScreen = Add<CanvasGroup>("Canvas/FadeScreen");
        // FadeScreen starts fully transparent and inactive, so it neither shows nor blocks input
        // until something turns it on.
        cm.FadeScreen.alpha = 0;
        Off(cm.FadeScreen.gameObject);
        cm.WorldHand = Make("WorldHand").transform;
        // The notification column starts hidden and is the only entry in notificationGroups.
        cm.NotificationsArea = Off(Ui("Canvas/Main/NotificationsArea", typeof(VerticalLayoutGroup)));
        cm.notificationGroups = new[] { cm.NotificationsArea.GetComponent<VerticalLayoutGroup>() };
        // Deal builds a button under NotificationsArea wired to the given call and returns its
        // DealNotification. Two of the deals open the store through CanvasManager.
        cm.ultimateDeal = Deal("UltimateDeal", () => cm.EnableStore());
        // The lambda reads cm.specialDealPopUp when tapped, not now; Windows() sets that field
        // later, so it is filled by the time a player can tap.
        cm.roomDeal = Deal("RoomDeal", () => s_popups.OpenPopUp(cm.specialDealPopUp));
        cm.newDeals = Deal("NewDeals", () => cm.EnableStore());
        cm.moreGames = Deal("MoreGames", () => s_popups.CreateResourcesMenu("MoreGames"));
        cm.alertRoom = Off(Ui("Canvas/Main/UpperGroup/Menu/Rooms/Alert"));
        cm.alertAlbum = Off(Ui("Canvas/Main/UpperGroup/Menu/Album/Alert"));
        // Seven album alert badges, Alert_0 to Alert_6, all hidden at start.
        cm.albumAlerts = new GameObject[7];
        for (int i = 0; i < cm.albumAlerts.Length; i++) cm.albumAlerts[i] = Off(Ui("Canvas/Main/UpperGroup/Menu/Album/Alerts/Alert_" + i));
        Btn("Canvas/Main/CurrencyGroup/Plus", () => cm.EnableStore());

        // This PopUpManager is kept in s_popups for all the close buttons and for the later
        // builders.
        PopUpManager pm = s_popups = Add<PopUpManager>("Canvas/PopUps");
        // Two invisible raycast graphics: one behind the popups and one on TopBlocker. They catch
        // input without drawing anything.
        pm.backRaycaster = Add<NonDrawingGraphic>("Canvas/PopUps");
        pm.topBlockRaycaster = Add<NonDrawingGraphic>("Canvas/TopBlocker");
        pm.mainCanvas = cm.mainGroup;
        // The field name is kept as the class spells it; UnsetReferences nulls it.
        Unset(pm, "isntantiatedGO");

        ChatUI chat = Add<ChatUI>("Canvas/Chat");
        // Two chat bubbles, Main and Upper, built by Chat. They share three hidden pointer arrows
        // and one hidden raycast blocker.
        chat.chats = new[] { Chat("Canvas/Chat/Main"), Chat("Canvas/Chat/Upper") };
        chat.arrows = new[] { Off(Ui("Canvas/Chat/Arrows/Top")), Off(Ui("Canvas/Chat/Arrows/BottomRight")), Off(Ui("Canvas/Chat/Arrows/BottomLeft")) };

        // The interaction UI is stored on CanvasManager and also set into CatInteraction's
        // catInteractionUI by name (below).
        CatInteractionUI interaction = cm.catInteraction = Add<CatInteractionUI>("Canvas/CatInteraction");
        interaction.InteractionWindow = Off(Ui("Canvas/CatInteraction/InteractionWindow")).transform;
        Btn("Canvas/CatInteraction/InteractionWindow/Close", interaction.DisableUI);
        interaction.catFeedInteraction = Add<CatFeedInteraction>("Canvas/CatInteraction/Feed");
        interaction.catFeedInteraction.FishObject = Add<Image>("Canvas/CatInteraction/Feed/Fish");
        // Four fish sprites, numbered by Sprites, for the feeding animation.
        interaction.catFeedInteraction.Fishes = Sprites("Fish", 4);
        // Each of the three interaction panels is hidden right after its fields are set; the hands
        // and fish are found through the shared layer mask below.
        Off(interaction.catFeedInteraction.gameObject);
        interaction.catPetInteraction = Add<CatPetinteraction>("Canvas/CatInteraction/Pet");
        interaction.catPetInteraction.PettingHand = Ui("Canvas/CatInteraction/Pet/Hand");
        Off(interaction.catPetInteraction.gameObject);
        interaction.catWashInteraction = Add<CatWashInteraction>("Canvas/CatInteraction/Wash");
        interaction.catWashInteraction.WashHand = Ui("Canvas/CatInteraction/Wash/Hand");
        Off(interaction.catWashInteraction.gameObject);
        // the cats' layer (8): the fish and hands find the cat's collider
        interaction.catFeedInteraction.CatMask = interaction.catPetInteraction.CatMask = interaction.catWashInteraction.CatMask = 1 << 8;
        // Set writes the field by name, so the manager can hold the UI whether or not the field is
        // public.
        Set(Add<CatInteraction>("Managers/CatInteraction"), "catInteractionUI", interaction);

        SceneNameManager names = Add<SceneNameManager>("Canvas/SceneName");
        // The scene-name tag carries a CanvasGroup for fading, with up and down arrows; tapping
        // the tag calls OpenDogary.
        names.sceneNameUI = Ui("Canvas/SceneName/Tag", typeof(CanvasGroup));
        names.sceneNameTxt = Txt("Canvas/SceneName/Tag/Name");
        names.sceneNameArrowDown = Ui("Canvas/SceneName/Tag/ArrowDown");
        names.sceneNameArrowUp = Ui("Canvas/SceneName/Tag/ArrowUp");
        Btn("Canvas/SceneName/Tag", names.OpenDogary);

        TimerManager timers = Add<TimerManager>("Managers/TimerManager");
        timers.ScrollingSprites = Sprites("Scrolling", 3);
        // Three timer slots, Slot_0 to Slot_2, each set up by the loop below and stored at the
        // index equal to its ID.
        timers.timerSlots = new UISlot[3];
        HyperAds ads = Add<HyperAds>("Managers/HyperAds");
        for (int i = 0; i < 3; i++)
        {
            string slot = "Canvas/Main/Slots/Slot_" + i;
            // The chained assignment puts the UISlot into timerSlots[i] and keeps it in s for the
            // wiring below.
            UISlot s = timers.timerSlots[i] = Add<UISlot>(slot);
            Set(s, "ID", i);
            Set(s, "TimerLabel", Txt(slot + "/Timer"));
            Set(s, "PortraitImage", Add<Image>(slot + "/Portrait"));
            Set(s, "Alert", Off(Ui(slot + "/Alert")));
            // The ad-bell button starts hidden. Its lambda captures s, which is declared inside
            // the loop, so each slot's button calls back its own BellCalledByAd after the rewarded
            // video.
            s.ADBellUI = Off(Btn(slot + "/ADBell", () => ads.ShowRewardedVideo(e_TypeOfReward.getCatBack, s.BellCalledByAd)).gameObject);
            // Ui adds the image and the swapper to the CatPreview object, and the swapper is set
            // into the private field by name.
            Set(s, "CatPreview", Ui(slot + "/CatPreview", typeof(Image), typeof(ImageSwaper)).GetComponent<ImageSwaper>());
            Set(s, "BgScroll", Ui(slot + "/Background", typeof(RawImage), typeof(RawImageScroller)).GetComponent<RawImageScroller>());
            // The scroller's source is the RawImage added on the same Background object one line
            // above.
            Add<RawImageScroller>(slot + "/Background").source = Add<RawImage>(slot + "/Background");
            Set(s, "BellObject", Ui(slot + "/Bell", typeof(BellUI)).GetComponent<BellUI>());
            // The bell's price label is a text child of the bell; the bell button (below) calls
            // BellCall, and tapping the slot itself calls TryOpenSocket.
            Add<BellUI>(slot + "/Bell").PriceLabel = Txt(slot + "/Bell/Price");
            s.catAnimation = Add<BFDKitty>(slot + "/Cat");
            Btn(slot, s.TryOpenSocket);
            Btn(slot + "/Bell", s.BellCall);
        }
    }

    // the upper group's menu (MainMenu), settings and language
    static void Hud()
    {
        MainMenu menu = Add<MainMenu>("Canvas/Main/UpperGroup/Menu");
        // ids and buttons are parallel: entry i of ids localizes the label of button i. Both hold
        // five entries.
        string[] ids = { "UI_Album_Catalog", "UI_Album_Inventory", "UI_Album_Shop", "UI_Rooms_Go", "UI_Album_NewCat" };
        string[] buttons = { "Album", "Items", "Shop", "Rooms", "NewCat" };
        for (int i = 0; i < buttons.Length; i++)
        {
            // The copy gives each closure its own index. Without it, every button would capture
            // the shared loop variable and call TriggerMenu(5) once the loop ends.
            int call = i;
            Btn("Canvas/Main/UpperGroup/Menu/" + buttons[i], () => menu.TriggerMenu(call));
            Loc("Canvas/Main/UpperGroup/Menu/" + buttons[i] + "/Label", ids[i]);
        }
        // The shop badge starts hidden; Windows() hands the same object to StoreUI as
        // specialDealNotification.
        Txt("Canvas/Main/UpperGroup/Menu/Shop/Badge").gameObject.SetActive(false);
        // Both windows are built hidden. Their buttons call CloseAllAndOpen, so any open popup is
        // closed before either one shows.
        GameObject boutique = Popup("Canvas/Boutique"), settings = Popup("Canvas/Settings");
        Btn("Canvas/Main/UpperGroup/Menu/Boutique", () => s_popups.CloseAllAndOpen(boutique));
        Loc("Canvas/Main/UpperGroup/Menu/Boutique/Label", "UI_Boutique");
        Btn("Canvas/Main/UpperGroup/Menu/Settings", () => s_popups.CloseAllAndOpen(settings));
        Loc("Canvas/Main/UpperGroup/Menu/Settings/Label", "UI_Album_Settings");
        // Built with a null call, so Btn adds no listener: these two buttons do nothing on tap
        // unless a listener is added later.
        menu.facebookGo = Btn("Canvas/Main/UpperGroup/Menu/Facebook", null).gameObject;
        menu.twitterGo = Btn("Canvas/Main/UpperGroup/Menu/Twitter", null).gameObject;
        menu.moreGamesGo = Btn("Canvas/Main/UpperGroup/Menu/MoreGames", () => s_popups.CreateResourcesMenu("MoreGames")).gameObject;

        // Settings: the language flags and buttons, sound and music
        Loc("Canvas/Settings/Title", "UI_Album_Settings");
        // The Image is added before SetLanguageFlag so the flag component finds an image on its
        // object.
        Add<Image>("Canvas/Settings/Flag");
        SetLanguageFlag flag = Add<SetLanguageFlag>("Canvas/Settings/Flag");
        flag.englishFlag = Blank("Flag_English");
        List<languageFlag> flags = new List<languageFlag>();
        foreach (SystemLanguage language in LanguageWizard.supportedLanguages)
        {
            SystemLanguage chosen = language;
            // One flag entry and one language button per supported language. For a language whose
            // enum name is French, the sprite is Flag_French and the button is
            // Canvas/Settings/Languages/French.
            flags.Add(new languageFlag { language = language, flag = Blank("Flag_" + language) });
            Btn("Canvas/Settings/Languages/" + language, () => LanguageWizard.SetLanguage(chosen));
        }
        flag.allFlags = flags.ToArray();
        Loc("Canvas/Settings/Languages/Label", "UI_Settings_Languages");
        // Add reaches the SoundManager that World() built, so these buttons mute and unmute that
        // instance.
        SoundManager sound = Add<SoundManager>("Managers/SoundManager");
        Btn("Canvas/Settings/SoundOn", sound.UnMuteSound);
        Btn("Canvas/Settings/SoundOff", sound.MuteSound);
        Loc("Canvas/Settings/SoundLabel", "settings_sound");
        Btn("Canvas/Settings/Close", () => s_popups.Back());

        // the menu button opens and closes the menu; Settings' tabs (the last one in front); the Google Play button
        MenuToggler toggler = Add<MenuToggler>("Canvas/Main/UpperGroup/MenuButton");
        // The toggler shows and hides the menu object that MainMenu sits on.
        Set(toggler, "ChildMenu", menu.gameObject);
        Btn("Canvas/Main/UpperGroup/MenuButton", toggler.ToggleMenu);
        TabSelector tabs = Add<TabSelector>("Canvas/Settings/Tabs");
        foreach (string name in new[] { "Language", "Sound" })
        {
            // MainTab is reassigned on each pass, so the Sound tab, the last name, is the one left
            // in it. The local tab gives each button's closure its own Tab.
            Tab tab = tabs.MainTab = Add<Tab>("Canvas/Settings/Tabs/" + name);
            tab.button = Btn("Canvas/Settings/Tabs/" + name, () => tabs.TriggerTab(tab));
            // Both tab contents start hidden.
            tab.Content = Off(Ui("Canvas/Settings/Tabs/" + name + "/Content"));
        }
        // the music volume: the slider starts at InitMusic's level
        Slider volume = Ui("Canvas/Settings/Tabs/Sound/Content/Volume", typeof(Slider)).GetComponent<Slider>();
        volume.value = 0.8f;
        // The listener is added after the starting value is set, so setting it does not call
        // SetMusicVolume during the build.
        volume.onValueChanged.AddListener(sound.SetMusicVolume);
        Loc("Canvas/Settings/Tabs/Sound/Content/Volume/Label", "UI_Settings_Volume");
        Add<ImageSwapGoogleiOS>("Canvas/Settings/GooglePlay").img = Add<Image>("Canvas/Settings/GooglePlay");
    }

    // the dog's menus: at home (feed, pet, wash, go, info, dress), away (timer, bell, minigames, ads)
    static void DogUi()
    {
        // Add reaches the Dog object World() built, now extended with its on-canvas menus.
        Doggo dog = Add<Doggo>("Dog");
        InsideUI inside = Add<InsideUI>("Canvas/DogInHouse");
        dog.dogInHouse = inside.gameObject;
        // The happiness component lives on the Dog object but draws into the canvas heart's fill
        // image and text.
        DogHappyness happy = Add<DogHappyness>("Dog");
        inside.heart = Ui("Canvas/DogInHouse/Heart");
        happy.heartFill = Add<Image>("Canvas/DogInHouse/Heart/Fill");
        happy.happyText = Txt("Canvas/DogInHouse/Heart/Text");
        // CanvasManager.instance is read when the camera button is tapped, not while the scene is
        // built.
        inside.camera = Btn("Canvas/DogInHouse/Camera", () => CanvasManager.instance.EnableShareCatUI()).gameObject;

        CatMenuOptionsUI menu = dog.CatOptionCanvas = Add<CatMenuOptionsUI>("Canvas/DogMenu");
        // Groups is indexed by each eCatMenus value cast to int, so those values must fall in 0 to
        // 2; every group object starts hidden.
        menu.Groups = new GameObject[3];
        foreach (eCatMenus group in Enum.GetValues(typeof(eCatMenus))) menu.Groups[(int)group] = Off(Ui("Canvas/DogMenu/" + group));
        menu.InteractionButtons = new Button[4];
        // One interaction button per eCatInteraction value, stored at that value's index in an
        // array of four. The id copy passes the value to CallMoodAction on tap.
        foreach (eCatInteraction care in Enum.GetValues(typeof(eCatInteraction)))
        {
            int id = (int)care;
            menu.InteractionButtons[id] = Btn("Canvas/DogMenu/Interactable/" + care, () => Doggo.instance.CallMoodAction(id));
        }
        StealSendCounter sent = Add<StealSendCounter>("Canvas/DogMenu/Interactable");
        // sendButton, totalDogsSendedText and explinationButton are private field names written
        // through Set; the explanation button has no listener.
        Set(sent, "sendButton", Btn("Canvas/DogMenu/Interactable/Go", () => Doggo.instance.SendToSteal()));
        Set(sent, "totalDogsSendedText", Txt("Canvas/DogMenu/Interactable/Sent"));
        Set(sent, "explinationButton", Btn("Canvas/DogMenu/Interactable/Explanation", null));
        Btn("Canvas/DogMenu/Interactable/Info", () => CanvasManager.instance.EnableCatInfo(Doggo.instance.GetDog()));
        GameObject boutique = Popup("Canvas/Boutique");
        Btn("Canvas/DogMenu/Interactable/Dress", () => s_popups.CloseAllAndOpen(boutique));
        string[] careIds = { "Dog_Act_Play", "Dog_Act_Treat", "Dog_Act_Pet", "Dog_Act_Wash" };
        // Casting i to eCatInteraction and turning it into a string gives the member name, so the
        // labels land on the buttons built above. For example, i = 2 localizes the third member's
        // label with Dog_Act_Pet.
        for (int i = 0; i < careIds.Length; i++) Loc("Canvas/DogMenu/Interactable/" + (eCatInteraction)i + "/Label", careIds[i]);
        Loc("Canvas/DogMenu/Interactable/Go/Label", "Dog_Act_Go");
        Loc("Canvas/DogMenu/Interactable/Dress/Label", "Dog_Act_Dress");
        menu.NameTag = Off(Ui("Canvas/DogMenu/NameTag"));
        menu.NameLabel = Txt("Canvas/DogMenu/NameTag/Name");
        menu.PortalPrice = Off(Ui("Canvas/DogMenu/PortalPrice"));
        menu.MoodImage = Add<Image>("Canvas/DogMenu/Mood/Image");
        // The dog and the menu share one CatMood, which points back to the menu through CatUI;
        // LinkedKitty is emptied at wake.
        dog.Mood = menu.Mood = Add<CatMood>("Dog/Mood");
        dog.Mood.CatUI = menu;
        Unset(dog.Mood, "LinkedKitty");

        OutsideUI outside = Add<OutsideUI>("Canvas/DogOutside");
        // The away panel starts hidden, and Doggo keeps it.
        dog.dogOutside = Off(outside.gameObject);
        outside.bell = Btn("Canvas/DogOutside/Bell", () => Doggo.instance.BellCall()).gameObject;
        outside.bellTxt = Txt("Canvas/DogOutside/Bell/Price").gameObject;
        DoggoTimmer timer = Add<DoggoTimmer>("Dog");
        timer.timerUI = Add<Image>("Canvas/DogOutside/Timer");
        timer.counter = Txt("Canvas/DogOutside/Timer/Counter");
        // Eleven DogTimer frames; the room selector loads the same set.
        timer.dogAnimation = Sprites("DogTimer", 11);
        timer.dogUI = Ui("Canvas/DogOutside/Timer");
        // The timer keeps the three dog-menu groups so it can hide or show them when the dog
        // leaves or returns.
        timer.catMenuCanvasComponents = new[] { menu.Groups[0], menu.Groups[1], menu.Groups[2] };
        // The ads banner starts hidden; its tap goes to DoggoTimmer.instance, looked up at tap
        // time.
        timer.adsBanner = Off(Btn("Canvas/DogOutside/AdsBanner", () => DoggoTimmer.instance.ClickAd()).gameObject);
        timer.coinsAd = Ui("Canvas/DogOutside/AdsBanner/Coins");
        timer.bellAd = Ui("Canvas/DogOutside/AdsBanner/Bell");
        timer.surveyAd = Ui("Canvas/DogOutside/AdsBanner/Survey");
        timer.surveySpecial = Ui("Canvas/DogOutside/AdsBanner/Survey/Special");
        timer.adTxt = Txt("Canvas/DogOutside/AdsBanner/Text").gameObject;

        // the minigames the user plays while the dog is away (MinigameManager loads MiniGames/MiniGame_<name>)
        MinigameManager games = Add<MinigameManager>("Canvas/Minigames");
        // Button i below stands for minigames[i]: Catch is 0, Jump 1, Bubbles 2, Dig 3.
        games.minigames = new[] { "Catch", "Jump", "Bubbles", "Dig" };
        games.minigameParent = Ui("Canvas/Minigames/Game").transform;
        games.scoreText = Txt("Canvas/Minigames/Score");
        games.isDogBack = Txt("Canvas/Minigames/DogIsBack");
        games.currencyPlus = Ui("Canvas/Main/CurrencyGroup/Plus");
        for (int i = 0; i < games.minigames.Length; i++)
        {
            int game = i;
            // The copy of i keeps each button's index. Tapping Dig, for example, stores 3 in the
            // static MinigameManager.minigame and then calls SetMinigame(3).
            Btn("Canvas/Minigames/" + games.minigames[i], () => { MinigameManager.minigame = game; games.SetMinigame(game); });
        }
        Btn("Canvas/Minigames/Close", () => s_popups.Back());
        // Doggo and DoggoTimmer hold the same hidden Minigames object, and the away panel's button
        // opens it as a popup.
        dog.minigames = timer.migameObj = Off(games.gameObject);
        Btn("Canvas/DogOutside/Minigames", () => s_popups.OpenPopUp(games.gameObject));
        outside.minigames = Ui("Canvas/DogOutside/Minigames");
        Loc("Canvas/DogOutside/Minigames/Label", "UI_Album_MiniGames");

        MiniGameController controller = s_miniGames = Add<MiniGameController>("Managers/MiniGameController");
        MiniGameUI miniUi = controller.miniGameUI = Add<MiniGameUI>("Canvas/MiniGameUI");
        miniUi.instructionSprites = Sprites("Instructions", 4);
        miniUi.scoreItem = Sprites("ScoreItem", 4);
        miniUi.catFace = Add<CatFaceUI>("Canvas/MiniGameUI/CatFace");
        // Six score nodes, Node_0 to Node_5, each given its own MiniGameNode component.
        miniUi.ScoreNodes = new MiniGameNode[6];
        for (int i = 0; i < 6; i++) miniUi.ScoreNodes[i] = Ui("Canvas/MiniGameUI/ScoreNodes/Node_" + i, typeof(MiniGameNode)).GetComponent<MiniGameNode>();
        Btn("Canvas/MiniGameUI/Close", () => controller.CallCloseMiniGame());
        // The minigame UI starts hidden; Popups() also hands this object to the PopUpManager.
        Off(miniUi.gameObject);
    }

    // the album, the dog's info, the items, the rooms, the store and the boutique
    static void Windows()
    {
        // Add reaches the CanvasManager that Canvas() put on the Canvas object.
        CanvasManager cm = Add<CanvasManager>("Canvas");

        // Store: StoreUI keeps the deals' timers running; its window opens and closes
        StoreUI store = Add<StoreUI>("Canvas/Store");
        // CanvasManager and StoreUI share the hidden store window.
        cm.Store = store.StoreWindow = Popup("Canvas/Store/Window");
        Btn("Canvas/Store/Window/Close", () => s_popups.Back());
        // The store's gold and gem labels are the currency group's labels on the main screen, not
        // texts inside the store window.
        Set(store, "GoldLabel", Txt("Canvas/Main/CurrencyGroup/Coins/Label"));
        Set(store, "GemLabel", Txt("Canvas/Main/CurrencyGroup/Gems/Label"));
        // Four special-deal panels, Deal_0 to Deal_3, and a single deal button.
        store.specialDeals = new GameObject[4];
        for (int i = 0; i < 4; i++) store.specialDeals[i] = Ui("Canvas/Store/Window/SpecialDeals/Deal_" + i);
        store.dealButtons = new[] { Ui("Canvas/Store/Window/SpecialDeals/Buy").transform };
        store.TimeLeftLabel = Txt("Canvas/Store/Window/SpecialDeals/TimeLeft");
        store.openDoors = Ui("Canvas/Store/Window/SpecialDeals/OpenDoors");
        store.closedDoors = Ui("Canvas/Store/Window/SpecialDeals/ClosedDoors");
        // Make reaches the shop badge Hud() built and hid.
        store.specialDealNotification = Make("Canvas/Main/UpperGroup/Menu/Shop/Badge");
        store.PageSelector = Ui("Canvas/Store/Window/PageSelector").transform;
        store.PageCircles = new[] { Ui("Canvas/Store/Window/Pages/Circle_0").transform, Ui("Canvas/Store/Window/Pages/Circle_1").transform };
        // Both exchange buttons pass the store's own transform to the conversion call.
        Btn("Canvas/Store/Window/GemsToCoins", () => store.TransformGemsToCoins(store.transform));
        Btn("Canvas/Store/Window/CoinsToGems", () => store.TransformCoinsToGems(store.transform));
        // The special-deal popup is held by both CanvasManager and StoreUI. Popups() later reaches
        // its SpecialDealUI again through Add.
        cm.specialDealPopUp = store.specialDealPopUp = Popup("Canvas/SpecialDeal", typeof(SpecialDealUI));
        Btn("Canvas/SpecialDeal/Close", () => s_popups.Back());
        // the goods: IAP buttons (HyperStoreManager) for the gem packs, the weekly and room deals and the ultimate deal;
        // the offerwall; the daily gem (the free SellSlot and its 7 day cards) and the exchange SellSlots
        for (int i = 0; i < 4; i++)
        {
            int pack = i;
            // Product ids follow from the loop index: pack i buys i, store deal i buys 4 + i,
            // special-deal i buys 8 + i, and the ultimate deal below buys 12. For i = 2 that is 2,
            // 6 and 10. The pack copy keeps each closure's own i.
            Btn("Canvas/Store/Window/Packs/Pack_" + i, () => HyperStore.HyperStoreManager.BuyProduct(pack));
            Btn("Canvas/Store/Window/SpecialDeals/Deal_" + i + "/Buy", () => HyperStore.HyperStoreManager.BuyProduct(4 + pack));
            Btn("Canvas/SpecialDeal/Deal_" + i + "/Buy", () => HyperStore.HyperStoreManager.BuyProduct(8 + pack));
        }
        Btn("Canvas/Store/Window/UltimateDeal/Buy", () => HyperStore.HyperStoreManager.BuyProduct(12));
        Btn("Canvas/Store/Window/FreeGems", Add<HyperAds>("Managers/HyperAds").OnClickOfferWall);
        Loc("Canvas/Store/Window/FreeGems/Label", "free_gems");
        // The daily slot gives a gem for a free cost of 0. Its seven day cards follow.
        SellSlot daily = StoreSlot("Daily", eCurrencyType.gem, eCurrencyType.free, 0);
        daily.allDailyRewards = new DailyRewardDay[7];
        for (int i = 0; i < 7; i++)
        {
            DailyRewardDay day = daily.allDailyRewards[i] = Add<DailyRewardDay>("Canvas/Store/Window/Exchange/Daily/Days/Day_" + i);
            // Each day card gets two greens and two magentas for its color states.
            day.greenColors = new[] { Color.green, Color.green };
            day.purpleColors = new[] { Color.magenta, Color.magenta };
        }
        // StoreSlot arguments run product, cost currency, price: one gem for 100 coins here, coins
        // for 1 gem next.
        StoreSlot("GemForCoins", eCurrencyType.gem, eCurrencyType.coin, 100);
        StoreSlot("CoinForGem", eCurrencyType.coin, eCurrencyType.gem, 1);

        // Album (CatLogWindow): two looping pages of 9 dogs
        CatLogWindow album = cm.CatLog = Popup("Canvas/CatLog", typeof(CatLogWindow)).GetComponent<CatLogWindow>();
        album.CatCountLabel = Txt("Canvas/CatLog/Count");
        album.pages = new CatLogPage[2];
        for (int p = 0; p < 2; p++)
        {
            string page = "Canvas/CatLog/Pages/Content/Page_" + p;
            CatLogPage logPage = album.pages[p] = Add<CatLogPage>(page);
            // Page p sits at x = 1000 * p inside the content: page 0 at 0, page 1 at 1000.
            logPage.transform.localPosition = new Vector3(1000 * p, 0, 0);
            Set(logPage, "SlotsParent", Ui(page + "/Slots"));
            Set(logPage, "CurrentPage", p);
            // Both pages point at the same hidden DogsComplete and NewDog objects, since each pass
            // names the same paths.
            logPage.dogsComplete = Off(Ui("Canvas/CatLog/DogsComplete"));
            logPage.newDogBFDUI = Off(Ui("Canvas/CatLog/NewDog")).transform;
            for (int i = 0; i < CatLogPage.totalSlots; i++)
            {
                // Each slot's image sits on the slot object itself. Tapping the slot calls
                // OnClick, and its Boutique child calls OnBoutiqueClick.
                CatLogSlot slot = Add<CatLogSlot>(page + "/Slots/Slot_" + i);
                slot.ItemRenderer = Add<Image>(page + "/Slots/Slot_" + i);
                slot.mementoPieces = Txt(page + "/Slots/Slot_" + i + "/Pieces");
                Btn(page + "/Slots/Slot_" + i, slot.OnClick);
                Btn(page + "/Slots/Slot_" + i + "/Boutique", slot.OnBoutiqueClick);
            }
        }
        // Each page links to the other, so the two pages can trade places as the album loops.
        album.pages[0].LinkedPage = album.pages[1];
        album.pages[1].LinkedPage = album.pages[0];
        album.Selector = Ui("Canvas/CatLog/Selector").transform;
        // Four page circles and a token that marks the current page.
        album.PageCircles = Circles("Canvas/CatLog/Circles", 4);
        album.PageIndexToken = Ui("Canvas/CatLog/Circles/Token").transform;
        Btn("Canvas/CatLog/Next", () => album.ChangePage(1));
        Btn("Canvas/CatLog/Previous", () => album.ChangePage(-1));
        Btn("Canvas/CatLog/Close", () => s_popups.Back());
        GameObject newDog = Popup("Canvas/NewDog");
        Btn("Canvas/CatLog/NewDogButton", () => s_popups.CloseAllAndOpen(newDog));

        // Dog info (CatInfoWindow)
        CatInfoWindow info = cm.catInfo = Popup("Canvas/CatInfo", typeof(CatInfoWindow)).GetComponent<CatInfoWindow>();
        cm.CatInfo = info.gameObject;
        Set(info, "CatProfileImage", Add<Image>("Canvas/CatInfo/Profile"));
        // The cast takes the TMP_InputField that Ui just added; its text component is the Text
        // child, and finished edits go to SetName.
        TMP_InputField nameField = (TMP_InputField)Ui("Canvas/CatInfo/Name", typeof(TMP_InputField)).GetComponent(typeof(TMP_InputField));
        nameField.textComponent = Txt("Canvas/CatInfo/Name/Text");
        Set(info, "nameLabel", nameField);
        nameField.onEndEdit.AddListener(info.SetName);
        Set(info, "MementoMessage", Txt("Canvas/CatInfo/Description"));
        info.choseDogBTN = Btn("Canvas/CatInfo/Choose", info.ChoseDog);
        // DogPreview builds a full dog of seven sprite parts and clothing under the given path.
        info.dogUI = DogPreview("Canvas/CatInfo/Dog");
        Btn("Canvas/CatInfo/Next", () => info.ChangeDog(1));
        Btn("Canvas/CatInfo/Previous", () => info.ChangeDog(-1));
        Btn("Canvas/CatInfo/Close", () => s_popups.Back());

        // Item album (ItemLogWindow): two pages of items
        ItemLogWindow items = Popup("Canvas/ItemsLog", typeof(ItemLogWindow)).GetComponent<ItemLogWindow>();
        cm.ItemsLog = items.gameObject;
        items.pages = new ItemLogPage[2];
        for (int p = 0; p < 2; p++)
        {
            string page = "Canvas/ItemsLog/Pages/Content/Page_" + p;
            ItemLogPage logPage = items.pages[p] = Add<ItemLogPage>(page);
            // Same layout as the album: pages 1000 apart, and the dragger moves a page width of
            // 1000 at a time.
            logPage.transform.localPosition = new Vector3(1000 * p, 0, 0);
            Set(logPage, "SlotsParent", Ui(page + "/Slots"));
            for (int i = 0; i < ItemLogPage.totalSlots; i++)
            {
                ItemSlot slot = Add<ItemSlot>(page + "/Slots/Slot_" + i);
                slot.ItemRenderer = Add<Image>(page + "/Slots/Slot_" + i);
                Btn(page + "/Slots/Slot_" + i, slot.OnTap);
            }
        }
        items.pages[0].LinkedPage = items.pages[1];
        items.pages[1].LinkedPage = items.pages[0];
        items.dragger = Dragger("Canvas/ItemsLog/Pages", 1000);
        // NoSlot is a separate ItemSlot with its own image, apart from the paged slots.
        items.deselectingSlot = Add<ItemSlot>("Canvas/ItemsLog/NoSlot");
        items.deselectingSlot.ItemRenderer = Add<Image>("Canvas/ItemsLog/NoSlot");
        items.SelectedItemImage = Add<Image>("Canvas/ItemsLog/Selected");
        items.DescriptionLabel = Txt("Canvas/ItemsLog/Description");
        items.ItemCountLabel = Txt("Canvas/ItemsLog/Count");
        items.PageCircles = Circles("Canvas/ItemsLog/Circles", 12); // a room holds up to 100 items: 12 pages of 9
        items.PageIndexToken = Ui("Canvas/ItemsLog/Circles/Token").transform;
        Btn("Canvas/ItemsLog/Next", () => items.ChangePage(1));
        Btn("Canvas/ItemsLog/Previous", () => items.ChangePage(-1));
        Btn("Canvas/ItemsLog/Close", () => s_popups.Back());

        // Room selector: two looping LevelPages, the drop-down of rooms, counters and badges
        RoomSelectorUI rooms = Popup("Canvas/RoomSelector", typeof(RoomSelectorUI)).GetComponent<RoomSelectorUI>();
        cm.RoomSelector = rooms.gameObject;
        rooms.pages = new LevelPage[2];
        for (int p = 0; p < 2; p++)
        {
            LevelPage page = rooms.pages[p] = Add<LevelPage>("Canvas/RoomSelector/Pages/Content/Page_" + p);
            // Room pages sit 1400 apart, matching this dragger's page width of 1400.
            page.transform.localPosition = new Vector3(1400 * p, 0, 0);
            page.selector = rooms;
            page.LevelSplashRenderer = Add<Image>("Canvas/RoomSelector/Pages/Content/Page_" + p + "/Splash");
            // Tapping a page and tapping Go both call SelectRoom.
            Btn("Canvas/RoomSelector/Pages/Content/Page_" + p, () => rooms.SelectRoom());
        }
        rooms.pages[0].LinkedPage = rooms.pages[1];
        rooms.pages[1].LinkedPage = rooms.pages[0];
        rooms.dragger = Dragger("Canvas/RoomSelector/Pages", 1400);
        // There is one more circle and alert than there are rooms. With five rooms that makes
        // Circle_0 to Circle_5, each with a hidden alert, and five drop-down entries, Room_0 to
        // Room_4.
        rooms.PageCircles = Circles("Canvas/RoomSelector/Circles", RoomController.TotalRooms + 1);
        rooms.PageIndexToken = Ui("Canvas/RoomSelector/Circles/Token").transform;
        rooms.PageAlerts = new GameObject[RoomController.TotalRooms + 1];
        for (int i = 0; i < rooms.PageAlerts.Length; i++) rooms.PageAlerts[i] = Off(Ui("Canvas/RoomSelector/Circles/Circle_" + i + "/Alert"));
        HyperDropDown drop = rooms.DropDown = Add<HyperDropDown>("Canvas/RoomSelector/DropDown");
        drop.List = Ui("Canvas/RoomSelector/DropDown/List");
        drop.buttons = new HyperDropDown.DropDownButton[RoomController.TotalRooms];
        for (int i = 0; i < drop.buttons.Length; i++)
        {
            // The drop-down buttons have no listener here. Each entry carries its label and its
            // own index i.
            drop.buttons[i] = new HyperDropDown.DropDownButton { button = Btn("Canvas/RoomSelector/DropDown/List/Room_" + i, null), label = Txt("Canvas/RoomSelector/DropDown/List/Room_" + i + "/Label"), index = i };
        }
        // The drop-down button flips its list's active state on each tap.
        Btn("Canvas/RoomSelector/DropDown", () => drop.List.SetActive(!drop.List.activeSelf));
        // The four labels are private fields set by the names that also name their text objects.
        foreach (string label in new[] { "RoomNameLabel", "CatNodesLabel", "GoLabel", "SoonLabel" }) Set(rooms, label, Txt("Canvas/RoomSelector/" + label));
        Set(rooms, "RoomPriceLabel", Txt("Canvas/RoomSelector/Price/RoomPriceLabel"));
        Set(rooms, "ItemsCountLabel", Txt("Canvas/RoomSelector/Items/ItemsCountLabel"));
        // The swaps array holds a single ColorMirrorSwap, whose Target is the Items image set on
        // the next line.
        Set(rooms, "swaps", new[] { Add<ColorMirrorSwap>("Canvas/RoomSelector/Items") });
        Add<ColorMirrorSwap>("Canvas/RoomSelector/Items").Target = Add<Image>("Canvas/RoomSelector/Items");
        // Both buttons switch room and then open a window taken from CanvasManager: the album
        // object or the items log.
        rooms.catslots = Btn("Canvas/RoomSelector/Dogs", () => rooms.ChangeRoomAndOpenUI(cm.CatLog.gameObject));
        rooms.items = Btn("Canvas/RoomSelector/Items", () => rooms.ChangeRoomAndOpenUI(cm.ItemsLog));
        rooms.gemCounBG = new GameObject[3];
        rooms.gemCountFG = new GameObject[3];
        for (int i = 0; i < 3; i++)
        {
            // Three gem markers, each with a background and an animated Found child.
            rooms.gemCounBG[i] = Ui("Canvas/RoomSelector/Gems/Gem_" + i);
            rooms.gemCountFG[i] = Ui("Canvas/RoomSelector/Gems/Gem_" + i + "/Found", typeof(Animator));
        }
        // Make adds the Animator first, then Ui adds the RectTransform to the same badge.
        Make("Canvas/RoomSelector/ItemsBadge", typeof(Animator));
        rooms.itemsBadge = Ui("Canvas/RoomSelector/ItemsBadge");
        rooms.uiDog = DogPreview("Canvas/RoomSelector/Dog");
        rooms.counter = Ui("Canvas/RoomSelector/Counter");
        rooms.counterTxt = Txt("Canvas/RoomSelector/Counter/Text");
        rooms.timerUI = Add<Image>("Canvas/RoomSelector/Counter/Timer");
        rooms.dogAnimation = Sprites("DogTimer", 11);
        rooms.popMngr = s_popups;
        Unset(rooms, "toLoadLater");
        Btn("Canvas/RoomSelector/Go", () => rooms.SelectRoom());
        Btn("Canvas/RoomSelector/Close", () => s_popups.Back());
        // The PopUpManager and the selector know each other: the selector holds popMngr, the
        // manager holds roomUI.
        s_popups.roomUI = rooms;

        // Boutique (BoutiqueWindow): pages of 12 wearables, the four slots, the dog preview
        BoutiqueWindow shop = Popup("Canvas/Boutique", typeof(BoutiqueWindow)).GetComponent<BoutiqueWindow>();
        shop.dogObj = DogPreview("Canvas/Boutique/Dog");
        shop.catName = Txt("Canvas/Boutique/Name");
        shop.pagesShop = new BoutiqueLogPage[2];
        for (int p = 0; p < 2; p++)
        {
            string page = "Canvas/Boutique/Pages/Content/Page_" + p;
            BoutiqueLogPage logPage = shop.pagesShop[p] = Add<BoutiqueLogPage>(page);
            logPage.transform.localPosition = new Vector3(1000 * p, 0, 0);
            Set(logPage, "SlotsParent", Ui(page + "/Slots"));
            for (int i = 0; i < BoutiqueLogPage.totalSlots; i++)
            {
                BoutiqueSlot slot = Add<BoutiqueSlot>(page + "/Slots/Slot_" + i);
                // Each slot gets the same four state colors: gold, gem, owned and selected.
                slot.goldColor = new Color(1, 0.8f, 0.2f, 1);
                slot.gemColor = new Color(0.6f, 0.3f, 0.9f, 1);
                slot.ownColor = new Color(0.3f, 0.6f, 1, 1);
                slot.selectedColor = Color.green;
                Btn(page + "/Slots/Slot_" + i, slot.OnTap);
            }
        }
        shop.pagesShop[0].LinkedPage = shop.pagesShop[1];
        shop.pagesShop[1].LinkedPage = shop.pagesShop[0];
        shop.shopDragger = Dragger("Canvas/Boutique/Pages", 1000);
        shop.PageCircles = Circles("Canvas/Boutique/Circles", 3);
        shop.PageIndexToken = Ui("Canvas/Boutique/Circles/Token").transform;
        // slots is indexed by eBoutiqueTypes, so entry i names the shop field for type i. GetField
        // without binding flags finds only public fields; a name it can't find returns null, and
        // SetValue then throws.
        string[] slots = { "hatSlot", "faceSlot", "neckSlot", "shoesSlot" };
        for (int i = 0; i < slots.Length; i++)
        {
            // The copy keeps each closure's own type for UnEquipObj and SetShop.
            int type = i;
            BoutiqueUISelected slot = Add<BoutiqueUISelected>("Canvas/Boutique/Worn/" + (eBoutiqueTypes)i);
            slot.type = (eBoutiqueTypes)i;
            slot.unequipBtn = Btn("Canvas/Boutique/Worn/" + (eBoutiqueTypes)i + "/Unequip", () => shop.UnEquipObj(type)).gameObject;
            shop.GetType().GetField(slots[i]).SetValue(shop, slot);
            Btn("Canvas/Boutique/Tabs/" + (eBoutiqueTypes)i, () => shop.SetShop(type));
        }
        // The Buy, Ready and Toggle fields hold the Image of the button that Btn built, with Image
        // added before Button.
        shop.buyBtn = Btn("Canvas/Boutique/Buy", shop.Buy).image;
        shop.readyBtn = Btn("Canvas/Boutique/Ready", shop.EquipItem).image;
        shop.goldBtn = Add<Image>("Canvas/Boutique/Buy/Coins");
        shop.gemsBtn = Add<Image>("Canvas/Boutique/Buy/Gems");
        shop.plusBtn = Add<Image>("Canvas/Boutique/Buy/Plus");
        shop.dresserIcon = Btn("Canvas/Boutique/Toggle", shop.ToggleShop).image;
        Btn("Canvas/Boutique/NextDog", shop.NextCat);
        Btn("Canvas/Boutique/PreviousDog", shop.PreviousCat);
        Btn("Canvas/Boutique/Next", () => shop.ChangePage(1));
        Btn("Canvas/Boutique/Previous", () => shop.ChangePage(-1));
        shop.colorChangeOBJs = new[] { Add<Image>("Canvas/Boutique/Background") };
        shop.noItemsShop = Off(Ui("Canvas/Boutique/NoItemsShop"));
        shop.noItemsOwn = Off(Ui("Canvas/Boutique/NoItemsOwn"));
        shop.goldTxt = Txt("Canvas/Boutique/Buy/Coins/Text");
        shop.gemsTxt = Txt("Canvas/Boutique/Buy/Gems/Text");
        shop.shareNewLook = Off(Ui("Canvas/ShareNewLook"));
        // These five are emptied at wake, and anything Fill made for them is destroyed.
        Unset(shop, "selectedHat", "selectedFace", "selectedNeck", "selectedShoes", "actualSelected");
        Btn("Canvas/Boutique/Close", () => s_popups.Back());
    }

    // the popups: the gem dog, the new dog and its card, the BFDs, the share, the confirmation, the exit
    static void Popups()
    {
        CanvasManager cm = Add<CanvasManager>("Canvas");
        PopUpManager pm = s_popups;

        // One GemDogUI is shared by the manager, the animal event UI and the GemDog object.
        GemDogUI gemDogUi = Popup("Canvas/GemDogUI", typeof(GemDogUI)).GetComponent<GemDogUI>();
        Add<GemDogManager>("Managers/GemDogManager").DogUI = gemDogUi;
        Add<GemDogManager>("Managers/GemDogManager").TimeLeftLabel = Txt("Canvas/GemDogUI/TimeLeft");
        Add<AnimalEventUI>("Managers/AnimalEventUI").GemDogWindow = gemDogUi;
        Make("AnimalEvents/GemDog").GetComponent<GemDog>().GemDogStore = gemDogUi;
        gemDogUi.stamp = Ui("Canvas/GemDogUI/Stamp");
        // Make reaches the gem dog notification World() built, so the window and the notification
        // area point at the same object.
        gemDogUi.dailyNotification = Make("Canvas/Main/NotificationsArea/GemDog");
        Btn("Canvas/GemDogUI/NormalChest", gemDogUi.GetNormalChest);
        Btn("Canvas/GemDogUI/PremiumChest", gemDogUi.GetPremiumChest);
        Btn("Canvas/GemDogUI/Close", () => s_popups.Back());

        // BuyDog closes the popups, its own too, then goes on revealing: it sits outside them
        Popup("Canvas/NewDog");
        // Ui does not hide this object, unlike Popup, so the new-dog reveal stays active outside
        // the popup list.
        BFD_NewDog newDog = Ui("Canvas/BFDNewDog", typeof(BFD_NewDog)).GetComponent<BFD_NewDog>();
        Btn("Canvas/NewDog/Buy", newDog.BuyDog);
        // ShowDogCost sits on the Buy button and fills its Cost text.
        Add<ShowDogCost>("Canvas/NewDog/Buy").cost = Txt("Canvas/NewDog/Buy/Cost");
        Btn("Canvas/NewDog/Close", () => s_popups.Back());
        newDog.newDogBFD = Add<NewDogText>("Canvas/NewDogText");
        newDog.newDogBFD.topTxt = Txt("Canvas/NewDogText/Top");
        // The new-dog text starts hidden.
        Off(newDog.newDogBFD.gameObject);
        DogCard card = newDog.dogCard = Popup("Canvas/DogCard", typeof(DogCard)).GetComponent<DogCard>();
        // This reads cm.CatLog, which Windows() filled; it would fail if Popups() ran first.
        card.DogLog = cm.CatLog.gameObject;
        // Three card backgrounds, Background_0 to Background_2; the share button uses the NewDog
        // reward kind.
        card.backgrounds = new[] { Ui("Canvas/DogCard/Background_0"), Ui("Canvas/DogCard/Background_1"), Ui("Canvas/DogCard/Background_2") };
        card.shareBTN = Share("Canvas/DogCard/Share", eTheftTypes.NewDog).gameObject;
        card.dogName = Txt("Canvas/DogCard/Name");
        card.dogText = Txt("Canvas/DogCard/Text");
        card.uiDOG = DogPreview("Canvas/DogCard/Dog");
        Btn("Canvas/DogCard/Close", () => s_popups.Back());

        BFDManager bfd = Add<BFDManager>("Managers/BFDManager");
        // Each reveal popup carries its own sitting cat and audio component. The item reveal's
        // clip events are set below.
        bfd.bfdItem = Popup("Canvas/BFDItem", typeof(BFD_Item)).GetComponent<BFD_Item>();
        bfd.bfdItem.bfdKitty = Add<BFDKitty>("Canvas/BFDItem/Cat");
        bfd.bfdItem.bfdAudio = Add<BFD_Audio>("Canvas/BFDItem");
        // the reveal's clip: as it opens the box it pays the coins, loads the item's room behind it and ends the opening
        ClipEvents reveal = Add<ClipEvents>("Canvas/BFDItem");
        reveal.target = bfd.bfdItem;
        // The names are taken as strings, so they have to match the method names on the target.
        reveal.events = new[] { "GiveGoldReward", "TriggerRoomBFDRoomLoad", "FinishOpening" };
        bfd.bfdMemento = Popup("Canvas/BFDMemento", typeof(BFD_Memento)).GetComponent<BFD_Memento>();
        bfd.bfdMemento.bfdKitty = Add<BFDKitty>("Canvas/BFDMemento/Cat");
        bfd.bfdMemento.bfdAudio = Add<BFD_Audio>("Canvas/BFDMemento");
        bfd.bfdMemento.puzzle = Add<MementoPuzzleDrawer>("Canvas/BFDMemento/Puzzle");
        Unset(bfd.bfdMemento.puzzle, "SpawnedMemento");
        bfd.bfdMemento.puzzle.Pieces = new List<MementoPuzzlePiece>();
        // One puzzle piece per MementoManager.MementoLimit, Piece_0 up to MementoLimit - 1, each
        // with an image and a MementoPuzzlePiece.
        for (int i = 0; i < MementoManager.MementoLimit; i++) bfd.bfdMemento.puzzle.Pieces.Add(Ui("Canvas/BFDMemento/Puzzle/Piece_" + i, typeof(Image), typeof(MementoPuzzlePiece)).GetComponent<MementoPuzzlePiece>());
        bfd.bfdNewCat = Popup("Canvas/BFDNewCat", typeof(BFD_NewCat)).GetComponent<BFD_NewCat>();
        bfd.bfdNewCat.kitty = Add<BFDKitty>("Canvas/BFDNewCat/Cat");
        bfd.bfdNewCat.bfdAudioPre = Add<BFD_Audio>("Canvas/BFDNewCat/AudioPre");
        bfd.bfdNewCat.bfdAudioOn = Add<BFD_Audio>("Canvas/BFDNewCat/AudioOn");
        // The new-cat reveal holds the PopUpManager directly. Ok calls CallCatPurchase, and
        // NotNow, a CanvasGroup, calls DisableBFD.
        bfd.bfdNewCat.popMngr = pm;
        bfd.bfdNewCat.OkButton = Btn("Canvas/BFDNewCat/Ok", bfd.bfdNewCat.CallCatPurchase).GetComponent<RectTransform>();
        bfd.bfdNewCat.NotNowButton = Add<CanvasGroup>("Canvas/BFDNewCat/NotNow");
        Btn("Canvas/BFDNewCat/NotNow", bfd.bfdNewCat.DisableBFD);
        bfd.bfdItem.PlaceButton = Btn("Canvas/BFDItem/Place", bfd.bfdItem.Disable).GetComponent<RectTransform>();
        // The tap blocker and the item node start hidden; Place calls Disable.
        bfd.bfdItem.TapBlocker = Off(Ui("Canvas/BFDItem/TapBlocker"));
        bfd.bfdItem.BFDNode = Off(Ui("Canvas/BFDItem/Node"));
        Btn("Canvas/BFDMemento/Ok", bfd.bfdMemento.Disable);
        // Tapping the puzzle calls CallUnlockPiece, and Ok closes the memento reveal.
        Btn("Canvas/BFDMemento/Puzzle", bfd.bfdMemento.CallUnlockPiece);
        cm.standingCat = Add<BFDKitty>("Canvas/StandingCat");

        cm.ShareCatWindow = Popup("Canvas/ShareCat");
        Share("Canvas/ShareCat/Share", eTheftTypes.Selfie);
        // The ShareRoom button reuses the BFDTakeScreenshotAndShare built on the Share button a
        // line above and calls its full-room capture.
        Btn("Canvas/ShareCat/ShareRoom", Add<BFDTakeScreenshotAndShare>("Canvas/ShareCat/Share").TakeFullRoomScreenShot);
        Share("Canvas/ShareNewLook/Share", eTheftTypes.Boutique);
        Btn("Canvas/ShareNewLook/Close", () => s_popups.Back());
        // Add reaches the SpecialDealUI that Windows() put on the special-deal popup.
        SpecialDealUI roomDeal = Add<SpecialDealUI>("Canvas/SpecialDeal");
        roomDeal.specialDeals = new GameObject[4];
        for (int i = 0; i < 4; i++) roomDeal.specialDeals[i] = Ui("Canvas/SpecialDeal/Deal_" + i);
        roomDeal.TimeLeftLabel = Txt("Canvas/SpecialDeal/TimeLeft");
        roomDeal.roomDealLabel = Txt("Canvas/SpecialDeal/Room");
        // The room-name helper writes into the same label the deal holds.
        Add<RoomDealRoomName>("Canvas/SpecialDeal/Room").roomText = roomDeal.roomDealLabel;
        Btn("Canvas/ShareCat/Close", () => s_popups.Back());

        cm.SafeWindow = Popup("Canvas/Safe");
        pm.cloudSaveCompare = Popup("Canvas/CloudSave");
        // The rate-me panel is only hidden; its Later button calls CloseRateMe.
        pm.rateMe = Off(Ui("Canvas/RateMe"));
        Btn("Canvas/RateMe/Later", pm.CloseRateMe);
        // Make reaches the minigame UI DogUi() built hidden.
        pm.minigameUI = Make("Canvas/MiniGameUI");
        cm.RoomPuzzleUI = Add<RoomPuzzleUI>("Canvas/RoomPuzzle");
        cm.RoomPuzzleUI.PuzzleParent = Ui("Canvas/RoomPuzzle/Puzzle").transform;
        Unset(cm.RoomPuzzleUI, "ActivePuzzle");
        Off(cm.RoomPuzzleUI.gameObject);
        // The puzzle's close button deactivates the object directly, since the puzzle is not among
        // the windows Back closes.
        Btn("Canvas/RoomPuzzle/Close", () => cm.RoomPuzzleUI.gameObject.SetActive(false));

        pm.exitPopUp = Popup("Canvas/ExitPopUp");
        Loc("Canvas/ExitPopUp/Text", "UI_LeavingApp_Text");
        // Yes calls Quit; No goes Back like the other close buttons.
        Btn("Canvas/ExitPopUp/Yes", pm.Quit);
        Btn("Canvas/ExitPopUp/No", () => s_popups.Back());
        Loc("Canvas/ExitPopUp/Yes/Label", "General_Yes");
        Loc("Canvas/ExitPopUp/No/Label", "General_No");

        GenericConfirmation confirm = Add<GenericConfirmation>("Canvas/Confirmation");
        cm.confirmation = pm.confirmationPopUp = confirm;
        // The confirmation holds its own GameObject as the thing it shows and hides; it starts
        // hidden below.
        Set(confirm, "confirmation", confirm.gameObject);
        Set(confirm, "questionLabel", Txt("Canvas/Confirmation/Question"));
        Btn("Canvas/Confirmation/Yes", confirm.Confirm);
        Btn("Canvas/Confirmation/No", confirm.Negate);
        // Label takes a row enum where Loc takes a string id, but both fill a text at the path.
        Label("Canvas/Confirmation/Yes/Label", Google2u.Game.rowIds.General_Yes);
        Label("Canvas/Confirmation/No/Label", Google2u.Game.rowIds.General_No);
        Off(confirm.gameObject);

        // The transition overlay starts inactive.
        cm.Transition = Add<TransitionManager>("Canvas/Transition");
        Off(cm.Transition.gameObject);

        // the popups Back closes, the last one first; [1] is the album that the listed ones go back to
        // the boutique comes first: the album opened over it closes back to it (CatLogSlot.OnBoutiqueClick)
        pm.popUps = new[] { Make("Canvas/Boutique"), cm.CatLog.gameObject, cm.ItemsLog, cm.RoomSelector, cm.CatInfo, cm.Store, gemDogUi.gameObject,
            Make("Canvas/Minigames"), Make("Canvas/Settings"), Make("Canvas/NewDog"), card.gameObject, cm.specialDealPopUp, cm.ShareCatWindow,
            Make("Canvas/ShareNewLook"), cm.SafeWindow, pm.cloudSaveCompare, Make("Canvas/OfferwallSuccess"), Make("Canvas/NewRoomTutorial"), pm.exitPopUp };
        // The two windows that return to the album when closed: the dog info and the boutique.
        pm.popUpsBackToAlbum = new[] { cm.CatInfo, Make("Canvas/Boutique") };
    }

    // ---- building blocks ----

    // a UI object: a RectTransform carrying these components
    static GameObject Ui(string path, params Type[] components)
    {
        // Ui builds each ancestor first, one segment at a time. For Canvas/Main/Slots it first
        // handles Canvas/Main, then Canvas, where LastIndexOf returns -1 and the recursion stops.
        // A path beginning with '/' gives slash 0 and does not recurse.
        int slash = path.LastIndexOf('/');
        if (slash > 0) Ui(path.Substring(0, slash));
        // The RectTransform goes on first, so every UI object and every ancestor built here is a
        // rect before its other components are added.
        Make(path, typeof(RectTransform));
        return Make(path, components);
    }

    static GameObject Off(GameObject go)
    {
        // Returns the same object, so a hide can wrap the expression that builds it.
        go.SetActive(false);
        return go;
    }

    // a window PopUpManager opens and closes; it starts hidden
    static GameObject Popup(string path, params Type[] components)
    {
        return Off(Ui(path, components));
    }

    static TextMeshProUGUI Txt(string path)
    {
        // Asks for the component by Type and casts, matching how Ui's components are given.
        return (TextMeshProUGUI)Ui(path, typeof(TextMeshProUGUI)).GetComponent(typeof(TextMeshProUGUI));
    }

    // a button whose onClick the inspector wired to CALL
    static Button Btn(string path, UnityAction call)
    {
        // The Image goes on before the Button so the button has a graphic. A null call leaves
        // onClick without a listener.
        Button button = (Button)Ui(path, typeof(Image), typeof(Button)).GetComponent(typeof(Button));
        if (call != null) button.onClick.AddListener(call);
        return button;
    }

    // a text that LanguageLocalize draws from the Game table row ID
    static void Loc(string path, string id)
    {
        // The localizer and its TextMeshProUGUI share one object, because Txt is called on the
        // same path.
        LanguageLocalize loc = (LanguageLocalize)Ui(path, typeof(LanguageLocalize)).GetComponent(typeof(LanguageLocalize));
        loc.label = Txt(path);
        loc.id = id;
    }

    // a text that GameTextLabel draws from the Game table row ID
    static void Label(string path, Google2u.Game.rowIds id)
    {
        GameTextLabel label = (GameTextLabel)Ui(path, typeof(GameTextLabel)).GetComponent(typeof(GameTextLabel));
        label.label = Txt(path);
        label.id = id;
    }

    // a SellSlot of the store: PRODUCT for PRICE in COST
    static SellSlot StoreSlot(string name, eCurrencyType product, eCurrencyType cost, int price)
    {
        // Each exchange slot lives under Canvas/Store/Window/Exchange/<name>, and the slot object
        // is also the button that calls OnTap.
        SellSlot slot = (SellSlot)Ui("Canvas/Store/Window/Exchange/" + name, typeof(SellSlot)).GetComponent(typeof(SellSlot));
        slot.productType = product;
        slot.costType = cost;
        slot.costValue = price;
        // Four default background colors and two buy-line colors, none set here.
        slot.bgColors = new Color[4];
        slot.buylineColor = new Color[2];
        Btn("Canvas/Store/Window/Exchange/" + name, slot.OnTap);
        return slot;
    }

    static DealNotification Deal(string name, UnityAction call)
    {
        // The button and the DealNotification share the notification's object.
        Btn("Canvas/Main/NotificationsArea/" + name, call);
        return Add<DealNotification>("Canvas/Main/NotificationsArea/" + name);
    }

    // a share button: its BFDTakeScreenshotAndShare takes the screen, shares it with the text of its kind and pays
    static Button Share(string path, eTheftTypes kind)
    {
        BFDTakeScreenshotAndShare share = (BFDTakeScreenshotAndShare)Ui(path, typeof(BFDTakeScreenshotAndShare)).GetComponent(typeof(BFDTakeScreenshotAndShare));
        share.rewardType = kind;
        // Each call reaches the same ScreenshotCamera and ShareLogo and hides them again. The
        // capture area is the Canvas rect, and the main CanvasGroup is the one hidden during the
        // shot.
        share.screeenShotArea = Make("Canvas").GetComponent<RectTransform>();
        share.screenshotCamera = Off(Make("ScreenshotCamera", typeof(Camera))).GetComponent<Camera>();
        share.logo = Off(Ui("Canvas/ShareLogo"));
        // Empty arrays rather than nulls, so nothing extra is hidden or shown.
        share.goToHide = new GameObject[0];
        share.goToShow = new GameObject[0];
        share.canvasToHide = new[] { Add<CanvasGroup>("Canvas/Main") };
        // The CanvasGroup disabled at the end is the one on the share button's own object.
        share.toDisableAtEnd = Add<CanvasGroup>(path);
        return Btn(path, share.TakeScreenshot);
    }

    static AnimatedGameText Chat(string path)
    {
        AnimatedGameText chat = (AnimatedGameText)Ui(path, typeof(AnimatedGameText)).GetComponent(typeof(AnimatedGameText));
        // Each bubble gets its own text and hidden arrow, but all bubbles share
        // Canvas/Chat/RaycastBlocker.
        chat.label = Txt(path + "/Text");
        chat.Arrow = Off(Ui(path + "/Arrow"));
        chat.raycastBlocker = Off(Ui("Canvas/Chat/RaycastBlocker"));
        chat.DelayTime = 0.02f;
        // The bubble starts hidden once it is set up.
        Off(chat.gameObject);
        return chat;
    }

    // a dog drawn in a window (DoggoUI)
    static DoggoUI DogPreview(string path)
    {
        DoggoUI dog = (DoggoUI)Ui(path, typeof(DoggoUI)).GetComponent(typeof(DoggoUI));
        // Mirrors the room dog in World(): the same seven parts in the same order, one-element
        // clothing lists and a body animator, but placed under this window's path.
        dog.dogUI = Ui(path + "/Body").transform;
        foreach (string part in new[] { "body", "head", "ear", "paw", "tail", "Eye", "Mouth" }) dog.catRenderers.Add(Add<SpriteRenderer>(path + "/Body/" + part));
        dog.bHat = Renderers(path + "/Body/Hat");
        dog.bMask = Renderers(path + "/Body/Mask");
        dog.bNeck = Renderers(path + "/Body/Neck");
        dog.bShirt = Renderers(path + "/Body/Shirt");
        dog.bSleeve = Renderers(path + "/Body/Sleeve");
        dog.dogAnimator = Add<Animator>(path + "/Body");
        return dog;
    }

    static List<SpriteRenderer> Renderers(string path)
    {
        // A list with exactly one renderer, the one at the path.
        return new List<SpriteRenderer> { Add<SpriteRenderer>(path) };
    }

    static Transform[] Circles(string path, int count)
    {
        Transform[] circles = new Transform[count];
        // Circles are named Circle_0 up to Circle_{count-1}; with count 4 that makes Circle_0 to
        // Circle_3.
        for (int i = 0; i < count; i++) circles[i] = Ui(path + "/Circle_" + i).transform;
        return circles;
    }

    // the pages' container drags its content a page width at a time
    static UIDragger Dragger(string path, float pageWidth)
    {
        UIDragger dragger = (UIDragger)Ui(path, typeof(UIDragger)).GetComponent(typeof(UIDragger));
        // The dragger moves the Content child, the parent of the page objects, by PageWidth per
        // page.
        dragger.Content = Ui(path + "/Content").transform;
        dragger.PageWidth = pageWidth;
        return dragger;
    }

    static AudioClip Clip(eSoundClips clip, float length)
    {
        // The clip's name is the enum member's name, and its length is the seconds given.
        return new AudioClip { name = clip.ToString(), length = length };
    }

    static void Unset(object owner, params string[] fields)
    {
        // Only records each owner and field name; nothing is emptied until UnsetReferences wakes.
        // Registering the same pair twice makes the second pass find the field already null.
        foreach (string field in fields) UnsetReferences.Fields.Add(new KeyValuePair<object, string>(owner, field));
    }
}

// Inspector references the Unity scene leaves empty (filled at run time): Fill gives every null field a value,
// so these are emptied again, and what Fill made for them removed, before the rest of the scene wakes.
public class UnsetReferences : MonoBehaviour
{
    /// <summary>
    /// Filled by Scene.Unset while building, read once by Awake, then cleared.
    /// </summary>
    internal static readonly List<KeyValuePair<object, string>> Fields = new List<KeyValuePair<object, string>>();

    void Awake()
    {
        foreach (KeyValuePair<object, string> pair in Fields)
        {
            // Looks up the instance field, public or not, on the owner's runtime type. A name that
            // matches no such field makes GetField return null, and the next line then throws.
            FieldInfo field = pair.Key.GetType().GetField(pair.Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // Values that are not UnityEngine.Object become null here, so such fields are only
            // reset, never destroyed.
            UnityEngine.Object made = field.GetValue(pair.Key) as UnityEngine.Object;
            field.SetValue(pair.Key, null);
            // A component maps to its GameObject, and a GameObject is used as it is. The object
            // Fill made is deactivated first, because Destroy only takes effect at the end of the
            // frame.
            GameObject go = made is Component ? ((Component)made).gameObject : made as GameObject;
            if (go != null)
            {
                go.SetActive(false);
                Destroy(go);
            }
        }
        // Clearing leaves no entry behind for a later build, and the setup object then destroys
        // itself.
        Fields.Clear();
        Destroy(gameObject);
    }
}

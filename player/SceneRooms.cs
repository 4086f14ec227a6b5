// The rooms' part of the scene: the room prefabs (Rooms/Room_<id>/Prefab/Room_<id>) with their item, dog and cat
// nodes, the puzzle's opener and room 2's minigame openers, the dogs' data (DogsData/Room_<r>/CatData_<id>), the cat
// that SceneCatController spawns, the mementos and the animal events.
using System;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scene
{
    // SceneCatController.CatPrefab: the cat spawned on the room's cat nodes
    public static Kitty KittyPrefab;

    // the scene's MiniGameController, which room 2's minigame openers call
    static MiniGameController s_miniGames;

    // per room: RoomData.Bounds width and height (centred on the origin), maxZoomValue
    static readonly float[,] RoomSizes = { { 14, 12, 6 }, { 20, 16, 8 }, { 20, 16, 8 }, { 24, 18, 9 } };

    // the actions of the 3 KleptoNodes of each node list
    static readonly KActions[][] NodeActions =
    {
        new[] { KActions.idle, KActions.walk },
        new[] { KActions.sit, KActions.lick, KActions.walk },
        new[] { KActions.sleep, KActions.walk },
    };

    static partial void Rooms()
    {
        for (int r = 0; r < RoomController.TotalRooms; r++) Room(r);
        for (int r = 0; r < CatManager.totalDogsPerRoom.Length; r++)
        {
            for (int i = 0; i < CatManager.totalDogsPerRoom[r]; i++)
            {
                Resources.Register("DogsData/Room_" + r + "/CatData_" + i, new CatData { name = "CatData_" + i, UniqueID = i, roomID = r });
            }
        }
        for (int i = 0; i < CatManager.MaxCats; i++)
        {
            Prefab("Mementos/Memento_" + i, name => Make(name, typeof(RectTransform), typeof(Image)));
        }
        foreach (eAnimalEvents type in Enum.GetValues(typeof(eAnimalEvents)))
        {
            Prefab("AnimalEvents/AnimalEvent_" + type, name => Make(name, typeof(AnimalEvent), typeof(BoxCollider2D)).GetComponent<AnimalEvent>().EventType = type);
        }
        // an inspector reference only (SceneCatController.CatPrefab); the path just registers it
        KittyPrefab = Prefab("Prefabs/Kitty", Cat).GetComponent<Kitty>();
    }

    static void Room(int r)
    {
        Prefab("Rooms/Room_" + r + "/Prefab/Room_" + r, name =>
        {
            float w = RoomSizes[r, 0], h = RoomSizes[r, 1];
            RoomObject room = Add<RoomObject>(name);
            room.UniqueId = r;
            room.data = new RoomData { name = "RoomData_" + r, RoomID = r, maxZoomValue = RoomSizes[r, 2], Bounds = new Rect(-w / 2, -h / 2, w, h) };
            for (int i = 0; i < ItemManager.GetTotalItemsOnRoom(r); i++)
            {
                Make(name + "/ItemNode/Item_" + i, typeof(ItemNode)).transform.position = new Vector3(-w / 2 + w * (i % 10 + 0.5f) / 10, -h / 2 + h * (i / 10 % 10 + 0.5f) / 10, 0);
            }
            for (int i = 0; i < CatManager.totalDogsPerRoom[r]; i++)
            {
                Make(name + "/DogNode/Dog_" + i, typeof(DogNode)).transform.position = new Vector3(-w / 2 + w * (i % 6 + 0.5f) / 6, -h / 4 - h * (i / 6) / 20, 0);
            }
            Make(name + "/GemDogNode").transform.position = new Vector3(w / 4, -h / 4, 0);
            room.SafeNodes = new[] { Make(name + "/SafeNodes/Safe_0").transform, Make(name + "/SafeNodes/Safe_1").transform };
            room.SafeNodes[1].position = new Vector3(-w / 4, 0, 0);
            room.CatBoxNode = Make(name + "/CatBoxNode").transform;
            room.CatBoxNode.position = new Vector3(-w / 4, -h / 4, 0);
            NewCatBox box = Add<NewCatBox>(name + "/CatBoxNode/NewCatBox");
            room.SpecialItems = new SpecialRoomItem[] { box };
            Add<Button>(name + "/CatBoxNode/NewCatBox").onClick.AddListener(box.OnTap);
            Add<Button>(name + "/PuzzleOpener").onClick.AddListener(room.OpenRoomPuzzleUI);
            room.RoomPuzzleObject = Add<RoomPuzzleAction>(name + "/RoomPuzzleObject");
            room.RoomPuzzleObject.SecretObject = Make(name + "/RoomPuzzleObject/SecretObject");
            room.RoomPuzzleObject.SecretObject.SetActive(false);
            Make(name + "/logo").SetActive(false);
            Add<PoopSpawner>(name + "/PoopSpawner").roomID = r;
            // the cat minigames open from room 2, where MiniGameController.CallCloseMiniGame comes back to
            if (r == 2)
            {
                for (int game = 1; game <= 3; game++)
                {
                    int type = game;
                    Add<Button>(name + "/MiniGames/" + (MiniGameController.eMiniGameType)game).onClick.AddListener(() => s_miniGames.OpenMiniGame(type));
                }
            }

            // one node list per cat slot (RoomController.nodes), walked by the cat KittyShuffle placed there
            room.polyNavInfo = Add<KleptoPolyNavInfo>(name + "/polyNavInfo");
            int lists = RoomController.nodes[r];
            for (int l = 0; l < lists; l++)
            {
                KleptoNodeList list = new KleptoNodeList();
                for (int n = 0; n < NodeActions.Length; n++)
                {
                    KleptoNode node = Add<KleptoNode>(name + "/polyNavInfo/List_" + l + "/Node_" + n);
                    node.transform.position = new Vector3(-w / 2 + w * (n + 1) / 4, -h / 2 + h * (l + 1) / (lists + 1), 0);
                    node.actionsArray = Array.ConvertAll(NodeActions[n], a => new ActionPos { action = a });
                    list.knode.Add(node);
                }
                room.polyNavInfo.masterNode.Add(list);
            }
            // each node connects to the same node of the next list
            for (int l = 0; l < lists; l++)
            {
                for (int n = 0; n < NodeActions.Length; n++)
                {
                    room.polyNavInfo.masterNode[l].knode[n].connectingNode = room.polyNavInfo.masterNode[(l + 1) % lists].knode[n];
                    room.polyNavInfo.masterNode[l].knode[n].connectingAction = KActions.walk;
                }
            }
        });
    }

    // the cat: one animator per action under AnimatorHolder, its menu (CatOptionCanvas) and portal
    static void Cat(string name)
    {
        Make(name, typeof(PolyNavAgent), typeof(Kitty), typeof(KleptoIA), typeof(CatMood), typeof(SortAxis), typeof(BoxCollider2D)).layer = 8; // CatMask
        KleptoIA ia = Add<KleptoIA>(name);
        Array actions = Enum.GetValues(typeof(KActions));
        ia.animComponents = new AnimationComponent[actions.Length - 1];
        for (int i = 1; i < actions.Length; i++)
        {
            KActions action = (KActions)actions.GetValue(i);
            ia.animComponents[i - 1] = new AnimationComponent { action = action, animator = Add<Animator>(name + "/AnimatorHolder/" + action) };
            ia.animComponents[i - 1].animator.gameObject.SetActive(false);
        }
        ia.tutorialActions = new[] { KActions.idle, KActions.sit, KActions.lick };
        CatMenuOptionsUI menu = Add<CatMenuOptionsUI>(name + "/CatOptionCanvas");
        menu.Groups = new GameObject[3];
        foreach (eCatMenus group in Enum.GetValues(typeof(eCatMenus)))
        {
            menu.Groups[(int)group] = Make(name + "/CatOptionCanvas/" + group);
            menu.Groups[(int)group].SetActive(false);
        }
        menu.InteractionButtons = new Button[Enum.GetValues(typeof(eCatInteraction)).Length];
        foreach (eCatInteraction interaction in Enum.GetValues(typeof(eCatInteraction)))
        {
            // Normal is unused; Feed, Pet and Wash call the cat's mood action
            string button = name + "/CatOptionCanvas/Interactable/" + interaction;
            menu.InteractionButtons[(int)interaction] = interaction == eCatInteraction.Normal ? Add<Button>(button) : Key(button, Add<Kitty>(name), "CallMoodAction", (int)interaction);
        }
        Add<Button>(name + "/CatOptionCanvas/Portal").onClick.AddListener(Add<Kitty>(name).TrySendToSteal);
        Make(name + "/CatOptionCanvas/NameTag").SetActive(false);
        menu.NameLabel = Add<TMPro.TextMeshProUGUI>(name + "/CatOptionCanvas/NameTag/Name");
        Make(name + "/CatOptionCanvas/PortalPrice").SetActive(false);
        Make(name + "/Portal", typeof(Animator)).SetActive(false);
    }
}

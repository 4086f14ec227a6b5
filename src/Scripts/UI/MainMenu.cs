/*
 * Sets up the main menu's social buttons on enable and routes menu button presses. Until the
 * travel count reaches 13, the Twitter and Facebook buttons show. From then on, each enable rolls
 * a number: the social buttons show on a 45-in-100 chance, and otherwise the more-games button
 * shows instead. TriggerMenu casts the button's int to eMenuCategories and opens the matching
 * screen.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour 
{

    public GameObject facebookGo;
    public GameObject twitterGo;
    public GameObject moreGamesGo;

    void Awake()
    {

    }

    void OnEnable()
    {
       if (CatTravelController.TravelCount >= 13)
        {
            // Integer Range excludes the top value, so ran is 0–99, and values 0–44 show the
            // social buttons.
            int ran = UnityEngine.Random.Range(0, 100);
            if (ran < 45)
            {
                moreGamesGo.SetActive(false);
                twitterGo.SetActive(true);
                facebookGo.SetActive(true);
            }
            else
            {
                moreGamesGo.SetActive(true);
                twitterGo.SetActive(false);
                facebookGo.SetActive(false);
            }
        }
        else
        {
            moreGamesGo.SetActive(false);
            twitterGo.SetActive(true);
            facebookGo.SetActive(true);
        }
    }

    public void TriggerMenu(int ButtonCall)
    {
        // Values with no matching case do nothing.
        switch((eMenuCategories)ButtonCall)
        {
            case eMenuCategories.Catalogue:
                CanvasManager.instance.EnableCatalogue();
                break;
            case eMenuCategories.Items:
                CanvasManager.instance.EnableItemsLog();
                break;
            case eMenuCategories.Shop:
                CanvasManager.instance.EnableStore();
                break;
            case eMenuCategories.Rooms:
                CanvasManager.instance.EnableRoomSelector();
                break;
            case eMenuCategories.NewCat:
                // The new-cat choice hides this menu and shows the new-cat object instead of
                // opening a canvas screen.
                this.gameObject.SetActive(false);
                BFDManager.instance.bfdNewCat.gameObject.SetActive(true);
                break;
        }
    }
}

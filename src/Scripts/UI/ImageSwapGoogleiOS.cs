/*
 * Shows one of two sprites on an Image depending on the store and sign-in state. On the Amazon app
 * store the full-colour sprite is shown. Elsewhere the grey sprite is shown until the local
 * game-services user is authenticated. OnEnable reads the authentication state itself, while
 * SetGoogleColor lets a caller supply that state.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class ImageSwapGoogleiOS : MonoBehaviour 
{
    public Image img;
    public Sprite google;
    public Sprite googleGray;
    public Sprite other;

    void OnEnable()
    {
        // A missing grey sprite falls back to the coloured one, so the branches below still assign
        // a real sprite.
        if (googleGray == null)
        {
            googleGray = google;
        }

        if (StandardPurchasingModule.Instance().appStore == AppStore.AmazonAppStore) 
        {
            img.sprite = google;
        }
        else
        {
            if (NPBinding.GameServices.LocalUser.IsAuthenticated)
            {
                img.sprite = google;
            }
            else
            {
                img.sprite = googleGray;
            }
        }
    }
    /// <summary>
    /// Same choice as OnEnable, but value replaces the authentication check; the Amazon store still
    /// forces the coloured sprite.
    /// </summary>
    public void SetGoogleColor(bool value)
    {
        if (googleGray == null)
        {
            googleGray = google;
        }

        if (StandardPurchasingModule.Instance().appStore == AppStore.AmazonAppStore) 
        {
            img.sprite = google;
        }
        else
        {
            if (value)
            {
                img.sprite = google;
            }
            else
            {
                img.sprite = googleGray;
            }
        }
    }


}

/*
 * Handles the main menu: shows a ConsoliAds interstitial on start, and its buttons load level
 * selection, open the rate-us address that ConsoliAds provides, or open a store listing page.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenuScript : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        ConsoliAds.Instance.ShowInterstitial(0);
    }

    public void Playebtn()
    {
        SceneManager.LoadScene("LevelSelection");
    }

    public void RateUsbtn()
    {
        Application.OpenURL(ConsoliAds.Instance.RateUsURL());
    }

    public void Morebtn()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example%20Developer&hl=en");
    }
}

/*
 * Drives the level selection screen. On start it hides the lock overlay of every level reached so
 * far and shows an interstitial. Tapping an open level previews it and stores its number in
 * levelnumber; tapping a locked one stores levellock and offers a rewarded video. The dontopen
 * flag records which route was taken (1 for video, 2 for play), and the level scripts read it when
 * deciding whether to advance the unlock keys.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class levelselectionscript : MonoBehaviour
{

    public Image levelShow;
    public GameObject playbtn;
    public Sprite[] lvlimgs;
    public GameObject[] levelLock;
    public Text lvlText;
    public string[] str;
    public GameObject videoPanel;
    public GameObject lockbtn;
    public GameObject lvlTextt;
    // Use this for initialization
    public void  Start()
    {
        UnlockLevels();
        ConsoliAds.Instance.ShowInterstitial(1);
    }

    void OnEnable()
    {
        // Subscribed while enabled and removed in OnDisable, so the static event does not call
        // into this component after it is disabled or its scene unloads.
        ConsoliAds.onRewardedVideoAdCompletedEvent += onRewardedVideoCompleted;
    }
    void OnDisable()
    {
        ConsoliAds.onRewardedVideoAdCompletedEvent -= onRewardedVideoCompleted;
    }

    /// <summary>
    /// pref indexes both lvlimgs and str, so it must be below both array lengths.
    /// </summary>
    public void levelPlayerpref(int pref)
    {
        lvlTextt.SetActive(true);
        PlayerPrefs.SetInt("levelnumber", pref);
        levelShow.overrideSprite = lvlimgs[pref];
        lvlText.text = str[pref];
        levelShow.enabled = true;
        playbtn.SetActive(true);
        lockbtn.SetActive(false);
    }

    public void levellockPlayerpref(int locked)
    {
        PlayerPrefs.SetInt("levellock", locked);
        lockbtn.SetActive(true);
        playbtn.SetActive(false);
        levelShow.overrideSprite = lvlimgs[locked];
        lvlText.text = str[locked];
        lvlTextt.SetActive(true);
    }

    public void UnlocklevelPlayerpref(int pref)
    {
        levelShow.overrideSprite = lvlimgs[pref];
        lvlText.text = str[pref];
        lvlTextt.SetActive(true);
    }


    public void ClickLockbtn()
    {
        videoPanel.SetActive(true);
        lockbtn.SetActive(false);
    }

    public void OpenLockLevel()
    {
        
        // The locked level loads only when onRewardedVideoAdCompletedEvent fires. Setting dontopen
        // to 1 marks the run as opened through a video.
        ConsoliAds.Instance.ShowRewardedVideo(3);
        videoPanel.SetActive(false);
        PlayerPrefs.SetInt("dontopen", 1);
    }

    void onRewardedVideoCompleted()
    {
        SceneManager.LoadScene("Level" + PlayerPrefs.GetInt("levellock"));
    }

    public void levelSelection()
    {
        
        // LoadScene completes on a later frame, so the SetInt after it still runs first.
        SceneManager.LoadScene("Level" + PlayerPrefs.GetInt("levelnumber"));
        PlayerPrefs.SetInt("dontopen", 2);
    }

    /// <summary>
    /// Each UnlockedlevelN key holds the highest lock index to hide, and its loop hides indices 0
    /// up to that value. A missing key reads as 0, so levelLock[0] is always hidden; with
    /// Unlockedlevel5 = 4, indices 0 to 4 are hidden. Every stored value must be below
    /// levelLock.Length.
    /// </summary>
    public void UnlockLevels()
    {
        for (int i = 0; i <= PlayerPrefs.GetInt("Unlockedlevel2"); i++)
        {
            levelLock[i].SetActive(false);
        }
        for (int i = 0; i <= PlayerPrefs.GetInt("Unlockedlevel3"); i++)
        {
            levelLock[i].SetActive(false);
        }
        for (int i = 0; i <= PlayerPrefs.GetInt("Unlockedlevel4"); i++)
        {
            levelLock[i].SetActive(false);
        }
        for (int i = 0; i <= PlayerPrefs.GetInt("Unlockedlevel5"); i++)
        {
            levelLock[i].SetActive(false);
        }
        for (int i = 0; i <= PlayerPrefs.GetInt("Unlockedlevel6"); i++)
        {
            levelLock[i].SetActive(false);
        }
    }


    public void MainMenu()
    {
        SceneManager.LoadScene("MainMenu");
    }


}

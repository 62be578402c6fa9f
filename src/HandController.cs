/*
 * Runs the hand-care scene. A cleaner is rubbed against the hand until a progress slider fills;
 * then the player picks a nail polish and a ring and moves on to level selection.
 * OnCollisionStay2D drives the washing frame by frame, fading the hand and filling the slider.
 * When the slider is full, it swaps in the washed sprite, removes its own collider and shows the
 * nail and ring buttons. The two pick methods set rng and plsh, which Update watches to show the
 * done button. NextButton and lvl5dne write unlock progress to PlayerPrefs according to the
 * dontopen flag set on level selection.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class HandController : MonoBehaviour
{

    public Image hand;
    /// <summary>
    /// The hand's position, captured in Start. Washing only counts while this object is at that
    /// spot.
    /// </summary>
    Vector2 handpos;

    public GameObject rose;
    public Slider handslid;

    public GameObject nailbtn;
    public GameObject ringbtn;
    /// <summary>
    /// Wash progress. Each washing frame adds 0.5, and the total is copied into handslid.
    /// </summary>
    float slidvalue;

    public GameObject startPanel;
    public Sprite washhand;


    public GameObject nailpolishPanel;
    public GameObject ringPanel;

    public Sprite[] nailpols;
    public Sprite[] ringpics;

    public Image nails;
    public Image ring;

    /// <summary>
    /// OnClicknail sets rng and OnClickring sets plsh; Update shows dnebtn once both are true.
    /// </summary>
    public bool rng;
    public bool plsh;
    public GameObject dnebtn;

    public GameObject whitePanel;
    public GameObject starParticle;
    public GameObject handimg;
    public GameObject nextbtn;

    public GameObject slidr;

    public AudioSource voiceover;
    public AudioClip[] audio;

    public GameObject star1;
    public GameObject handtap;
    // Use this for initialization
    void Start()
    {
        // Captured once, so later comparisons use the hand's starting place rather than its
        // current one.
        handpos = hand.transform.position;
    }

    // Update is called once per frame
    void Update()
    {

        // Checked every frame, so dnebtn keeps being re-enabled until Donebtn clears rng.
        if (rng == true && plsh == true)
        {
            dnebtn.SetActive(true);
        }
    }

    /// <summary>
    /// Alpha of the hand image. Each washing frame lowers it by 0.005, so it reaches 0 after 200
    /// frames, the same number of frames that takes slidvalue from 0 to 100 at 0.5 per frame.
    /// </summary>
    float MaxalphaLevel = 1f;
    /// <summary>
    /// Runs on every physics step while something touches this collider. Any contact shows the
    /// slider and hides handimg. Only a handcleaner-tagged object, while this object is at handpos,
    /// advances the wash; Unity's Vector2 == allows only a tiny difference.
    /// </summary>
    void OnCollisionStay2D(Collision2D col2d)
    {
        slidr.SetActive(true);
        handimg.SetActive(false);
        string tagname = col2d.gameObject.tag;
        Vector2 handposi = this.transform.position;
        if (tagname == "handcleaner" && handposi == handpos)
        {
            MaxalphaLevel -= 0.005f;
            var color = hand.color;
            color.a = MaxalphaLevel;
            hand.color = color;
            // Each washing frame spawns a rose effect and destroys it half a second later, so the
            // effects do not pile up.
            GameObject star = Instantiate(rose, hand.transform.position, Quaternion.identity);
            Destroy(star, 0.5f);
            slidvalue = slidvalue + 0.5f;
            handslid.value = slidvalue;

            // The exact comparison works because steps of 0.5 add up to exactly 100. The slider's
            // range must reach 100, since the slider clamps its value to its maximum.
            if (handslid.value == 100)
            {
                slidr.SetActive(false);
                GameObject starB = Instantiate(starParticle, hand.transform.position, Quaternion.identity);
                Destroy(starB, 3f);
                // Removing the collider stops further OnCollisionStay2D calls, so this completion
                // block runs only once.
                Destroy(this.GetComponent<BoxCollider2D>());
                nailbtn.SetActive(true);
                ringbtn.SetActive(true);
                handtap.SetActive(true);
                hand.overrideSprite = washhand;
                startPanel.SetActive(false);
            }
        }
    }



    public void OpenNailPolshPanel()
    {
        nailpolishPanel.SetActive(true);
        ringPanel.SetActive(false);
        handtap.SetActive(false);
    }

    public void OpenRingPanel()
    {
        nailpolishPanel.SetActive(false);
        ringPanel.SetActive(true);
        handtap.SetActive(false);
    }


    /// <summary>
    /// nailindex must be a valid index into nailpols.
    /// </summary>
    public void OnClicknail(int nailindex)
    {
        rng = true;
        nails.overrideSprite = nailpols[nailindex];
        nails.enabled = true;
        // Integer Random.Range excludes its upper bound, so any index from 0 to audio.Length - 1
        // can play. The array needs at least one clip.
        voiceover.PlayOneShot(audio[Random.Range(0, audio.Length)]);
        GameObject star = Instantiate(star1, nails.transform.position, Quaternion.identity);
        Destroy(star, 1.5f);
    }

    /// <summary>
    /// ringindex must be a valid index into ringpics.
    /// </summary>
    public void OnClickring(int ringindex)
    {
        plsh = true;
        ring.overrideSprite = ringpics[ringindex];
        ring.enabled = true;
        voiceover.PlayOneShot(audio[Random.Range(0, audio.Length)]);
        GameObject star = Instantiate(star1, ring.transform.position, Quaternion.identity);
        Destroy(star, 1.5f);
    }



    /// <summary>
    /// Clearing rng keeps Update from turning dnebtn back on in the frame after it is hidden here.
    /// </summary>
    public void Donebtn()
    {
        whitePanel.SetActive(false);
        nailbtn.SetActive(false);
        ringbtn.SetActive(false);
        ringPanel.SetActive(false);
        nailpolishPanel.SetActive(false);
        rng = false;
        dnebtn.SetActive(false);
        nextbtn.SetActive(true);
    }


    /// <summary>
    /// dontopen is 1 when the level was opened through a rewarded video and 2 when it was opened
    /// with the play button. Writing 4 to Unlockedlevel5 makes UnlockLevels hide lock indices 0 to
    /// 4; writing 0 hides only index 0 for this key.
    /// </summary>
    public void NextButton()
    {
        if (PlayerPrefs.GetInt("dontopen") == 1)
        {
            PlayerPrefs.SetInt("Unlockedlevel5", 0);
        }
        if (PlayerPrefs.GetInt("dontopen") == 2)  //if true and not played via video
        {
            PlayerPrefs.SetInt("Unlockedlevel5", 4);
        }

        SceneManager.LoadScene("LevelSelection");
    }

    /// <summary>
    /// Same pattern for the next key: a value of 5 hides lock indices 0 to 5 on level selection.
    /// </summary>
    public void lvl5dne()
    {
        if (PlayerPrefs.GetInt("dontopen") == 1)
        {
            PlayerPrefs.SetInt("Unlockedlevel6", 0);
        }
        if (PlayerPrefs.GetInt("dontopen") == 2)   //if true and not played via video
        {
            PlayerPrefs.SetInt("Unlockedlevel6", 5);
        }

        SceneManager.LoadScene("LevelSelection");
    }

    public void lvl4Back()
    {
        SceneManager.LoadScene("LevelSelection");
    }
}

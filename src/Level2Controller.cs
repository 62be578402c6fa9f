/*
 * Steps through six makeup panels with next and back buttons, using panelCounter (0–6) as the only
 * state. Update shows and hides navigation buttons from the counter every frame. Nextbtn and
 * Backbtn move the counter by one and swap the panel, hint point and tap-animation objects for
 * that step. Nextbtnn jumps to the final state. UndoButton puts back the default sprites of
 * whichever feature the current panel edits. finishbtn stores the level-3 unlock value and leaves.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Level2Controller : MonoBehaviour
{
    /// <summary>
    /// 0–5 select panel1–panel6, and 6 means finished. Update and UndoButton both branch on it.
    /// </summary>
    public int panelCounter;

    public GameObject backbtn;
    public GameObject nxtbtn;

    public GameObject panel1;
    public GameObject panel2;
    public GameObject panel3;
    public GameObject panel4;
    public GameObject panel5;
    public GameObject panel6;

    public GameObject finlbtn;
    public GameObject panelstart;
    public GameObject donebtn;

    public Image eyelashR;
    public Image eyelashL;
    public Image eyeshadeR;
    public Image eyeshadeL;
    public Image faceblushR;
    public Image faceblushL;
    public Image eyeR;
    public Image eyeL;
    public Image lips;
    public Image eyebrowR;
    public Image eyebrowL;

    public Sprite[] defaultsprite;

    public GameObject undobtn;

    public GameObject bckbtn;

    public GameObject point1;
    public GameObject point2;
    public GameObject point3;
    public GameObject point4;
    public GameObject point5;

    public GameObject tapanim;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // At 0, bckbtn, which leaves the scene, replaces backbtn, so Backbtn cannot push the
        // counter below 0.
        if(panelCounter == 0)
        {
            bckbtn.SetActive(true);
            backbtn.SetActive(false);
        }
        else
        {
            bckbtn.SetActive(false);
            backbtn.SetActive(true);
        }

        // At 5, the next button gives way to the final button, so Nextbtn cannot raise the counter
        // past 5; only Nextbtnn reaches 6.
        if(panelCounter == 5)
        {
            nxtbtn.SetActive(false);
            finlbtn.SetActive(true);
        }
        else
        {
            nxtbtn.SetActive(true);
            finlbtn.SetActive(false);
        }

        // Must stay after the two checks above. At 6 they have just turned nxtbtn and backbtn on,
        // and this block overrides them in the same frame.
        if(panelCounter == 6)
        {
            backbtn.SetActive(false);
            nxtbtn.SetActive(false);
            panel6.SetActive(false);
            donebtn.SetActive(true);
            finlbtn.SetActive(false);
            undobtn.SetActive(false);
        }
    }

    /// <summary>
    /// Increments first, then handles the new value. For example, from 1 the counter becomes 2,
    /// panel2 hides, panel3 shows with tapanim, and no point is shown.
    /// </summary>
    public void Nextbtn()
    {
        panelCounter = panelCounter + 1;

        if(panelCounter == 1)
        {
            panel1.SetActive(false);
            panel2.SetActive(true);
            point1.SetActive(false);
            point2.SetActive(true);
        }
        if (panelCounter == 2)
        {
            panel2.SetActive(false);
            panel3.SetActive(true);
            tapanim.SetActive(true);
            point2.SetActive(false);
        }
        if (panelCounter == 3)
        {
            panel3.SetActive(false);
            panel4.SetActive(true);
            point3.SetActive(true);
            tapanim.SetActive(false);
        }
        if (panelCounter == 4)
        {
            panel4.SetActive(false);
            panel5.SetActive(true);
            point3.SetActive(false);
            point4.SetActive(true);
        }
        if (panelCounter == 5)
        {
            panel5.SetActive(false);
            panel6.SetActive(true);
            point4.SetActive(false);
            point5.SetActive(true);
        }
    }

    /// <summary>
    /// Clears point1–point4 and tapanim first, so each branch below only switches on the hints for
    /// its step. point5 is cleared only when returning to 4.
    /// </summary>
    public void Backbtn()
    {
        point1.SetActive(false);
        point2.SetActive(false);
        point3.SetActive(false);
        point4.SetActive(false);
        tapanim.SetActive(false);


        // From 3, the counter becomes 2: panel4 hides, panel3 returns and tapanim comes back,
        // matching what Nextbtn showed on that panel.
        panelCounter = panelCounter - 1;
        if (panelCounter == 0)
        {
            panel2.SetActive(false);
            panel1.SetActive(true);
            point2.SetActive(false);
            point1.SetActive(true);
        }
        if (panelCounter == 1)
        {
            panel3.SetActive(false);
            panel2.SetActive(true);
            tapanim.SetActive(false);
            point2.SetActive(true);
        }
        if (panelCounter == 2)
        {
            panel4.SetActive(false);
            panel3.SetActive(true);
            point3.SetActive(false);
            tapanim.SetActive(true);
        }
        if (panelCounter == 3)
        {
            panel5.SetActive(false);
            panel4.SetActive(true);
            point4.SetActive(false);
            point3.SetActive(true);
        }
        if (panelCounter == 4)
        {
            panel6.SetActive(false);
            panel5.SetActive(true);
            point4.SetActive(true);
            point5.SetActive(false);
        }
    }

    public void Playbtn()
    {
        panelstart.SetActive(false);
    }

    public void Backbtn1()
    {
        SceneManager.LoadScene("LevelSelection");
    }

    /// <summary>
    /// Sets the counter to 6 directly. Update then hides panel6, the navigation buttons and undo,
    /// and shows the done button.
    /// </summary>
    public void Nextbtnn()
    {
        panelCounter = 6;
        point5.SetActive(false);
    }

    public void finishbtn()
    {
        
            // A missing "dontopen" key reads as 0. The value 1 writes 0, 2 writes 2, and any other
            // value leaves "Unlockedlevel3" as it was.
            if (PlayerPrefs.GetInt("dontopen") == 1)
            {
                PlayerPrefs.SetInt("Unlockedlevel3", 0);
            }
            if (PlayerPrefs.GetInt("dontopen") == 2)
            {
                PlayerPrefs.SetInt("Unlockedlevel3", 2);
            }
           
       
        SceneManager.LoadScene("LevelSelection");
    }

    public void lvl2bckbtn()
    {
        SceneManager.LoadScene("LevelSelection");
    }

    /// <summary>
    /// Resets only the feature edited on the current panel by setting overrideSprite. At 6 nothing
    /// happens, and undobtn is hidden then anyway.
    /// </summary>
    public void UndoButton()
    {
        // defaultsprite must hold at least 11 sprites. Counter 0 uses 0–1, 1 uses 2–3, 2 uses 7–8,
        // 3 uses 4–5, 4 uses 9–10 and 5 uses 6.
        if(panelCounter == 0)
        {
            eyelashR.overrideSprite = defaultsprite[0];
            eyelashL.overrideSprite = defaultsprite[1];
        }
        if (panelCounter == 1)
        {
            eyeshadeR.overrideSprite = defaultsprite[2];
            eyeshadeL.overrideSprite = defaultsprite[3];
        }
        if (panelCounter == 2)
        {
            eyeR.overrideSprite = defaultsprite[7];
            eyeL.overrideSprite = defaultsprite[8];
        }
        if (panelCounter == 3)
        {
            faceblushR.overrideSprite = defaultsprite[4];
            faceblushL.overrideSprite = defaultsprite[5];
        }
        if(panelCounter == 5)
        {
            lips.overrideSprite = defaultsprite[6];
        }
        if(panelCounter == 4)
        {
            eyebrowR.overrideSprite = defaultsprite[9];
            eyebrowL.overrideSprite = defaultsprite[10];
        }
    }
}

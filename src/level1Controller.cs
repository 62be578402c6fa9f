/*
 * Steps a face-care level through six panels with Next and Back buttons, using panelCounter (0 to
 * 6) as the only record of which step is showing. Nextbtn and Backbtn first reset the static
 * brush, soap, alpha and progress fields of FaceChangeController, then swap panels and props for
 * the new counter value. Update works out the visible buttons from panelCounter every frame.
 * fnlPanelActive jumps to 6 to bring up the done button. level1end records Unlockedlevel2 and
 * returns to level selection.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class level1Controller : MonoBehaviour
{
    /// <summary>
    /// 0 on the first panel and 5 on panel6; it becomes 6 only through fnlPanelActive.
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

    public Sprite redmaskk;
    public Sprite greenmask;
    public Image soap;
    public GameObject redmask;
    public GameObject soapface;

    public Image girlfc;

    public GameObject cucr,cucl;
    public GameObject nosestr;

    public GameObject finlbtn;
    public GameObject fnlPanel;

    public GameObject dnebtn;

    public GameObject bckbtn;

    public GameObject anim1;
    public GameObject anim2;

    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        // At 0 the leave-level button bckbtn takes the place of the step-back button backbtn, so
        // step-back is not offered on the first panel.
        if (panelCounter == 0)
        {
            bckbtn.SetActive(true);
            backbtn.SetActive(false);
        }
        else
        {
            bckbtn.SetActive(false);
            backbtn.SetActive(true);
        }

        // At 5, finlbtn takes the place of the Next button.
        if(panelCounter==5)
        {
            nxtbtn.SetActive(false);
            finlbtn.SetActive(true);
        }
        else
        {
            nxtbtn.SetActive(true);
            finlbtn.SetActive(false);
        }

        // This check must come after the panelCounter == 5 check: at 6, that check's else branch
        // re-enables nxtbtn every frame, and this block then hides it again.
        if(panelCounter==6)
        {
            backbtn.SetActive(false);
            nxtbtn.SetActive(false);
            panel6.SetActive(false);
            dnebtn.SetActive(true);
        }
	}

    public void fnlPanelActive()
    {
        // Setting 6 makes Update hide panel6 and the navigation buttons and show dnebtn on the
        // next frame.
        panelCounter = 6;
        nosestr.SetActive(false);
    }

    /// <summary>
    /// Resets the shared FaceChangeController statics before moving on, so progress or alpha from
    /// the previous step does not carry into the next one.
    /// </summary>
    public void Nextbtn()
    {
        
        FaceChangeController.girlsoap = false;
        FaceChangeController.girlpink = false;

        FaceChangeController.MaxalphaLevel = 1f;
        FaceChangeController.MinalphaLevel = 0f;

        FaceChangeController.MaxalphaLevel1 = 1f;
        FaceChangeController.MinalphaLevel1 = 0f;

        FaceChangeController.pnkbrush = false;
        FaceChangeController.grnbrush = false;
        FaceChangeController.soapy = false;
        FaceChangeController.progress = 0f;

        panelCounter = panelCounter + 1;

        // Each block handles arriving at one counter value: it hides the previous panel, shows the
        // next one and sets up its props. For example, from 0 the counter becomes 1: panel1 is
        // hidden, panel2 is shown, anim2 replaces anim1 and the face alpha goes back to 1.
        if(panelCounter==1)
        {
            var colr = girlfc.color;
            anim1.SetActive(false);
            anim2.SetActive(true);
            colr.a = 1;
            girlfc.color = colr;
            soapface.SetActive(true);
            redmask.SetActive(false);
            panel1.SetActive(false);
            panel2.SetActive(true);
        }

        if(panelCounter==2)
        {
            soapface.SetActive(false);
            redmask.SetActive(true);
            anim2.SetActive(false);
            cucr.SetActive(false);
            cucl.SetActive(false);
            panel2.SetActive(false);
            panel3.SetActive(true);
        }

        if(panelCounter==3)
        {
            // Arriving at step 3 swaps the soap image to the green mask sprite.
            soap.overrideSprite = greenmask;
            var colr = girlfc.color;
            colr.a = 1;
            girlfc.color = colr;

            panel3.SetActive(false);
            panel4.SetActive(true);
        }

        if(panelCounter==4)
        {
            var colr = girlfc.color;
            colr.a = 1;
            girlfc.color = colr;
            cucr.SetActive(false);
            cucl.SetActive(false);
            panel4.SetActive(false);
            panel5.SetActive(true);
        }

        if(panelCounter==5)
        {
            panel5.SetActive(false);
            panel6.SetActive(true);
        }


    }

    /// <summary>
    /// Mirror of Nextbtn for stepping back. It resets the same FaceChangeController fields except
    /// girlsoap and girlpink, decrements the counter and restores the previous panel. For example,
    /// from 3 the counter becomes 2: panel4 is hidden, panel3 is shown and the soap sprite is set
    /// back to redmaskk.
    /// </summary>
    public void Backbtn()
    {
        FaceChangeController.MaxalphaLevel = 1f;
        FaceChangeController.MinalphaLevel = 0f;

        FaceChangeController.MaxalphaLevel1 = 1f;
        FaceChangeController.MinalphaLevel1 = 0f;

        FaceChangeController.pnkbrush = false;
        FaceChangeController.grnbrush = false;
        FaceChangeController.soapy = false;
        FaceChangeController.progress = 0f;

        panelCounter = panelCounter - 1;


        if(panelCounter==0)
        {
            anim1.SetActive(true);
            anim2.SetActive(false);
            soapface.SetActive(true);
            redmask.SetActive(false);
            panel2.SetActive(false);
            panel1.SetActive(true);
        }

        if(panelCounter==1)
        {
            var colr = girlfc.color;
            colr.a = 1;
            girlfc.color = colr;
            anim2.SetActive(true);
            soapface.SetActive(true);
            redmask.SetActive(false);
            panel3.SetActive(false);
            panel2.SetActive(true);
        }

        if(panelCounter==2)
        {
            var colr = girlfc.color;
            colr.a = 1;
            girlfc.color = colr;
            soap.overrideSprite = redmaskk;
            soapface.SetActive(false);
            redmask.SetActive(true);
            cucr.SetActive(false);
            cucl.SetActive(false);
            panel4.SetActive(false);
            panel3.SetActive(true);
        }

        if(panelCounter==3)
        {
            soap.overrideSprite = greenmask;
            panel5.SetActive(false);
            panel4.SetActive(true);
        }

        // Returning to panel5 also hides the nose strip.
        if(panelCounter==4)
        {
            panel6.SetActive(false);
            panel5.SetActive(true);
            nosestr.SetActive(false);
        }
    }

    /// <summary>
    /// Each of these hides one cucumber slice. Nextbtn also hides both on reaching steps 2 and 4,
    /// and Backbtn does so on returning to step 2.
    /// </summary>
    public void cucumberright()
    {
        cucr.SetActive(false);
    }
    public void cucumberleft()
    {
        cucl.SetActive(false);
    }

    public void NoseStripHide()
    {
        nosestr.SetActive(false);
    }

    /// <summary>
    /// A value of 1 makes UnlockLevels on the selection screen hide levelLock[0] and levelLock[1].
    /// </summary>
    public void level1end()
    {
        PlayerPrefs.SetInt("Unlockedlevel2", 1);
        SceneManager.LoadScene("LevelSelection");
    }

    public void level1bck()
    {
        SceneManager.LoadScene("LevelSelection");
    }
    
}

/*
 * Runs a staged face-cleaning sequence by matching this object's own position against face-part
 * positions saved in Start, and reacting to the tag of whatever tool collides with it. Soap and
 * the two brushes unlock the showers through the static flags girlsoap and girlpink. The pimple
 * cutter unlocks cotton on each pimple through pim1 to pim3. Alpha changes fade images in or out.
 * A single static progress value, shown on the slider, counts contacts in halves. Reaching 15
 * finishes the current step and resets the counter to 0, and the static state is shared with every
 * instance.
 */
using UnityEngine;
using UnityEngine.UI;


public class FaceChangeController : MonoBehaviour
{
    /// <summary>
    /// Static alpha counters keep their values across instances and scene loads until resetValues
    /// runs. MaxalphaLevel is shared by soap, both brushes and the first pimple, so each of those
    /// steps continues from whatever value the previous one left.
    /// </summary>
    public static float MinalphaLevel = 0;

    public static float MaxalphaLevel = 1;
    /// <summary>
    /// MinalphaLevel1 rises as either shower reveals the face. MaxalphaLevel1 is shared by the dust
    /// fade, the second pimple and the blackhead, so each of them starts from wherever the others
    /// left it.
    /// </summary>
    public static float MinalphaLevel1 = 0;
    public static float MaxalphaLevel1 = 1;
    public static float MaxalphaLevel2 = 1;

    public Image girlface;
    public Image girldust;
    public Image pimplefirst;
    public Image pimplesecond;
    public Image pimplethird;
    public Image righteye;
    public Image lefteye;
    public Image eyebrowR;
    public Image eyebrowL;
    public Image eyelashhR;
    public Image eyelashhL;
    public Image faceblackHead;
    public Sprite pimpler;

    /// <summary>
    /// Positions captured in Start. Each collision compares this object's own position with them to
    /// work out which spot it is.
    /// </summary>
    Vector2 giface;


    Vector2 pimple1;
    Vector2 pimple2;
    Vector2 pimple3;

    Vector2 rightey;
    Vector2 leftey;

    Vector2 eybrowR;
    Vector2 eybrowL;
    Vector2 eylashR;
    Vector2 eylashL;
    Vector2 nosestr;





    public Slider slidmake;

    /// <summary>
    /// Shared step meter: every counted contact adds 0.5, so 30 contacts reach 15, which completes
    /// the current step and sets the meter back to 0.
    /// </summary>
    public static float progress = 0;
    public GameObject cucR;
    public GameObject cucL;

    public GameObject eyeLshL;
    public GameObject eyeLshR;
    public GameObject nosstrip;

    /// <summary>
    /// Stage flags link the steps. Soap or a brush sets girlsoap, which allows the shower. A brush
    /// sets girlpink, which allows shower1. pimplecut sets pim1 to pim3, which allows cotton on
    /// that pimple.
    /// </summary>
    public static bool girlsoap;
    public static bool girlpink;
    public static bool girlgreen;
    public static bool soapy;
    public static bool pim1;
    public static bool pim2;
    public static bool pim3;
    public static bool pnkbrush;
    public static bool grnbrush;

    public bool eyelashecutR = false;
    public bool eyelashecutL = false;
    public Animator anim;
    public Image ImageR;
    public GameObject imgcurler;
    public GameObject imgcurlerL;
    public GameObject particl;
    public GameObject anim1;
    public GameObject anim2;

    // Start is called before the first frame update
    void Start()
    {
        // Positions are read once and stored as Vector2, dropping z. If a part moves later, the
        // saved value no longer matches it.
        giface = girlface.transform.position;
        pimple1 = pimplefirst.transform.position;
        pimple2 = pimplesecond.transform.position;
        pimple3 = pimplethird.transform.position;
        rightey = righteye.transform.position;
        leftey = lefteye.transform.position;
        eybrowR = eyebrowR.transform.position;
        eybrowL = eyebrowL.transform.position;
        eylashR = eyelashhR.transform.position;
        eylashL = eyelashhL.transform.position;
        nosestr = nosstrip.transform.position;



        // Clears soapy so soap is accepted again; the other static flags keep their values from
        // earlier runs.
        soapy = false;
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Runs on every physics step while contact lasts, so the shower and cotton effects grow with
    /// how long the tool is held.
    /// </summary>
    void OnCollisionStay2D(Collision2D col2d)
    {

        string TagName = col2d.gameObject.tag;
        Vector2 temp = transform.position;

        if (TagName == "shower" && temp == giface && girlsoap)
        {

            Debug.Log("Collision Detect");


            // Each step adds 0.005 alpha to the face and removes 0.005 from the dust. From 1, the
            // dust needs 200 steps to reach 0, while progress hits 15 after only 30 steps.
            MinalphaLevel1 += 0.005f;
            MaxalphaLevel1 -= 0.005f;

            Color cl = girlface.color;
            cl.a = MinalphaLevel1;
            girlface.color = cl;

            Color CLL = girldust.color;
            CLL.a = MaxalphaLevel1;
            girldust.color = CLL;

            progress += 0.5f;
            slidmake.value = progress;
            // Exact float compare works because progress grows in halves, which float represents
            // exactly; progress is reset with the slider, so the next hit starts again from 0.
            if (slidmake.value == 15)
            {
                slidmake.value = 0;
                progress = 0;
            }
        }

        if (TagName == "cotton")
        {
            // Cotton works only after pimplecut has marked this pimple. Each step lowers its alpha
            // by 0.05, so 20 steps take a fresh counter from 1 to 0.
            if (temp == pimple1 && pim1)
            {
                MaxalphaLevel -= 0.05f;

                Color cl = pimplefirst.color;
                cl.a = MaxalphaLevel;
                pimplefirst.color = cl;
            }
            if (temp == pimple2 && pim2)
            {
                MaxalphaLevel1 -= 0.05f;



                Color cl = pimplesecond.color;
                cl.a = MaxalphaLevel1;
                pimplesecond.color = cl;
            }
            if (temp == pimple3 && pim3)
            {
                MaxalphaLevel2 -= 0.05f;
                Color cl = pimplethird.color;
                cl.a = MaxalphaLevel2;
                pimplethird.color = cl;
            }
        }




    }
    /// <summary>
    /// Runs once per new contact, so these steps count taps rather than hold time.
    /// </summary>
    void OnCollisionEnter2D(Collision2D col2d)
    {
        string TagName = col2d.gameObject.tag;
        Vector2 temp = transform.position;

        // Soap is accepted until soapy is set after 30 contacts. Each contact lowers the face
        // alpha by 0.05 and sets girlsoap, which allows the shower.
        if (TagName == "soap" && temp == giface && soapy == false)
        {
            anim1.SetActive(false);
            Debug.Log("Collision Detect");
            MaxalphaLevel -= 0.05f;

            Color cl = girlface.color;
            cl.a = MaxalphaLevel;
            girlface.color = cl;
            girlsoap = true;
            progress += 0.5f;
            slidmake.value = progress;
            if (slidmake.value == 15)
            {
                // Completion effect: a particle instance at the face, destroyed after 2.5 seconds.
                GameObject p = Instantiate(particl, girlface.transform.position, Quaternion.identity);
                Destroy(p, 2.5f);

                soapy = true;
                slidmake.value = 0;
                progress = 0;



            }
        }

        if (TagName == "pimplecut")
        {
            if (temp == pimple1)
            {
                anim2.SetActive(false);
                // Swaps the displayed sprite and unlocks cotton for this pimple.
                pimplefirst.overrideSprite = pimpler;
                pim1 = true;
            }
            if (temp == pimple2)
            {
                anim2.SetActive(false);
                pimplesecond.overrideSprite = pimpler;
                pim2 = true;
            }
            if (temp == pimple3)
            {
                anim2.SetActive(false);
                pimplethird.overrideSprite = pimpler;
                pim3 = true;
            }

        }


        if (TagName == "shower1" && temp == giface && girlpink)
        {

            Debug.Log("Collision Detect");


            // Each contact adds 0.2 to the face alpha, so starting from 0, five contacts reach
            // full opacity.
            MinalphaLevel1 += 0.2f;


            Color cl = girlface.color;
            cl.a = MinalphaLevel1;
            girlface.color = cl;


            progress += 0.5f;
            slidmake.value = progress;
            if (slidmake.value == 15)
            {
                slidmake.value = 0;
                progress = 0;
            }
        }


        // The pink brush stops counting once pnkbrush is set at progress 15. Each contact also
        // sets girlsoap and girlpink, which unlocks both showers.
        if (TagName == "pinkbrush" && temp == giface && !pnkbrush)
        {
            MaxalphaLevel -= 0.05f;

            Color cl = girlface.color;
            cl.a = MaxalphaLevel;
            girlface.color = cl;
            girlsoap = true;
            progress += 0.5f;
            slidmake.value = progress;

            girlpink = true;

            if (slidmake.value == 15)
            {
                pnkbrush = true;
                slidmake.value = 0;
                progress = 0;
            }
        }
        if (TagName == "cucumber" && temp == leftey)
        {
            cucL.SetActive(true);
        }

        if (TagName == "cucumber" && temp == rightey)
        {
            cucR.SetActive(true);
        }

        // Works like the pink brush, but finishing also sets soapy, which ends the soap step.
        if (TagName == "greenbrush" && temp == giface && !grnbrush)
        {
            MaxalphaLevel -= 0.05f;

            Color cl = girlface.color;
            cl.a = MaxalphaLevel;
            girlface.color = cl;
            girlsoap = true;
            girlpink = true;
            progress += 0.5f;
            slidmake.value = progress;
            if (slidmake.value == 15)
            {
                grnbrush = true;
                soapy = true;
                slidmake.value = 0;
                progress = 0;


            }
        }

        //eyebrow

        if (TagName == "eyebrow")
        {
            if (temp == eybrowR)
            {
                // Invoke looks up animDisable by its name string, so renaming that method breaks
                // this call without a compile error. The animator runs for 0.5 seconds.
                anim.enabled = true;
                Invoke("animDisable", 0.5f);
                eyebrowR.enabled = false;
            }
            if (temp == eybrowL)
            {
                anim.enabled = true;
                Invoke("animDisable", 0.5f);
                eyebrowL.enabled = false;
            }

        }

        //eyelash
        if (TagName == "eyelash")
        {
            // eyelashecutR and eyelashecutL let each side run only once. Both sides hide ImageR,
            // and curlershow restores it and hides both curlers 1.7 seconds later.
            if (temp == rightey && eyelashecutR == false)
            {
                imgcurler.SetActive(true);
                ImageR.enabled = false;
               eyeLshR.SetActive(true);
                Invoke("curlershow", 1.7f);
                eyelashecutR = true;

            }
            if (temp == leftey && eyelashecutL == false)
            {
                imgcurlerL.SetActive(true);
                ImageR.enabled = false;
                eyeLshL.SetActive(true);
                Invoke("curlershow", 1.7f);
                eyelashecutL = true;
            }


        }

        if (TagName == "makeup" && temp == giface)
        {
            // Shares MaxalphaLevel1 with the dust and the second pimple, so the blackhead fades
            // from whatever value those left.
            MaxalphaLevel1 -= 0.05f;

            Color cl = faceblackHead.color;
            cl.a = MaxalphaLevel1;
            faceblackHead.color = cl;
        }
        if (TagName == "nosestrip" && temp == giface)
        {
            nosstrip.SetActive(true);
        }

    }

    /// <summary>
    /// Only the five alpha counters are reset; progress and the boolean stage flags keep their values.
    /// </summary>
    public void resetValues()
    {
        MaxalphaLevel = 1;
        MinalphaLevel = 0;
        MaxalphaLevel1 = 1;
        MinalphaLevel1 = 0;
        MaxalphaLevel2 = 1;
    }

    /// <summary>
    /// Called through Invoke 1.7 seconds after either eyelash branch. It hides both curler images
    /// and re-enables ImageR even when only one side was started.
    /// </summary>
    public void curlershow()
    {
        ImageR.enabled = true;
        imgcurler.SetActive(false);
        imgcurlerL.SetActive(false);
    }
    public void animDisable()
    {
        anim.enabled = false;
    }
}

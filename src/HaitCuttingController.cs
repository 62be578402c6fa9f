/*
 * Runs one level's hair interaction and its buttons. Collisions recolor nine images, and static
 * flags record which of eight slots are currently marked. Start stores each image's starting
 * position. The collision callbacks use this object's own position to pick the slot it is on. A
 * "water" contact vibrates the device and tints the front hair. A "haircutter" contact tints one
 * of seven slots unless its DragAndDroplevel3 flag is set. Exit turns the matching image green.
 * The public button methods swap panels, or update the level-4 unlock value in PlayerPrefs and
 * return to the level selection scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class HaitCuttingController : MonoBehaviour
{

    public GameObject waterhair;
    /// <summary>
    /// Front hair image; only "water" contact affects it.
    /// </summary>
    public Image hair1;
    public Image hairdryerright1;
    public Image hairdryerright2;
    public Image hairdryerright3;
    public Image hairdryerleft1;
    public Image hairdryerleft2;
    public Image hairdryerleft3;
    public Image backhaircut;

    /// <summary>
    /// Starting positions of the images, flattened to Vector2, used to tell which slot this object
    /// occupies.
    /// </summary>
    Vector2 hairfront;
    Vector2 hairdryerright11;
    Vector2 hairdryerright22;
    Vector2 hairdryerright33;
    Vector2 hairdryerleft11;
    Vector2 hairdryerleft22;
    Vector2 hairdryerleft33;

    Vector2 bckhair;

    public GameObject haircutPanel;

    /// <summary>
    /// Static flags shared by all instances. defaulthair is set by water contact; right1–right3,
    /// left1–left3 and backgirl follow "haircutter" contact.
    /// </summary>
    public static bool defaulthair;
    public static bool right1;
    public static bool right2;
    public static bool right3;
    public static bool left1;
    public static bool left2;
    public static bool left3;
    public static bool backgirl;

    public GameObject startPanel;
    public GameObject hairtoolPanel;

    public GameObject dnebtn;
    public GameObject nxtbtn;
    // Start is called before the first frame update
    void Start()
    {
        // Taken once. Later movement of these images does not change the positions compared below.
        hairfront = hair1.transform.position;
        hairdryerright11 = hairdryerright1.transform.position;
        hairdryerright22 = hairdryerright2.transform.position;
        hairdryerright33 = hairdryerright3.transform.position;

        hairdryerleft11 = hairdryerleft1.transform.position;
        hairdryerleft22 = hairdryerleft2.transform.position;
        hairdryerleft33 = hairdryerleft3.transform.position;

        bckhair = backhaircut.transform.position;
    }

    /// <summary>
    /// Fires on every physics step while touching, so vibration and tinting repeat for the whole
    /// contact.
    /// </summary>
    void OnCollisionStay2D(Collision2D col2d)
    {
        string tagname;
        tagname = col2d.gameObject.tag;

        Vector2 tmp;
        // Unity's Vector2 equality tolerates only tiny float differences, so a slot matches only
        // when this object is at that image's starting spot.
        tmp = transform.position;

        //water
        if (tagname == "water")
        {
            if (tmp == hairfront)
            {
                // Called per physics step, so the device keeps vibrating as long as the water
                // contact lasts.
                Handheld.Vibrate();

                // Water uses 0.8 on the green channel, while the cutter uses 0.6 below. Red, blue
                // and alpha keep their values.
                Color col = hair1.color;
                col.g = 0.8f;
                hair1.color = col;
                // OnCollisionExit2D recolors hair1 but does not reset defaulthair, so the flag
                // stays true after contact ends.
                defaulthair = true;
            }
        }

        //dryer
        if (tagname == "haircutter")
        {
            if (tmp == hairdryerright11)
            {
                // rit1–rit3 gate the right slots, lft1–lft3 the left ones and bckgirl the back
                // one. While the gate is true, nothing on that slot changes.
                if (!DragAndDroplevel3.rit1)
                {
                    Color col = hairdryerright1.color;
                    col.g = 0.6f;
                    hairdryerright1.color = col;
                    right1 = true;
                }
            }
        }

        if (tagname == "haircutter")
        {
            if (tmp == hairdryerright22)
            {
                if (!DragAndDroplevel3.rit2)
                {
                    Color col = hairdryerright2.color;
                    col.g = 0.6f;
                    hairdryerright2.color = col;
                    right2 = true;
                }
            }

        }
        if (tagname == "haircutter")
        {
            if (tmp == hairdryerright33)
            {
                if (!DragAndDroplevel3.rit3)
                {
                    Color col = hairdryerright3.color;
                    col.g = 0.6f;
                    hairdryerright3.color = col;
                    right3 = true;
                }
            }

        }

        if (tagname == "haircutter")
        {
            if (tmp == hairdryerleft11)
            {
                if (!DragAndDroplevel3.lft1)
                {
                    Color col = hairdryerleft1.color;
                    col.g = 0.6f;
                    hairdryerleft1.color = col;
                    left1 = true;
                }
            }
        }
        if (tagname == "haircutter")
        {
            if (tmp == hairdryerleft22)
            {
                if (!DragAndDroplevel3.lft2)
                {
                    Color col = hairdryerleft2.color;
                    col.g = 0.6f;
                    hairdryerleft2.color = col;
                    left2 = true;
                }
            }
        }
        if (tagname == "haircutter")
        {
            if (tmp == hairdryerleft33)
            {
                if (!DragAndDroplevel3.lft3)
                {
                    Color col = hairdryerleft3.color;
                    col.g = 0.6f;
                    hairdryerleft3.color = col;
                    left3 = true;
                }
            }
        }

        if (tagname == "haircutter")
        {
            if (tmp == bckhair)
            {
                if (!DragAndDroplevel3.bckgirl)
                {
                    Color col = backhaircut.color;
                    col.g = 0.6f;
                    backhaircut.color = col;
                    backgirl = true;
                }
            }
        }
    }

    /// <summary>
    /// Runs once per contact end and skips the drag-flag gates, so the matching slot is always
    /// reset.
    /// </summary>
    void OnCollisionExit2D(Collision2D col2d)
    {
        string tagname;
        tagname = col2d.gameObject.tag;

        Vector2 tmp;
        tmp = transform.position;

        //water
        if (tagname == "water")
        {
            if (tmp == hairfront)
            {
                Debug.Log("Red Change");
                // Color.green (0,1,0,1) replaces the whole color, zeroing red and blue rather than
                // undoing the 0.8 tint.
                hair1.color = Color.green;
            }
        }

        //dryer
        if (tagname == "haircutter")
        {
            if (tmp == hairdryerright11)
            {
                hairdryerright1.color = Color.green;
                right1 = false;
            }
        }
        if (tagname == "haircutter")
        {
            if (tmp == hairdryerright22)
            {
                hairdryerright2.color = Color.green;
                right2 = false;
            }
        }
        if (tagname == "haircutter")
        {
            if (tmp == hairdryerright33)
            {
                hairdryerright3.color = Color.green;
                right3 = false;
            }
        }

        if (tagname == "haircutter")
        {
            if (tmp == hairdryerleft11)
            {
                hairdryerleft1.color = Color.green;
                left1 = false;
            }
        }
        if (tagname == "haircutter")
        {
            if (tmp == hairdryerleft22)
            {
                hairdryerleft2.color = Color.green;
                left2 = false;
            }
        }
        if (tagname == "haircutter")
        {
            if (tmp == hairdryerleft33)
            {
                hairdryerleft3.color = Color.green;
                left3 = false;
            }
        }

        if (tagname == "haircutter")
        {
            if (tmp == bckhair)
            {
                backhaircut.color = Color.green;
                backgirl = false;
            }
        }
    }

    /// <summary>
    /// Hides the start and tool panels and swaps the next button for the done button, so the done
    /// button is offered only after this runs.
    /// </summary>
    public void Nextbtn()
    {
        startPanel.SetActive(false);
        hairtoolPanel.SetActive(false);
        nxtbtn.SetActive(false);
        dnebtn.SetActive(true);
    }

    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a missing key. For "dontopen" 1 the level-4 value becomes
    /// 0, for 2 it becomes 3, and for any other value it is left as stored.
    /// </summary>
    public void lvl3End()
    {
        if (PlayerPrefs.GetInt("dontopen") == 1)
        {
            PlayerPrefs.SetInt("Unlockedlevel4", 0);
        }
        if (PlayerPrefs.GetInt("dontopen") == 2)
        {
            PlayerPrefs.SetInt("Unlockedlevel4", 3);
        }
        // Loads the scene after the write, so the selection scene reads the updated value.
        SceneManager.LoadScene("LevelSelection");
    }
    /// <summary>
    /// Leaves for the selection scene without touching any PlayerPrefs value.
    /// </summary>
    public void lvl3Back()
    {
        SceneManager.LoadScene("LevelSelection");
    }
}

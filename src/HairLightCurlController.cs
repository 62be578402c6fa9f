/*
 * Tints seven hair images while a collider tagged "lessstraight" rests on them, and resets them
 * when it leaves, exposing each image's state as a static flag. Start records where each image
 * begins. Both collision callbacks compare this object's own current position with those records,
 * so only the slot whose recorded position matches is touched. A slot is tinted only while its
 * DragAndDropLightcurler flag is false. On exit it turns plain green and its flag clears.
 */
using UnityEngine;
using UnityEngine.UI;

public class HairLightCurlController : MonoBehaviour
{
    /// <summary>
    /// Slot images: Start caches their starting positions, and the collision callbacks change their
    /// colors.
    /// </summary>
    public Image hairlightcurlright1;
    public Image hairlightcurlright2;
    public Image hairlightcurlright3;

    public Image hairlightcurlleft1;
    public Image hairlightcurlleft2;
    public Image hairlightcurlleft3;

    public Image backhairlightcurl;

    /// <summary>
    /// Starting positions of the seven images as Vector2, so z is dropped. They decide which slot
    /// this object occupies.
    /// </summary>
    Vector2 hairlitecrlright1;
    Vector2 hairlitecrlright2;
    Vector2 hairlitecrlright3;
    Vector2 hairlitecrlleft1;
    Vector2 hairlitecrlleft2;
    Vector2 hairlitecrlleft3;

    Vector2 bckhairlitecurl;

    /// <summary>
    /// Static, so each slot has one value shared by every instance and readable from other classes.
    /// It is true while the tagged collider rests on that slot and its drag flag was false.
    /// </summary>
    public static bool curlLrigh1;
    public static bool curlLrigh2;
    public static bool curlLrigh3;

    public static bool curlLlef1;
    public static bool curlLlef2;
    public static bool curlLlef3;

    public static bool curlLbck;

    void Start()
    {
        // Positions are read once. If an image moves later, the comparisons still use where it
        // started.
        hairlitecrlright1 = hairlightcurlright1.transform.position;
        hairlitecrlright2 = hairlightcurlright2.transform.position;
        hairlitecrlright3 = hairlightcurlright3.transform.position;

        hairlitecrlleft1 = hairlightcurlleft1.transform.position;
        hairlitecrlleft2 = hairlightcurlleft2.transform.position;
        hairlitecrlleft3 = hairlightcurlleft3.transform.position;

        bckhairlitecurl = backhairlightcurl.transform.position;
    }

    /// <summary>
    /// Runs on every physics step while contact lasts, so the tint and flag are reapplied each step
    /// rather than once.
    /// </summary>
    void OnCollisionStay2D(Collision2D col2d)
    {
        string tagname;
        tagname = col2d.gameObject.tag;

        Vector2 tmp;
        // Unity's Vector2 equality allows only a tiny rounding tolerance. A slot therefore matches
        // only when this object sits where that image began.
        tmp = transform.position;


        if (tagname == "lessstraight")
        {
            // The seven blocks are independent. If two images began at the same point, both would
            // be tinted.
            if (tmp == hairlitecrlright1)
            {
                // When the matching DragAndDropLightcurler flag is true, neither the color nor
                // curlLrigh1 changes, and any earlier value of curlLrigh1 stays.
                if (!DragAndDropLightcurler.curli1)
                {
                    // Only the green channel changes: white (1,1,1,1) becomes (1,0.6,1,1), keeping
                    // red, blue and alpha.
                    Color col = hairlightcurlright1.color;
                    col.g = 0.6f;
                    hairlightcurlright1.color = col;
                    curlLrigh1 = true;
                }
            }
        }
        if (tagname == "lessstraight")
        {
            if (tmp == hairlitecrlright2)
            {
                if (!DragAndDropLightcurler.curli2)
                {
                    Color col = hairlightcurlright2.color;
                    col.g = 0.6f;
                    hairlightcurlright2.color = col;
                    curlLrigh2 = true;
                }
            }
        }
        if (tagname == "lessstraight")
        {
            if (tmp == hairlitecrlright3)
            {
                if (!DragAndDropLightcurler.curli3)
                {
                    Color col = hairlightcurlright3.color;
                    col.g = 0.6f;
                    hairlightcurlright3.color = col;
                    curlLrigh3 = true;
                }
            }
        }


        if (tagname == "lessstraight")
        {
            if (tmp == hairlitecrlleft1)
            {
                if (!DragAndDropLightcurler.curli4)
                {
                    Color col = hairlightcurlleft1.color;
                    col.g = 0.6f;
                    hairlightcurlleft1.color = col;
                    curlLlef1 = true;
                }
            }
        }
        if (tagname == "lessstraight")
        {
            if (tmp == hairlitecrlleft2)
            {
                if (!DragAndDropLightcurler.curli5)
                {
                    Color col = hairlightcurlleft2.color;
                    col.g = 0.6f;
                    hairlightcurlleft2.color = col;
                    curlLlef2 = true;
                }
            }
        }
        if (tagname == "lessstraight")
        {
            if (tmp == hairlitecrlleft3)
            {
                if (!DragAndDropLightcurler.curli6)
                {
                    Color col = hairlightcurlleft3.color;
                    col.g = 0.6f;
                    hairlightcurlleft3.color = col;
                    curlLlef3 = true;
                }
            }
        }

        if (tagname == "lessstraight")
        {
            if (tmp == bckhairlitecurl)
            {
                if (!DragAndDropLightcurler.curlib)
                {
                    Color col = backhairlightcurl.color;
                    col.g = 0.6f;
                    backhairlightcurl.color = col;
                    curlLbck = true;
                }
            }
        }
    }

    /// <summary>
    /// Fires once when contact ends. It ignores the drag flags, so leaving always resets the
    /// matching slot.
    /// </summary>
    void OnCollisionExit2D(Collision2D col2d)
    {
        string tagname;
        tagname = col2d.gameObject.tag;

        Vector2 tmp;
        tmp = transform.position;

        if (tagname == "lessstraight")
        {
            if (tmp == hairlitecrlright1)
            {
                // Color.green is (0,1,0,1), so this also zeroes red and blue instead of restoring
                // the color from before the tint.
                hairlightcurlright1.color = Color.green;
                curlLrigh1 = false;
            }
        }
        if (tagname == "lessstraight")
        {
            if (tmp == hairlitecrlright2)
            {
                hairlightcurlright2.color = Color.green;
                curlLrigh2 = false;
            }
        }
        if (tagname == "lessstraight")
        {
            if (tmp == hairlitecrlright3)
            {
                hairlightcurlright3.color = Color.green;
                curlLrigh3 = false;
            }
        }

        if (tagname == "lessstraight")
        {
            if (tmp == hairlitecrlleft1)
            {
                hairlightcurlleft1.color = Color.green;
                curlLlef1 = false;
            }
        }
        if (tagname == "lessstraight")
        {
            if (tmp == hairlitecrlleft2)
            {
                hairlightcurlleft2.color = Color.green;
                curlLlef2 = false;
            }
        }
        if (tagname == "lessstraight")
        {
            if (tmp == hairlitecrlleft3)
            {
                hairlightcurlleft3.color = Color.green;
                curlLlef3 = false;
            }
        }

        if (tagname == "lessstraight")
        {
            if (tmp == bckhairlitecurl)
            {
                backhairlightcurl.color = Color.green;
                curlLbck = false;
            }
        }
    }

}

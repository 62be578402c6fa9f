/*
 * Fades makeup onto the face while a coloured tool stays in contact with this object at one of
 * nine saved part positions. Each tag group covers the colour variants of one tool type. A match
 * raises an alpha counter, writes it into that part's image, hides the part's hint marker and sets
 * a static flag. Only two alpha counters serve all nine parts, so painting one part changes the
 * starting alpha of the parts that share its counter.
 */
using UnityEngine;
using UnityEngine.UI;

public class FaceMakeUpController : MonoBehaviour
{

    /// <summary>
    /// alphavalueMin is shared by the right lash, right shade and right blush, so a part painted
    /// later starts at the alpha an earlier one left.
    /// </summary>
    public static float alphavalueMin = 0;
    public static float alphavalueMax = 1;
    public Image eyelashR;
    public Image eyelashL;
    public Image eyeshadeR;
    public Image eyeshadeL;
    public Image faceblushR;
    public Image faceblushL;
    public Image lipsfront;
    public Image eyebrowR;
    public Image eyebrowL;
    Vector2 eyelashRight;
    Vector2 eyelashLeft;
    Vector2 eyeshadeRight;
    Vector2 eyeshadeLeft;
    Vector2 faceblushRight;
    Vector2 faceblushLeft;
    Vector2 lipF;
    Vector2 eybrowR;
    Vector2 eybrowL;
    /// <summary>
    /// Counter shared by the left lash, left shade, left blush, lips and both brows.
    /// </summary>
    public static float alphavalueMin1 = 0;

    /// <summary>
    /// Each flag is set once its part has been painted; nothing in this class clears it.
    /// </summary>
    public static bool lashR = false;
    public static bool lashL = false;
    public static bool shadeR = false;
    public static bool shadeL = false;
    public static bool blushR = false;
    public static bool blushL = false;
    public static bool lip = false;
    public static bool ebrowR = false;
    public static bool ebrowL = false;

    /// <summary>
    /// Hint markers: point1 for lashes, point2 for shades, point3 for blushes, point4 for lips and
    /// point5 for brows. The first stroke on either side hides the marker.
    /// </summary>
    public GameObject point1;
    public GameObject point2;
    public GameObject point3;
    public GameObject point4;
    public GameObject point5;

    public AudioSource changesound;
    public AudioClip correct;

    // Start is called before the first frame update
    void Start()
    {
        // Spots are recorded once at start. This object's position is later compared with them to
        // decide which part it is.
        eyelashRight = eyelashR.transform.position;
        eyelashLeft = eyelashL.transform.position;
        eyeshadeRight = eyeshadeR.transform.position;
        eyeshadeLeft = eyeshadeL.transform.position;
        faceblushRight = faceblushR.transform.position;
        faceblushLeft = faceblushL.transform.position;
        lipF = lipsfront.transform.position;
        eybrowR = eyebrowR.transform.position;
        eybrowL = eyebrowL.transform.position;
    }

    /// <summary>
    /// Runs on every physics step of contact, so alpha grows with hold time: 0.05 per step, so from
    /// 0, six steps give 0.3 and twenty give 1.
    /// </summary>
    void OnCollisionStay2D(Collision2D col2D)
    {
        string TagName = col2D.gameObject.tag;
        if (TagName == "bluelash" || TagName == "brownlash" || TagName == "greenlash" || TagName == "magntalash" || TagName == "redlash")
        {
            Vector2 temp = transform.position;
            if (temp == eyelashRight)
            {
                point1.SetActive(false);
                alphavalueMin += 0.05f;
                if (alphavalueMin == 0.3f)
                {
                    changesound.PlayOneShot(correct);
                }


                Color cl = eyelashR.color;
                cl.a = alphavalueMin;
                eyelashR.color = cl;

                lashR = true;
            }


        }

        // Same tag list as the block above. The two blocks differ only in which spot, image,
        // counter and flag they use.
        if (TagName == "bluelash" || TagName == "brownlash" || TagName == "greenlash" || TagName == "magntalash" || TagName == "redlash")
        {
            Vector2 temp = transform.position;
            if (temp == eyelashLeft)
            {
                point1.SetActive(false);
                alphavalueMin1 += 0.05f;
                if (alphavalueMin1 == 0.3f)
                {
                    changesound.PlayOneShot(correct);
                }

                Color cl = eyelashL.color;
                cl.a = alphavalueMin1;
                eyelashL.color = cl;

                lashL = true;

            }


        }


        // Shade colours hide point2 on either side. The right shade uses alphavalueMin and the
        // left shade uses alphavalueMin1.
        if (TagName == "goldenshade" || TagName == "greenshade" || TagName == "magnetshade" || TagName == "redshade")
        {
            Vector2 temp = transform.position;

            if (temp == eyeshadeRight)
            {
                point2.SetActive(false);
                alphavalueMin += 0.05f;
                if (alphavalueMin == 0.3f)
                {
                    changesound.PlayOneShot(correct);
                }

                Color cl = eyeshadeR.color;
                cl.a = alphavalueMin;
                eyeshadeR.color = cl;

                shadeR = true;
            }


        }
        if (TagName == "goldenshade" || TagName == "greenshade" || TagName == "magnetshade" || TagName == "redshade")
        {
            Vector2 temp = transform.position;
            if (temp == eyeshadeLeft)
            {
                point2.SetActive(false);
                alphavalueMin1 += 0.05f;
                if (alphavalueMin1 == 0.3f)
                {
                    changesound.PlayOneShot(correct);
                }


                Color cl = eyeshadeL.color;
                cl.a = alphavalueMin1;
                eyeshadeL.color = cl;

                shadeL = true;

            }


        }

        // Blush follows the same split: the right side uses alphavalueMin and the left side uses
        // alphavalueMin1, and both hide point3.
        if (TagName == "goldenblush" || TagName == "greenblush" || TagName == "pinkblush" || TagName == "redblush")
        {
            Vector2 temp = transform.position;
            if (temp == faceblushRight)
            {
                point3.SetActive(false);
                alphavalueMin += 0.05f;
                if (alphavalueMin == 0.3f)
                {
                    changesound.PlayOneShot(correct);
                }

                Color cl = faceblushR.color;
                cl.a = alphavalueMin;
                faceblushR.color = cl;

                blushR = true;
            }


        }
        if (TagName == "goldenblush" || TagName == "greenblush" || TagName == "pinkblush" || TagName == "redblush")
        {
            Vector2 temp = transform.position;
            if (temp == faceblushLeft)
            {
                point3.SetActive(false);
                alphavalueMin1 += 0.05f;
                if (alphavalueMin1 == 0.3f)
                {
                    changesound.PlayOneShot(correct);
                }

                Color cl = faceblushL.color;
                cl.a = alphavalueMin1;
                faceblushL.color = cl;

                blushL = true;
            }


        }

        // Lips share alphavalueMin1 with the left side and the brows, so their fade-in continues
        // from that shared value.
        if (TagName == "goldlip" || TagName == "orangelip" || TagName == "redlip" || TagName == "bluelip" || TagName == "magentlip" || TagName == "pinklip" || TagName == "purplelip")
        {
            Vector2 temp = transform.position;
            if (temp == lipF)
            {
                point4.SetActive(false);
                alphavalueMin1 += 0.05f;
                if (alphavalueMin1 == 0.3f)
                {
                    changesound.PlayOneShot(correct);
                }

                Color cl = lipsfront.color;
                cl.a = alphavalueMin1;
                lipsfront.color = cl;

                lip = true;
            }

        }


        // Brow colours hide point5 on either side, and both brows draw on alphavalueMin1.
        if (TagName == "brownbrow" || TagName == "purplebrow" || TagName == "redbrow" || TagName == "bluebrow" || TagName == "yellowbrow" || TagName == "greenbrow")
        {
            Vector2 temp = transform.position;
            if (temp == eybrowR)
            {
                point5.SetActive(false);
                alphavalueMin1 += 0.05f;
                if (alphavalueMin1 == 0.3f)
                {
                    changesound.PlayOneShot(correct);
                }

                Color cl = eyebrowR.color;
                cl.a = alphavalueMin1;
                eyebrowR.color = cl;

                ebrowR = true;
            }

        }
        if (TagName == "brownbrow" || TagName == "purplebrow" || TagName == "redbrow" || TagName == "bluebrow" || TagName == "yellowbrow" || TagName == "greenbrow")
        {
            Vector2 temp = transform.position;
            if (temp == eybrowL)
            {
                point5.SetActive(false);
                alphavalueMin1 += 0.05f;
                if (alphavalueMin1 == 0.3f)
                {
                    changesound.PlayOneShot(correct);
                }

                Color cl = eyebrowL.color;
                cl.a = alphavalueMin1;
                eyebrowL.color = cl;

                ebrowL = true;
            }

        }


    }
}

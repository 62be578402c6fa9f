/*
 * Marks hair-curl spots while a curler tool stays in contact with this object and this object sits
 * on one of seven saved positions. Each matching spot gets a green-channel tint and a static flag.
 * Tinting is skipped while that spot's DragAndDropCurler flag is set. When the curler leaves, the
 * spot turns back to plain green and its flag clears.
 */
using UnityEngine;
using UnityEngine.UI;

public class HairCurlerController : MonoBehaviour
{
    public Image haircurlright1;
    public Image haircurlright2;
    public Image haircurlright3;
    public Image haircurlleft1;
    public Image haircurlleft2;
    public Image haircurlleft3;
    public Image backhaircurl;

    Vector2 haircrlright1;
    Vector2 haircrlright2;
    Vector2 haircrlright3;
    Vector2 haircrlleft1;
    Vector2 haircrlleft2;
    Vector2 haircrlleft3;
    Vector2 bckhaircurl;

    /// <summary>
    /// Static per-spot flags: set while a curler touches the spot and cleared when it leaves.
    /// </summary>
    public static bool curlrigh1 = false;
    public static bool curlrigh2 = false;
    public static bool curlrigh3 = false;
    public static bool curllef1 = false;
    public static bool curllef2 = false;
    public static bool curllef3 = false;
    public static bool curlbck = false;
    // Start is called before the first frame update
    void Start()
    {
        // Positions are read once as Vector2. If an image moves later, its stored spot no longer
        // matches.
        haircrlright1 = haircurlright1.transform.position;
        haircrlright2 = haircurlright2.transform.position;
        haircrlright3 = haircurlright3.transform.position;
        haircrlleft1 = haircurlleft1.transform.position;
        haircrlleft2 = haircurlleft2.transform.position;
        haircrlleft3 = haircurlleft3.transform.position;
        bckhaircurl = backhaircurl.transform.position;
    }

    /// <summary>
    /// Runs on every physics step of contact. Each spot checks its own DragAndDropCurler flag: cur1
    /// to cur3 for the right spots, cur4 to cur6 for the left spots and curb for the back spot.
    /// </summary>
    void OnCollisionStay2D(Collision2D col2d)
    {
        string TagName = col2d.gameObject.tag;
        Vector2 temp = transform.position;
        if (TagName == "curler")
        {
            if (temp == haircrlright1 && !DragAndDropCurler.cur1)
            {
                // Sets the green channel to 0.6 and keeps red, blue and alpha.
                Color cl = haircurlright1.color;
                cl.g = 0.6f;
                haircurlright1.color = cl;

                curlrigh1 = true;

            }
            if (temp == haircrlright2 && !DragAndDropCurler.cur2)
            {

                Color cl = haircurlright2.color;
                cl.g = 0.6f;
                haircurlright2.color = cl;

                curlrigh2 = true;
            }
            if (temp == haircrlright3 && !DragAndDropCurler.cur3)
            {

                Color cl = haircurlright3.color;
                cl.g = 0.6f;
                haircurlright3.color = cl;
                curlrigh3 = true;

            }
            if (temp == haircrlleft1 && !DragAndDropCurler.cur4)
            {

                Color cl = haircurlleft1.color;
                cl.g = 0.6f;
                haircurlleft1.color = cl;

                curllef1 = true;
            }
            if (temp == haircrlleft2 && !DragAndDropCurler.cur5)
            {

                Color cl = haircurlleft2.color;
                cl.g = 0.6f;
                haircurlleft2.color = cl;

                curllef2 = true;
            }
            if (temp == haircrlleft3 && !DragAndDropCurler.cur6)
            {

                Color cl = haircurlleft3.color;
                cl.g = 0.6f;
                haircurlleft3.color = cl;

                curllef3 = true;
            }
            if (temp == bckhaircurl && !DragAndDropCurler.curb)
            {

                Color cl = backhaircurl.color;
                cl.g = 0.6f;
                backhaircurl.color = cl;
                curlbck = true;

            }


        }
    }

    /// <summary>
    /// On exit the spot resets to plain green and its flag clears, even if the DragAndDropCurler
    /// flag had blocked the tint.
    /// </summary>
    void OnCollisionExit2D(Collision2D col2d)
    {
        string TagName = col2d.gameObject.tag;
        Vector2 temp = transform.position;
        if (TagName == "curler")
        {
            if (temp == haircrlright1)
            {
                haircurlright1.color = Color.green;
                curlrigh1 = false;

            }
            if (temp == haircrlright2)
            {

                haircurlright2.color = Color.green;
                curlrigh2 = false;
            }
            if (temp == haircrlright3)
            {
                haircurlright3.color = Color.green;
                curlrigh3 = false;

            }
            if (temp == haircrlleft1)
            {
                haircurlleft1.color = Color.green;
                curllef1 = false;

            }
            if (temp == haircrlleft2)
            {
                haircurlleft2.color = Color.green;
                curllef2 = false;

            }
            if (temp == haircrlleft3)
            {
                haircurlleft3.color = Color.green;
                curllef3 = false;

            }
            if (temp == bckhaircurl)
            {

                backhaircurl.color = Color.green;
                curlbck = false;
            }

        }
    }
}

/*
 * Tints every hair strand while a hair-adder tool stays in contact with this object and this
 * object sits on one of six saved strand positions. It also sets the static hair flag. When the
 * tool leaves, the strands return to plain green.
 */
using UnityEngine;
using UnityEngine.UI;

public class HairAdderControl : MonoBehaviour
{
    /// <summary>
    /// Needs at least six entries: Start reads indexes 0 to 5, the first three as right strands and
    /// the next three as left.
    /// </summary>
    public Image[] hairgitl;
    Vector2 hairright1;
    Vector2 hairright2;
    Vector2 hairright3;
    Vector2 hairleft1;
    Vector2 hairleft2;
    Vector2 hairleft3;
    public static bool hair = false;

    // Start is called before the first frame update
    void Start()
    {
        hairright1 = hairgitl[0].transform.position;
        hairright2 = hairgitl[1].transform.position;
        hairright3 = hairgitl[2].transform.position;
        hairleft1 = hairgitl[3].transform.position;
        hairleft2 = hairgitl[4].transform.position;
        hairleft3 = hairgitl[5].transform.position;
    }
    void OnCollisionStay2D(Collision2D col2d)
    {
        string TagName = col2d.gameObject.tag;
        // Unity's Vector2 equality allows a tiny tolerance, so this matches only when the object
        // sits on a recorded strand.
        Vector2 temp = transform.position;
        if (TagName == "hairadder")
        {
            if (temp == hairright1 || temp == hairright2 || temp == hairright3
                || temp == hairleft1 || temp == hairleft2 || temp == hairleft3)
            {
                // Tinting is skipped once DragAndDropHairAdder.hairAdded is set.
                if (!DragAndDropHairAdder.hairAdded)
                {
                    for (int i = 0; i < hairgitl.Length; i++)
                    {
                        Color cl = hairgitl[i].color;
                        // Only the green channel changes, so red, blue and alpha keep their
                        // values. All strands are tinted together, whichever strand was touched.
                        cl.g = 0.6f;
                        hairgitl[i].color = cl;
                    }
                    hair = true;
                }
            }
        }
    }

    /// <summary>
    /// On leaving, every strand becomes plain green and the flag clears, even if hairAdded blocked
    /// the tint.
    /// </summary>
    void OnCollisionExit2D(Collision2D col2d)
    {
        string TagName = col2d.gameObject.tag;
        Vector2 temp = transform.position;
        if (TagName == "hairadder")
        {
            if (temp == hairright1 || temp == hairright2 || temp == hairright3
                || temp == hairleft1 || temp == hairleft2 || temp == hairleft3)
            {
                for (int i = 0; i < hairgitl.Length; i++)
                {

                    hairgitl[i].color = Color.green;
                }
                hair = false;
            }
        }
    }


}

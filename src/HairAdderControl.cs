using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Tints the hair while the hair tool touches any of the six strands; the first six array entries
/// must be those strands, or Start throws.
/// </summary>
public class HairAdderControl : MonoBehaviour
{
    public Image[] hairgitl;
    Vector2 hairstraightright11;
    Vector2 hairstraightright22;
    Vector2 hairstraightright33;
    Vector2 hairstraightleft11;
    Vector2 hairstraightleft22;
    Vector2 hairstraightleft33;
    public static bool hair = false;

    // Start is called before the first frame update
    void Start()
    {
        hairstraightright11 = hairgitl[0].transform.position;
        hairstraightright22 = hairgitl[1].transform.position;
        hairstraightright33 = hairgitl[2].transform.position;
        hairstraightleft11 = hairgitl[3].transform.position;
        hairstraightleft22 = hairgitl[4].transform.position;
        hairstraightleft33 = hairgitl[5].transform.position;
    }
    void OnCollisionStay2D(Collision2D col2d)
    {
        string TagName = col2d.gameObject.tag;
        Vector2 temp = transform.position;
        if (TagName == "hairadder")
        {
            // Matches this object to one of the six cached strand positions; any match tints all
            // strands, not just this one.
            if (temp == hairstraightright11 || temp == hairstraightright22 || temp == hairstraightright33
                || temp == hairstraightleft11 || temp == hairstraightleft22 || temp == hairstraightleft33)
            {
                // Tinting is skipped once DragAndDropHairAdder.haiadder is set.
                if (!DragAndDropHairAdder.haiadder)
                {
                    for (int i = 0; i < hairgitl.Length; i++)
                    {
                        Color cl = hairgitl[i].color;
                        // Only the green channel changes, so the rest of the colour is kept.
                        cl.g = 0.6f;
                        hairgitl[i].color = cl;
                    }
                    hair = true;
                }
            }
        }
    }

    /// <summary>
    /// On leaving, every strand becomes plain green and the flag clears, even if haiadder blocked
    /// the tint.
    /// </summary>
    void OnCollisionExit2D(Collision2D col2d)
    {
        string TagName = col2d.gameObject.tag;
        Vector2 temp = transform.position;
        if (TagName == "hairadder")
        {
            if (temp == hairstraightright11 || temp == hairstraightright22 || temp == hairstraightright33
                || temp == hairstraightleft11 || temp == hairstraightleft22 || temp == hairstraightleft33)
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

/*
 * Marks seven hair images while a collider tagged "hairfullstraight" touches them, and publishes a
 * static true/false per image. Start stores each image's starting position. The collision
 * callbacks pick the slot whose stored position equals this object's current position. During
 * contact that slot's green channel drops to 0.6 and its flag is set, unless the matching
 * DragAndDropHairStraight flag is already true. When contact ends, the slot becomes pure green and
 * its flag is cleared whatever the drag flag says.
 */
using UnityEngine;
using UnityEngine.UI;

public class HairStraightController : MonoBehaviour
{
    /// <summary>
    /// Images recolored by the collision callbacks; Start reads only their positions.
    /// </summary>
    public Image hairstraightright1;
    public Image hairstraightright2;
    public Image hairstraightright3;
 
    public Image hairstraightleft1;
    public Image hairstraightleft2;
    public Image hairstraightleft3;

    public Image backhairstraight;


    /// <summary>
    /// Starting positions of the images above, in the same order, with z discarded by the Vector2
    /// conversion.
    /// </summary>
    Vector2 hairstraightright11;
    Vector2 hairstraightright22;
    Vector2 hairstraightright33;
    Vector2 hairstraightleft11;
    Vector2 hairstraightleft22;
    Vector2 hairstraightleft33;

    Vector2 backhairstraight1;

   /// <summary>
   /// Public static, so every instance writes the same seven values and other classes can read
   /// them. Right slots map to strR1–strR3, left slots to strL1–strL3, and the back slot to
   /// strbck1.
   /// </summary>
   public static bool strR1;
   public static bool strR2;
   public static bool strR3;
   public static bool strL1;
    public static bool strL2;
    public static bool strL3;

    public static bool strbck1;
    void Start()
    {
        // Captured once at startup. Moving an image afterwards does not change which position
        // selects its slot.
        hairstraightright11 = hairstraightright1.transform.position;
        hairstraightright22 = hairstraightright2.transform.position;
        hairstraightright33 = hairstraightright3.transform.position;

        hairstraightleft11 = hairstraightleft1.transform.position;
        hairstraightleft22 = hairstraightleft2.transform.position;
        hairstraightleft33 = hairstraightleft3.transform.position;

        backhairstraight1 = backhairstraight.transform.position;
    }


    /// <summary>
    /// Called every physics step while the contact persists, so the same tint and flag are written
    /// repeatedly.
    /// </summary>
    void OnCollisionStay2D(Collision2D col2d)
    {
        string tagname;
        tagname = col2d.gameObject.tag;

        Vector2 tmp;
        // Compared with Unity's approximate Vector2 equality, which forgives only tiny float
        // error, so this object must rest on an image's starting point for its slot to match.
        tmp = transform.position;


        if (tagname == "hairfullstraight")
        {
            // Each check stands alone, so several slots could react at once if their images
            // started at the same position.
            if (tmp == hairstraightright11)
            {
                // straight1–straight3 gate right slots 1–3, straight4–straight6 gate left slots
                // 1–3, and straightb gates the back slot. A true gate leaves both the color and
                // the flag untouched.
                if (!DragAndDropHairStraight.straight1)
                {
                    // Copy, edit, assign back: Image.color returns a struct, so the green channel
                    // must be changed on a copy and written back.
                    Color col = hairstraightright1.color;
                    col.g = 0.6f;
                    hairstraightright1.color = col;
                    strR1 = true;
                }
            }
        }
        if (tagname == "hairfullstraight")
        {
            if (tmp == hairstraightright22)
            {
                if (!DragAndDropHairStraight.straight2)
                {
                    Color col = hairstraightright2.color;
                    col.g = 0.6f;
                    hairstraightright2.color = col;
                    strR2 = true;
                }
            }
        }
        if (tagname == "hairfullstraight")
        {
            if (tmp == hairstraightright33)
            {
                if (!DragAndDropHairStraight.straight3)
                {
                    Color col = hairstraightright3.color;
                    col.g = 0.6f;
                    hairstraightright3.color = col;
                    strR3 = true;
                }
            }
        }

        if (tagname == "hairfullstraight")
        {
            if (tmp == hairstraightleft11)
            {
                if (!DragAndDropHairStraight.straight4)
                {
                    Color col = hairstraightleft1.color;
                    col.g = 0.6f;
                    hairstraightleft1.color = col;
                    strL1 = true;
                }
            }
        }
        if (tagname == "hairfullstraight")
        {
            if (tmp == hairstraightleft22)
            {
                if (!DragAndDropHairStraight.straight5)
                {
                    Color col = hairstraightleft2.color;
                    col.g = 0.6f;
                    hairstraightleft2.color = col;
                    strL2 = true;
                }
            }
        }
        if (tagname == "hairfullstraight")
        {
            if (tmp == hairstraightleft33)
            {
                if (!DragAndDropHairStraight.straight6)
                {
                    Color col = hairstraightleft3.color;
                    col.g = 0.6f;
                    hairstraightleft3.color = col;
                    strL3 = true;
                }
            }
        }

        if (tagname == "hairfullstraight")
        {
            if (tmp == backhairstraight1)
            {
                if (!DragAndDropHairStraight.straightb)
                {
                    Color col = backhairstraight.color;
                    col.g = 0.6f;
                    backhairstraight.color = col;
                    strbck1 = true;
                }
            }
        }
        
    }

    /// <summary>
    /// Runs once when contact ends, with no drag-flag check, so the matching slot is always reset.
    /// </summary>
    void OnCollisionExit2D(Collision2D col2d)
    {
        string tagname;
        tagname = col2d.gameObject.tag;

        Vector2 tmp;
        tmp = transform.position;

        if (tagname == "hairfullstraight")
        {
            if (tmp == hairstraightright11)
            {
                // Color.green is (0,1,0,1), so red and blue become zero and the image does not
                // return to its color from before the tint.
                hairstraightright1.color = Color.green;
                strR1 = false;
            }
        }
        if (tagname == "hairfullstraight")
        {
            if (tmp == hairstraightright22)
            {
                hairstraightright2.color = Color.green;
                strR2 = false;
            }
        }
        if (tagname == "hairfullstraight")
        {
            if (tmp == hairstraightright33)
            {
                hairstraightright3.color = Color.green;
                strR3 = false;
            }
        }

        if (tagname == "hairfullstraight")
        {
            if (tmp == hairstraightleft11)
            {
                hairstraightleft1.color = Color.green;
                strL1 = false;
            }
        }
        if (tagname == "hairfullstraight")
        {
            if (tmp == hairstraightleft22)
            {
                hairstraightleft2.color = Color.green;
                strL2 = false;
            }
        }
        if (tagname == "hairfullstraight")
        {
            if (tmp == hairstraightleft33)
            {
                hairstraightleft3.color = Color.green;
                strL3 = false;
            }
        }

        if (tagname == "hairfullstraight")
        {
            if (tmp == backhairstraight1)
            {
                backhairstraight.color = Color.green;
                strbck1 = false;
            }
        }
        
    }
}

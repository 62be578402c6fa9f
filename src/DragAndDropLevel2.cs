/*
 * Makes an eyelash colour swatch draggable and turns a drop into a colour choice. When a drag
 * starts it zeroes two shared FaceMakeUpController alpha values and shows the swatch's colour on
 * the eylashR/eylashL preview images. While dragging, the swatch follows the mouse. On release it
 * hides the previews, snaps the swatch back, and copies the colour to eylashRorig and/or
 * eylashLorig only for the sides whose static FaceMakeUpController.lashR/lashL flag is set,
 * clearing each flag it uses.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class DragAndDropLevel2 : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
   /// <summary>
   /// Static, so one slot is shared by every instance of this class: it holds the swatch being
   /// dragged and is null between drags.
   /// </summary>
   public static GameObject itemBeingDragged;
   /// <summary>
   /// Captured in OnBeginDrag and restored in OnEndDrag, so the swatch always returns to where the
   /// drag began.
   /// </summary>
   Vector3 startPosition;

   /// <summary>
   /// Both arrays are indexed by tag in the same order (bluelash 0, brownlash 1, greenlash 2,
   /// magntalash 3, redlash 4), so each needs at least five sprites.
   /// </summary>
   public Sprite[] eyelashR;
    public Sprite[] eyelashL;
    public Image eylashR;
    public Image eylashL;
    public Image eylashRorig;
    public Image eylashLorig;
    public void OnBeginDrag(PointerEventData eventData)
    {
        // These shared values are reset at the start of every drag, before the preview sprites
        // change.
        FaceMakeUpController.alphavalueMin = 0;
        FaceMakeUpController.alphavalueMin1 = 0;
       itemBeingDragged = gameObject;
        startPosition = transform.position;
        // The tag checks are independent ifs; a tag outside the five leaves the previews as they
        // were. For example, "greenlash" loads index 2 into both preview images.
        if (gameObject.tag == "bluelash")
        {
            eylashR.overrideSprite = eyelashR[0];
            eylashL.overrideSprite = eyelashL[0];
        }
        if (gameObject.tag == "brownlash")
        {
            eylashR.overrideSprite = eyelashR[1];
            eylashL.overrideSprite = eyelashL[1];
        }
        if (gameObject.tag == "greenlash")
        {
            eylashR.overrideSprite = eyelashR[2];
            eylashL.overrideSprite = eyelashL[2];
        }
        if (gameObject.tag == "magntalash")
        {
            eylashR.overrideSprite = eyelashR[3];
            eylashL.overrideSprite = eyelashL[3];
        }
        if (gameObject.tag == "redlash")
        {
            eylashR.overrideSprite = eyelashR[4];
            eylashL.overrideSprite = eyelashL[4];
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        // Setting z to 10 makes ScreenToWorldPoint return a point 10 units in front of
        // Camera.main; with z 0 every point would collapse onto the camera position. This needs a
        // camera tagged MainCamera.
        Vector3 currentScreenPoint = Input.mousePosition;
        currentScreenPoint.z = 10.0f;
        Vector3 currentPosition = Camera.main.ScreenToWorldPoint(currentScreenPoint);
        transform.position = currentPosition;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        // Color is a struct, so it has to be copied, changed and assigned back. Only alpha goes to
        // 0, which hides the preview but keeps its tint.
        Color color_eylashR;
        color_eylashR= eylashR.color;
        color_eylashR.a = 0;
        eylashR.color = color_eylashR;

        Color color_eylashL;
        color_eylashL = eylashL.color;
        color_eylashL.a = 0;
        eylashL.color = color_eylashL;

        itemBeingDragged = null;
        transform.position = startPosition;
        // The right side is applied only while lashR is true, and then the flag is cleared. A
        // second drop therefore leaves eylashRorig unchanged until other code sets lashR again.
        if ((gameObject.tag == "bluelash")&& (FaceMakeUpController.lashR==true))
        {
            eylashRorig.overrideSprite = eyelashR[0];
            FaceMakeUpController.lashR = false;
        }
        if ((gameObject.tag == "brownlash") && (FaceMakeUpController.lashR == true))
        {
            eylashRorig.overrideSprite = eyelashR[1];
            FaceMakeUpController.lashR = false;
        }
        if ((gameObject.tag == "greenlash") && (FaceMakeUpController.lashR == true))
        {
            eylashRorig.overrideSprite = eyelashR[2];
            FaceMakeUpController.lashR = false;
        }
        if ((gameObject.tag == "magntalash") && (FaceMakeUpController.lashR == true))
        {
            eylashRorig.overrideSprite = eyelashR[3];
            FaceMakeUpController.lashR = false;
        }
        if ((gameObject.tag == "redlash") && (FaceMakeUpController.lashR == true))
        {
            eylashRorig.overrideSprite = eyelashR[4];
            FaceMakeUpController.lashR = false;
        }

        // The left side follows the same rule as the right, using lashL and eylashLorig, so one
        // drop can colour both sides if both flags are set.
        if ((gameObject.tag == "bluelash") && (FaceMakeUpController.lashL == true))
        {
            eylashLorig.overrideSprite = eyelashL[0];
            FaceMakeUpController.lashL = false;
        }
        if ((gameObject.tag == "brownlash") && (FaceMakeUpController.lashL == true))
        {
            eylashLorig.overrideSprite = eyelashL[1];
            FaceMakeUpController.lashL = false;
        }
        if ((gameObject.tag == "greenlash") && (FaceMakeUpController.lashL == true))
        {
            eylashLorig.overrideSprite = eyelashL[2];
            FaceMakeUpController.lashL = false;
        }
        if ((gameObject.tag == "magntalash") && (FaceMakeUpController.lashL == true))
        {
            eylashLorig.overrideSprite = eyelashL[3];
            FaceMakeUpController.lashL = false;
        }
        if ((gameObject.tag == "redlash") && (FaceMakeUpController.lashL == true))
        {
            eylashLorig.overrideSprite = eyelashL[4];
            FaceMakeUpController.lashL = false;
        }
    }
}

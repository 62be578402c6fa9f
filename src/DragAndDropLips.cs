/*
 * Makes a lipstick swatch draggable and turns a drop into a lip colour choice. When a drag starts
 * it zeroes two shared FaceMakeUpController alpha values and shows the swatch colour on the lips
 * preview image. The swatch follows the mouse while dragged. On release it hides the preview,
 * returns the swatch to its start, and copies the colour to lipsOrig only if the static
 * FaceMakeUpController.lip flag is true, clearing that flag.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class DragAndDropLips : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
   public static GameObject itemBeingDragged;
   Vector3 startPosition;
    /// <summary>
    /// The array is indexed by tag: goldlip 0, orangelip 1, redlip 2, bluelip 3, magentlip 4,
    /// pinklip 5, purplelip 6, so it needs seven sprites.
    /// </summary>
    public Sprite[] lipArr;
    public Image lips;
    public Image lipsOrig;
    public void OnBeginDrag(PointerEventData eventData)
    {
       itemBeingDragged = gameObject;
        startPosition = transform.position;
        FaceMakeUpController.alphavalueMin = 0;
        FaceMakeUpController.alphavalueMin1 = 0;
        // The tag checks are independent; an unlisted tag leaves the preview unchanged. For
        // example, "bluelip" previews lipArr[3].
        if (gameObject.tag == "goldlip")
        {
            lips.overrideSprite = lipArr[0];
        }
        if (gameObject.tag == "orangelip")
        {
            lips.overrideSprite = lipArr[1];
        }
        if (gameObject.tag == "redlip")
        {
            lips.overrideSprite = lipArr[2];
        }
        if (gameObject.tag == "bluelip")
        {
            lips.overrideSprite = lipArr[3];
        }
        if (gameObject.tag == "magentlip")
        {
            lips.overrideSprite = lipArr[4];
        }
        if (gameObject.tag == "pinklip")
        {
            lips.overrideSprite = lipArr[5];
        }
        if (gameObject.tag == "purplelip")
        {
            lips.overrideSprite = lipArr[6];
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        Vector3 currentScreenPoint = Input.mousePosition;
        // z = 10 sets the distance in front of Camera.main, so the swatch tracks the pointer on a
        // plane 10 units from the camera.
        currentScreenPoint.z = 10.0f;
        Vector3 currentPosition = Camera.main.ScreenToWorldPoint(currentScreenPoint);
        transform.position = currentPosition;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        // Only alpha is zeroed, which hides the preview after every drop whether or not the colour
        // is applied.
        Color color_lips;
        color_lips = lips.color;
        color_lips.a = 0;
        lips.color = color_lips;
        itemBeingDragged = null;
        transform.position = startPosition;
        // The colour is applied only while lip is true, and the flag is then cleared. A second
        // drop does not change lipsOrig until other code sets lip to true again.
        if ((gameObject.tag == "goldlip") && (FaceMakeUpController.lip == true))
        {
            lipsOrig.overrideSprite = lipArr[0];
            FaceMakeUpController.lip = false;
        }
        if ((gameObject.tag == "orangelip") && (FaceMakeUpController.lip == true))
        {
            lipsOrig.overrideSprite = lipArr[1];
            FaceMakeUpController.lip = false;
        }
        if ((gameObject.tag == "redlip") && (FaceMakeUpController.lip == true))
        {
            lipsOrig.overrideSprite = lipArr[2];
            FaceMakeUpController.lip = false;
        }
        if ((gameObject.tag == "bluelip") && (FaceMakeUpController.lip == true))
        {
            lipsOrig.overrideSprite = lipArr[3];
            FaceMakeUpController.lip = false;
        }
        if ((gameObject.tag == "magentlip") && (FaceMakeUpController.lip == true))
        {
            lipsOrig.overrideSprite = lipArr[4];
            FaceMakeUpController.lip = false;
        }
        if ((gameObject.tag == "pinklip") && (FaceMakeUpController.lip == true))
        {
            lipsOrig.overrideSprite = lipArr[5];
            FaceMakeUpController.lip = false;
        }
        if ((gameObject.tag == "purplelip") && (FaceMakeUpController.lip == true))
        {
            lipsOrig.overrideSprite = lipArr[6];
            FaceMakeUpController.lip = false;
        }
    }
}

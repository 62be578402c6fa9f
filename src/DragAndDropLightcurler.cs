/*
 * Drives a curler tool that is dragged onto hair zones. A drag start vibrates the device and turns
 * a "lessstraight" item 90°. Each drag moves the item with the mouse. On release the item snaps
 * back and its rotation resets. Then, for each of seven HairLightCurlController zone flags that is
 * true, it hides lessCurler, activates that zone's animation object, sets the matching static
 * curli flag and schedules a named callback 1.5 s later. Each callback shows lessCurler again and
 * puts the curled sprite on that zone.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class DragAndDropLightcurler : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
   /// <summary>
   /// This static belongs to this class alone, even though other drag classes declare a field with
   /// the same name.
   /// </summary>
   public static GameObject itemBeingDragged;
   Vector3 startPosition;
    public Image curLitR1;
    public Image curLitR2;
    public Image curLitR3;
    public Image curLitL1;
    public Image curLitL2;
    public Image curLitL3;
    public Image backlitcurl;
    //boolean
    public static bool curli1;
    public static bool curli2;
    public static bool curli3;
    public static bool curli4;
    public static bool curli5;
    public static bool curli6;
    public static bool curlib;
    //animation
    public GameObject anim1;
    public GameObject anim2;
    public GameObject anim3;
    public GameObject anim4;
    public GameObject anim5;
    public GameObject anim6;
    public GameObject anim7;
    
    /// <summary>
    /// Index mapping: 0–2 are right zones 1–3, 3–5 are left zones 1–3, and 6 is the back. The array
    /// needs seven sprites.
    /// </summary>
    public Sprite[] Lesscurlhairsprites;
    public Image lessCurler;

    public void OnBeginDrag(PointerEventData eventData)
    {
       itemBeingDragged = gameObject;
        startPosition = transform.position;
        // The device vibrates on every drag start, whatever the item's tag.
        Handheld.Vibrate();
       if (gameObject.tag == "lessstraight")
        {
            // Rotate is relative to the current rotation. OnEndDrag sets an absolute identity
            // rotation, so any angle the item had before the drag is lost.
            gameObject.transform.Rotate(0, 0, 90);
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        Vector3 currentScreenPoint = Input.mousePosition;
        currentScreenPoint.z = 10.0f;
        Vector3 currentPosition = Camera.main.ScreenToWorldPoint(currentScreenPoint);
        transform.position = currentPosition;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        itemBeingDragged = null;
        transform.position = startPosition;
        if (gameObject.tag == "lessstraight")
        {
            gameObject.transform.rotation = Quaternion.identity;
            
        }
        // The zone flags are tested independently. If several are true, each one activates its
        // animation and schedules its own callback, and every callback re-enables lessCurler.
        if ((gameObject.tag == "lessstraight") && (HairLightCurlController.curlLrigh1))
        {
            lessCurler.enabled = false;
            anim1.SetActive(true);
            curli1=true;
            // Invoke finds the method by its string name, so renaming Right1 without changing this
            // string stops the callback from running.
            Invoke("Right1",1.5f);
        }
        if ((gameObject.tag == "lessstraight") && (HairLightCurlController.curlLrigh2))
        {
            lessCurler.enabled = false;
            anim2.SetActive(true);
            curli2 = true;
            Invoke("Right2", 1.5f);
        }
        if ((gameObject.tag == "lessstraight") && (HairLightCurlController.curlLrigh3))
        {
            lessCurler.enabled = false;
            anim3.SetActive(true);
            curli3= true;
            Invoke("Right3", 1.5f);
        }
        if ((gameObject.tag == "lessstraight") && (HairLightCurlController.curlLlef1))
        {
            lessCurler.enabled = false;
            anim4.SetActive(true);
            curli4 = true;
            Invoke("Left1", 1.5f);
        }
        if ((gameObject.tag == "lessstraight") && (HairLightCurlController.curlLlef2))
        {
            lessCurler.enabled = false;
            anim5.SetActive(true);
            curli5 = true;
            Invoke("Left2", 1.5f);
        }
        if ((gameObject.tag == "lessstraight") && (HairLightCurlController.curlLlef3))
        {
            lessCurler.enabled = false;
            anim6.SetActive(true);
            curli6 = true;
            Invoke("Left3", 1.5f);
        }
        if ((gameObject.tag == "lessstraight") && (HairLightCurlController.curlLbck))
        {
            lessCurler.enabled = false;
            anim7.SetActive(true);
            curlib = true;
            Invoke("BackCurl", 1.5f);
        }
    }//OnEnddrag
    /// <summary>
    /// Each callback re-shows the curler image hidden at drop time and then swaps in one zone's
    /// sprite.
    /// </summary>
    public void Right1()
    {
        lessCurler.enabled = true;
        curLitR1.overrideSprite = Lesscurlhairsprites[0];
    }
    public void Right2()
    {
        lessCurler.enabled = true;
        curLitR2.overrideSprite = Lesscurlhairsprites[1];
    }
    public void Right3()
    {
        lessCurler.enabled = true;
        curLitR3.overrideSprite = Lesscurlhairsprites[2];
    }
    public void Left1()
    {
        lessCurler.enabled = true;
        curLitL1.overrideSprite = Lesscurlhairsprites[3];
    }
    public void Left2()
    {
        lessCurler.enabled = true;
        curLitL2.overrideSprite = Lesscurlhairsprites[4];
    }
    public void Left3()
    {
        lessCurler.enabled = true;
        curLitL3.overrideSprite = Lesscurlhairsprites[5];
    }
    public void BackCurl()
    {
        lessCurler.enabled = true;
        backlitcurl.overrideSprite = Lesscurlhairsprites[6];
    }
}

/*
 * Handles dragging of several hair-salon tools, each told apart by its tag. When a drag starts, a
 * "hairfullstraight" item is turned 90°, a "haircutter" clears DragAndDropHairAdder.hairAdded, and
 * "water" starts the dryer sound. The item follows the mouse while dragged. On release, roller's
 * rotation is reset and the item snaps back. Water dropped while HaitCuttingController.defaulthair
 * is true shows wet hair and opens the cutting setup 4.5 s later. A haircutter dropped on any
 * active HaitCuttingController zone hides the scissors, plays that zone's animation, sets a static
 * flag, and after 1 s restores the scissors with the cut sprite.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class DragAndDroplevel3 : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
   /// <summary>
   /// A static slot shared by every instance of this class: it holds the item being dragged and is
   /// null otherwise.
   /// </summary>
   public static GameObject itemBeingDragged;
   Vector3 startPosition;
    public GameObject waterhair;
    public GameObject haircutPanel;
    public GameObject layeringHairs;
    public GameObject defaultHair;
    public GameObject defaultHairbck;
    public GameObject backhaircut;
    public GameObject roller;
    public GameObject nxtButton;
    public GameObject hairpointanim;
    public AudioSource dryer;
    //images
    public Image obj1;
    public Image sieser;
    public Image right1;
    public Image right2;
    public Image right3;
    public Image left1;
    public Image left2;
    public Image left3;
    public Image backhair;

    //bool
    public static bool rit1;
    public static bool rit2;
    public static bool rit3;
    public static bool lft1;
    public static bool lft2;
    public static bool lft3;
    public static bool bckgirl;
    //animation
    public GameObject anim1;
    public GameObject anim2;
    public GameObject anim3;
    public GameObject anim4;
    public GameObject anim5;
    public GameObject anim6;
    public GameObject anim7;
    /// <summary>
    /// frontlayerHair is indexed 0–2 for right zones 1–3, 3 for the back and 4–6 for left zones
    /// 1–3, so it needs seven sprites.
    /// </summary>
    public Sprite[] frontlayerHair;
    public Sprite[] frontlayerHairright;

    public void OnBeginDrag(PointerEventData eventData)
    {
       itemBeingDragged = gameObject;
        startPosition = transform.position;
        if (gameObject.tag == "hairfullstraight")
        {
            gameObject.transform.Rotate(0, 0, 90);
        }
        if (gameObject.tag == "haircutter")
        {
            // Starting a haircutter drag sets DragAndDropHairAdder.hairAdded to false.
            DragAndDropHairAdder.hairAdded = false;
        }
        if (gameObject.tag == "water")
        {
            dryer.Play();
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
        // This runs on every drop, whatever the tag, and before any tag checks. It undoes a 90°
        // turn only when roller is the object that was rotated.
        roller.transform.rotation= Quaternion.identity;

        itemBeingDragged = null;
        transform.position = startPosition;
        // The dryer stops on any water drop, even when no hair is wetted.
        if (gameObject.tag == "water")
        {
            dryer.Stop();
        }
        // Wetting happens only while HaitCuttingController.defaulthair is true. The panel switch
        // is delayed 4.5 s so waterhair stays visible for that time.
        if ((gameObject.tag == "water")&& (HaitCuttingController.defaulthair))
        {
            waterhair.SetActive(true);
            obj1.enabled = false;
            Invoke("HaircuttingPanel",4.5f);
            hairpointanim.SetActive(false);
        }
        // Each zone flag is checked on its own, so several true flags start several animations and
        // callbacks from one drop.
        if ((gameObject.tag == "haircutter") && (HaitCuttingController.right1))
        {
            sieser.enabled = false;
            anim1.SetActive(true);
            rit1 = true;
            // Invoke calls methods by name: right1 maps to ScieserView and backgirl to Right4, so
            // callback names do not match zone names. Renaming a method needs the string changed
            // too.
            Invoke("ScieserView", 1);
        }
        if ((gameObject.tag == "haircutter") && (HaitCuttingController.right2))
        {
            sieser.enabled = false;
            anim2.SetActive(true);
            rit2 = true;
            Invoke("Right2", 1);
        }
        if ((gameObject.tag == "haircutter") && (HaitCuttingController.right3))
        {
            sieser.enabled = false;
            anim3.SetActive(true);
            rit3 = true;
            Invoke("Right3", 1);
        }
        if ((gameObject.tag == "haircutter") && (HaitCuttingController.backgirl))
        {
            sieser.enabled = false;
            anim4.SetActive(true);
            bckgirl = true;
            Invoke("Right4", 1);
        }
        if ((gameObject.tag == "haircutter") && (HaitCuttingController.left1))
        {
            sieser.enabled = false;
            anim5.SetActive(true);
            lft1 = true;
            Invoke("Left1", 1);
        }
        if ((gameObject.tag == "haircutter") && (HaitCuttingController.left2))
        {
            sieser.enabled = false;
            anim6.SetActive(true);
            lft2 = true;
            Invoke("Left2", 1);
        }
        if ((gameObject.tag == "haircutter") && (HaitCuttingController.left3))
        {
            sieser.enabled = false;
            anim7.SetActive(true);
            lft3 = true;
            Invoke("Left3", 1);
        }
    }//OnEnddrag
    /// <summary>
    /// Swaps the default front and back hair for the layered and back-cut versions, hides the wet
    /// hair, and shows the cutting panel and next button.
    /// </summary>
    public void HaircuttingPanel()
    {
        haircutPanel.SetActive(true);
        layeringHairs.SetActive(true);
        defaultHair.SetActive(false);
        defaultHairbck.SetActive(false);
        waterhair.SetActive(false);
        backhaircut.SetActive(true);
        nxtButton.SetActive(true);
    }
    public void ScieserView()
    {
        sieser.enabled = true;
        right1.overrideSprite = frontlayerHair[0];
    }
    public void Right2()
    {
        sieser.enabled = true;
        right2.overrideSprite = frontlayerHair[1];
    }
    public void Right3()
    {
        sieser.enabled = true;
        right3.overrideSprite = frontlayerHair[2];
    }
    /// <summary>
    /// Called for the back zone (backgirl); it uses frontlayerHair[3] on backhair.
    /// </summary>
    public void Right4()
    {
        sieser.enabled = true;
        backhair.overrideSprite = frontlayerHair[3];
    }
    public void Left1()
    {
        sieser.enabled = true;
        left1.overrideSprite = frontlayerHair[4];
    }
    public void Left2()
    {
        sieser.enabled = true;
        left2.overrideSprite = frontlayerHair[5];
    }
    public void Left3()
    {
        sieser.enabled = true;
        left3.overrideSprite = frontlayerHair[6];
    }


}//class

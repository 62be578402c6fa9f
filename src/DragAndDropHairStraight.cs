/*
 * Lets the player drag a straightener over the hair. Releasing it plays a straightening animation
 * for each hair section whose HairStraightController flag is set, and a straight sprite is swapped
 * in after a delay. The tool vibrates the device and turns a quarter turn when a drag starts, and
 * it is unrotated on release. Each matched section hides the tool, activates its animation object
 * and raises a static straight flag. Invoke then calls a per-section method 1.5 seconds later,
 * which shows the tool again and writes straighthairSprite into that section's image.
 */
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine;

public class DragAndDropHairStraight : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
	public static GameObject itemBeingDragged;
	Vector3 startPosition;

	public Image stratR1;
	public Image stratR2;
	public Image stratR3;

	public Image stratL1;
	public Image stratL2;
	public Image stratL3;

	public Image backstrat;


	/// <summary>
	/// These are set true when a section is straightened and are not reset in this class; 1–3 are
	/// right, 4–6 left, straightb back.
	/// </summary>
	public static bool straight1;
	public static bool straight2;
	public static bool straight3;
	public static bool straight4;
	public static bool straight5;
	public static bool straight6;

	public static bool straightb;

	public GameObject anim1;
	public GameObject anim2;
	public GameObject anim3;
	public GameObject anim4;
	public GameObject anim5;
	public GameObject anim6;
	public GameObject anim7;

	/// <summary>
	/// Needs seven entries: 0–2 for the right sections, 3–5 for the left and 6 for the back.
	/// </summary>
	public Sprite[] straighthairSprite;
	public Image straightner;


    public void OnBeginDrag(PointerEventData eventData)
    {
        itemBeingDragged = gameObject;
        startPosition = transform.position;
		// Vibrates at the start of every drag, before any tag check.
		Handheld.Vibrate ();

		if (gameObject.tag == "hairfullstraight") {
			gameObject.transform.Rotate (0f, 0f, 90f);
		}

    }




    public void OnDrag(PointerEventData eventData)
    {
		Vector3 mousePos = Input.mousePosition;
		mousePos.z = 10.0f; //distance of the plane from the camera
		transform.position= Camera.main.ScreenToWorldPoint(mousePos);
    }


    public void OnEndDrag(PointerEventData eventData)
    {


        itemBeingDragged = null;
        transform.position = startPosition;
		if (gameObject.tag == "hairfullstraight") {
			// Identity replaces any starting rotation rather than undoing the 90-degree turn.
			gameObject.transform.rotation = Quaternion.identity;
		}

     

		// The seven checks are independent, so several true flags start several animations and
		// queue several callbacks.
		if (gameObject.tag == "hairfullstraight" && HairStraightController.strR1) {
			straightner.enabled = false;
			anim1.SetActive (true);
			straight1 = true;

			Invoke ("Right1", 1.5f);
		}

		if (gameObject.tag == "hairfullstraight" && HairStraightController.strR2) {
			straightner.enabled = false;
			anim2.SetActive (true);
			straight2 = true;

            Invoke ("Right2", 1.5f);
		}
		if (gameObject.tag == "hairfullstraight" && HairStraightController.strR3) {
			straightner.enabled = false;
			anim3.SetActive (true);
			straight3 = true;

			Invoke ("Right3", 1.5f);
		}



		if (gameObject.tag == "hairfullstraight" && HairStraightController.strL1) {
			straightner.enabled = false;
			anim4.SetActive (true);
			straight4 = true;

			Invoke ("Left1", 1.5f);
		}

		if (gameObject.tag == "hairfullstraight" && HairStraightController.strL2) {
			straightner.enabled = false;
			anim5.SetActive (true);
			straight5 = true;

			Invoke ("Left2", 1.5f);
		}
		if (gameObject.tag == "hairfullstraight" && HairStraightController.strL3) {
			straightner.enabled = false;
			anim6.SetActive (true);
			straight6 = true;

            Invoke ("Left3", 1.5f);
		}


		if (gameObject.tag == "hairfullstraight" && HairStraightController.strbck1) {
			straightner.enabled = false;
			anim7.SetActive (true);
			straightb = true;

			// The back-section callback is named BackCurl, and this string must match that
			// method's name.
			Invoke ("BackCurl", 1.5f);
		}
    }


	/// <summary>
	/// Runs 1.5 s after a matching drop. It re-enables the straightener but does not deactivate
	/// anim1.
	/// </summary>
	public void Right1()
	{
		straightner.enabled = true;
		stratR1.overrideSprite = straighthairSprite [0];
	}

	public void Right2()
	{
		straightner.enabled = true;
		stratR2.overrideSprite = straighthairSprite [1];
	}

	public void Right3()
	{
		straightner.enabled = true;
		stratR3.overrideSprite = straighthairSprite [2];
	}


	public void Left1()
	{
		straightner.enabled = true;
		stratL1.overrideSprite = straighthairSprite [3];
	}

	public void Left2()
	{
		straightner.enabled = true;
		stratL2.overrideSprite = straighthairSprite [4];
	}

	public void Left3()
	{
		straightner.enabled = true;
		stratL3.overrideSprite = straighthairSprite [5];
	}

	public void BackCurl()
	{
		straightner.enabled = true;
		backstrat.overrideSprite = straighthairSprite [6];
	}




}

/*
 * Lets the player drag a curler over the hair. On release, it plays a curl animation for each hair
 * section whose HairCurlerController flag is set, and the curled sprite is swapped in after a
 * delay. The tool turns a quarter turn while held and is unrotated on release. Each matched
 * section hides the curler, activates its animation object and raises its own static cur flag.
 * Invoke then calls a per-section method 1.5 seconds later, which shows the curler again and
 * writes curlhairsprites into that section's image.
 */
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine;

public class DragAndDropCurler : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
	public static GameObject itemBeingDragged;
	Vector3 startPosition;

	public Image churR1;
	public Image churR2;
	public Image churR3;


	public Image churL1;
	public Image churL2;
	public Image churL3;

	public Image backcurl;

	/// <summary>
	/// These are set true when a section is curled and are not reset in this class; cur1–cur3 are
	/// right, cur4–cur6 left, curb back.
	/// </summary>
	public static bool cur1;
	public static bool cur2;
	public static bool cur3;
	public static bool cur4;
	public static bool cur5;
	public static bool cur6;
	public static bool curb ;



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
	public Sprite[] curlhairsprites;

	public Image curler;

	public void OnBeginDrag(PointerEventData eventData)
    {
		itemBeingDragged = gameObject;
		startPosition = transform.position;
		if (gameObject.tag == "curler") {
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
		if (gameObject.tag == "curler") {
			// Rotation is set to identity rather than turned back by 90 degrees, so the tool ends
			// unrotated whatever angle it started at.
			gameObject.transform.rotation = Quaternion.identity;
		}

		// The seven checks are independent: if several flags are true, several animations start
		// and several callbacks are queued.
		if (gameObject.tag == "curler" && HairCurlerController.curlrigh1) {
			curler.enabled = false;
			anim1.SetActive (true);
			cur1 = true;

			// Invoke finds the method by its name string, so renaming Right1 without changing this
			// string stops the callback from running.
			Invoke ("Right1", 1.5f);
		}

		if (gameObject.tag == "curler" && HairCurlerController.curlrigh2) {
			curler.enabled = false;
			anim2.SetActive (true);
			cur2 = true;

			Invoke ("Right2", 1.5f);
		}
		if (gameObject.tag == "curler" && HairCurlerController.curlrigh3) {
			curler.enabled = false;
			anim3.SetActive (true);
			cur3 = true;

			Invoke ("Right3", 1.5f);
		}



		if (gameObject.tag == "curler" && HairCurlerController.curllef1) {
			curler.enabled = false;
			anim4.SetActive (true);
			cur4 = true;

			Invoke ("Left1", 1.5f);
		}

		if (gameObject.tag == "curler" && HairCurlerController.curllef2) {
			curler.enabled = false;
			anim5.SetActive (true);
			cur5 = true;

			Invoke ("Left2", 1.5f);
		}
		if (gameObject.tag == "curler" && HairCurlerController.curllef3) {
			curler.enabled = false;
			anim6.SetActive (true);
			cur6 = true;

			Invoke ("Left3", 1.5f);
		}


		if (gameObject.tag == "curler" && HairCurlerController.curlbck) {
			curler.enabled = false;
			anim7.SetActive (true);
			curb = true;

			Invoke ("BackCurl", 1.5f);
		}



    }



	/// <summary>
	/// Runs 1.5 s after a matching drop. It re-enables the curler but does not deactivate anim1.
	/// </summary>
	public void Right1()
	{
		curler.enabled = true;
		churR1.overrideSprite = curlhairsprites [0];
	}

	public void Right2()
	{
		curler.enabled = true;
		churR2.overrideSprite = curlhairsprites [1];
	}

	public void Right3()
	{
		curler.enabled = true;
		churR3.overrideSprite = curlhairsprites [2];
	}


	public void Left1()
	{
		curler.enabled = true;
		churL1.overrideSprite = curlhairsprites [3];
	}

	public void Left2()
	{
		curler.enabled = true;
		churL2.overrideSprite = curlhairsprites [4];
	}

	public void Left3()
	{
		curler.enabled = true;
		churL3.overrideSprite = curlhairsprites [5];
	}

	public void BackCurl()
	{
		curler.enabled = true;
		backcurl.overrideSprite = curlhairsprites [6];
	}



}

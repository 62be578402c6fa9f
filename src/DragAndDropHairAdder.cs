/*
 * Lets the player drag a hair-adding tool. Starting the drag hides seven objects. Dropping while
 * HairAdderControl.hair is true plays an animation, clears all DragAndDroplevel3 section flags
 * and, two seconds later, swaps seven hair images to their added-hair sprites.
 */
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine;

public class DragAndDropHairAdder : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{

	public static GameObject itemBeingDragged;
	Vector3 startPosition;

	public Image[] hairimages;

	public static bool hairAdded;

	public GameObject anim1;


	public Sprite[] hairAdder;

	public Image hairAddition;

	/// <summary>
	/// Needs at least seven entries, because indexes 0–6 are deactivated when the drag starts.
	/// </summary>
	public GameObject[] arr;


	public void OnBeginDrag(PointerEventData eventData)
	{
		itemBeingDragged = gameObject;
		startPosition = transform.position;

		if(gameObject.tag == "hairadder"){
			arr [0].SetActive (false);
			arr [1].SetActive (false);
			arr [2].SetActive (false);
			arr [3].SetActive (false);
			arr [4].SetActive (false);
			arr [5].SetActive (false);
			arr [6].SetActive (false);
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

		if (gameObject.tag == "hairadder" && HairAdderControl.hair) {
			hairAddition.enabled = false;
			anim1.SetActive (true);
			hairAdded = true;
			// Invoke finds Right1 by its name string, and the swap happens 2 s later, after the
			// flags below are already cleared.
			Invoke ("Right1", 2f);

			DragAndDroplevel3.rit1 = false;
			DragAndDroplevel3.rit2 = false;
			DragAndDroplevel3.rit3 = false;
			DragAndDroplevel3.lft1 = false;
			DragAndDroplevel3.lft2 = false;
			DragAndDroplevel3.lft3 = false;
			DragAndDroplevel3.bckgirl = false;
		}



    }


	/// <summary>
	/// Copies hairAdder[i] into hairimages[i] for i from 0 to 6, so both arrays need seven entries.
	/// </summary>
	public void Right1()
	{
		anim1.SetActive(false);
		hairAddition.enabled = true;
		hairimages [0].overrideSprite = hairAdder [0];
		hairimages [1].overrideSprite = hairAdder [1];
		hairimages [2].overrideSprite = hairAdder [2];
		hairimages [3].overrideSprite = hairAdder [3];
		hairimages [4].overrideSprite = hairAdder [4];
		hairimages [5].overrideSprite = hairAdder [5];
		hairimages [6].overrideSprite = hairAdder [6];
	}




}
